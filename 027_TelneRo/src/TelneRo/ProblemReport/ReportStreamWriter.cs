/*
 * Writes an HTML report whose sections can be opened and closed by clicking their headings. The
 * constructor opens the file and writes the page head with a small script. Callers then pair each
 * section start with its matching end, and finish with Close. Indentation is shared state: each
 * section start adds four spaces to a prefix that WriteLine, WriteHeader, WriteStart and
 * collapsible headings put before their text, and each section end removes them. With donotwrite
 * set, no file is opened and every write does nothing.
 */
using System;
using System.IO;

namespace TelneRo.ProblemReport
{
    public class ReportStreamWriter
    {
        /// <summary>
        /// Null when writing is disabled; both low-level writers check it, so the public methods
        /// can be called either way.
        /// </summary>
        private StreamWriter _stream = null;
        /// <summary>
        /// Number used in the id of the next collapsible section: the first section gets id a1, and
        /// WriteCollapsableSectionEnd moves the count to 2 so the next heading toggles a2.
        /// </summary>
        private int _sectionCount = 1;
        private string _spaces = "";

        public ReportStreamWriter(String path, bool donotwrite)
        {
            _stream = null;
            if (!donotwrite)
            {
                _stream = new StreamWriter(path);
            }
            // The head defines openClose, which switches an element between display block and
            // none. It also adds a style that hides the texter class on screen but shows it when
            // printing, so collapsible bodies start closed.
            WriteLineWithoutSpaces("<html>\n<head>\n<script language=\"JavaScript\" type=\"text/javascript\">\n<!-- Copyright 2005, Alex Sample -->\n<!-- For more free scripts go to http://www.scripts.example/scripts/ -->");
            WriteLineWithoutSpaces("<!--\nif (document.getElementById) {\ndocument.writeln('<style type=\"text/css\"><!--')\ndocument.writeln('.texter {display:none} @media print {.texter {display:block;}}')\ndocument.writeln('//--></style>') }");
            WriteLineWithoutSpaces("function openClose(theID) {\nif (document.getElementById(theID).style.display == \"block\") { document.getElementById(theID).style.display = \"none\" }\nelse { document.getElementById(theID).style.display = \"block\" } }\n// -->");
            WriteLineWithoutSpaces("</script></head>");
        }

        public void Close()
        {
            // Closes the pre block left open by the last section. When a file exists, it is
            // flushed before closing so buffered text reaches disk.
            WriteLineWithoutSpaces("</pre>");
            if (_stream != null)
            {
                _stream.Flush();
                _stream.Close();
            }
        }

        public void WriteCollapsableSectionStart(string sectiontext)
        {
            // The same number goes into the heading's onClick and the body div's id, which is how
            // a click finds the body to show or hide. The heading gets the current indent but no
            // line break.
            Write(String.Format("<div onClick=\"openClose('a{0}')\" style=\"cursor:hand; cursor:pointer\"><b><u>{1}</u></b></div><div id=\"a{0}\" class=\"texter\"><pre>", _sectionCount, _spaces + sectiontext));
            Indent();
        }

        public void WriteCollapsableSectionEnd()
        {
            Undent();
            WriteLineWithoutSpaces("</pre></div>");
            // Advanced only here, so a section's id stays fixed until its end is written.
            _sectionCount++;
        }

        public void WriteSectionStart(string sectiontext)
        {
            // Unlike the collapsible form, this heading is plain bold text, always visible, and
            // ignores the current indent.
            WriteLineWithoutSpaces(String.Format("<div><b>{0}</b></div><pre>", sectiontext));
            Indent();
        }

        public void WriteTitleSectionStart(string sectiontext)
        {
            WriteLineWithoutSpaces(String.Format("<div><h1>{0}</h1></div><pre>", sectiontext));
            Indent();
        }

        public void WriteSectionEnd()
        {
            Undent();
            Write("</b></pre>");
        }

        public void WriteHeader(string data)
        {
            WriteLineWithoutSpaces(_spaces + "<b>" + data + "</b>");
        }

        public void WriteLine(string data)
        {
            WriteLineWithoutSpaces(_spaces + data);
        }

        private void WriteLineWithoutSpaces(string data)
        {
            if (_stream != null)
            {
                _stream.WriteLine(data);
            }
        }

        public void Write(string data)
        {
            if (_stream != null)
            {
                _stream.Write(data);
            }
        }

        public void WriteStart(string data)
        {
            Write(_spaces + data);
        }

        public void WriteEnd()
        {
            WriteLineWithoutSpaces("");
        }

        public void Indent()
        {
            _spaces += "    ";
        }

        public void Undent()
        {
            // A prefix shorter than four characters, such as the empty one, is left unchanged, so
            // extra Undent calls cannot make the length negative.
            int newlength = _spaces.Length - 4;
            if (newlength >= 0)
            {
                _spaces = _spaces.Substring(0, newlength);
            }
        }

        public string GetSpaces()
        {
            return _spaces;
        }
    }
}
