/*
 * Supports the window definitions of an HTML Help project with three pieces. Zero-terminated
 * lookups read names from a #STRINGS file. WindowEntry holds one definition as up to 21 raw text
 * fields and converts to and from the "type=field,field,..." line form. WindowEntries is a list
 * that can be filled from a binary #WINDOWS file, whose records hold integers and offsets into
 * #STRINGS. Fields are stored as they appear in a project file, quotes and brackets included, and
 * the typed properties add or strip the quotes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using PassLib;

namespace HtmlHelpProject
{
    class ProjectFileTools
    {
        /// <summary>
        /// Seeks to offset and reads characters with the reader's encoding until a zero character.
        /// Reaching the end of the stream first makes ReadChar throw.
        /// </summary>
        internal static string ReadFromStringsFile(int offset, BinaryReader stringsfile)
        {
            stringsfile.BaseStream.Seek(offset, SeekOrigin.Begin);
            StringBuilder sb = new StringBuilder();
            do
            {
                char c = stringsfile.ReadChar();
                if (c == 0)
                {
                    break;
                }
                sb.Append(c);
            } while (true);

            return sb.ToString();
        }

        /// <summary>
        /// Reads a 32-bit offset from the record and resolves it in the strings file. An offset of
        /// 0 yields an empty string without touching the strings file.
        /// </summary>
        internal static string ReadFromStringsFile(BinaryReader file, BinaryReader stringsfile)
        {
            int offset = file.ReadInt32();
            if (offset == 0)
            {
                return string.Empty;
            }
            return ReadFromStringsFile(offset, stringsfile);
        }
    }

    public class WindowEntry
    {

        /// <summary>
        /// Slot 0 is the window type name and slots 1 to 20 the comma-separated fields. ToString
        /// treats the first null slot as the end of the fields.
        /// </summary>
        private string[] _Fields = new string[21];

        /// <summary>
        /// The typed properties map to fixed slots: type 0, caption 1, contents file 2, index file
        /// 3, and jump captions 7 and 9. Their setters store the value quoted.
        /// </summary>
        public string WindowType
        {
            get
            {
                return GetField(0);
            }
            set
            {
                SetQuotedString(0, value);
            }
        }

        public string Caption
        {
            get
            {
                return GetField(1);
            }
            set
            {
                SetQuotedString(1, value);
            }
        }

        public string Jump1Caption
        {
            get
            {
                return GetField(7);
            }
            set
            {
                SetQuotedString(7, value);
            }
        }

        public string Jump2Caption
        {
            get
            {
                return GetField(9);
            }
            set
            {
                SetQuotedString(9, value);
            }
        }

        public string HHCFile
        {
            get
            {
                return GetField(2);
            }
            set
            {
                SetQuotedString(2, value);
            }
        }

        public string HHKFile
        {
            get
            {
                return GetField(3);
            }
            set
            {
                SetQuotedString(3, value);
            }
        }

        /// <summary>
        /// Returns the field without its surrounding quotes, trimmed, when it is quoted; for
        /// example ' "Main" ' gives Main. An unquoted value comes back exactly as stored,
        /// whitespace included.
        /// </summary>
        public string GetField(int inx)
        {
            string value = _Fields[inx];

            value = value.Trim();
            if (value.StartsWith("\"") && value.EndsWith("\""))
            {
                return value.Substring(1, value.Length - 2);
            }

            return _Fields[inx];
        }

        public void SetField(int inx, string value)
        {
            _Fields[inx] = value;
        }

        /// <summary>
        /// An empty string is stored as empty, so nothing appears between the commas. Any other
        /// value is wrapped in double quotes without escaping, and null becomes a pair of quotes.
        /// </summary>
        public void SetQuotedString(int inx, string value)
        {
            if (value == "")
            {
                _Fields[inx] = value;
            }
            else
            {
                _Fields[inx] = "\"" + value + "\"";
            }
        }

        /// <summary>
        /// Hex output uses lower-case digits after a 0x prefix, so 255 gives "0xff".
        /// </summary>
        public void SetInteger(int inx, int value, bool bHex)
        {
            if (bHex)
            {
                _Fields[inx] = string.Format("0x{0:x}", value);
            }
            else
            {
                _Fields[inx] = value.ToString();
            }
        }

        /// <summary>
        /// Leaves the field empty unless flag is set in fsValidMembers. With fsValidMembers 0x22,
        /// flag 0x20 writes the value and flag 0x4 writes nothing.
        /// </summary>
        public void SetOptionalInteger(int inx, int fsValidMembers, int flag, int value, bool bHex)
        {
            if ((fsValidMembers & flag) == 0)
            {
                _Fields[inx] = "";
            }
            else if (bHex)
            {
                _Fields[inx] = string.Format("0x{0:x}", value);
            }
            else
            {
                _Fields[inx] = value.ToString();
            }
        }

        /// <summary>
        /// Text before the first '=' becomes slot 0, and up to 20 fields follow. Each field is a
        /// quoted string, a bracketed group kept whole with its inner commas, or plain text up to
        /// the next comma. Returns null when there is no '=', an opening quote or bracket is never
        /// closed, or fewer than 18 slots (type included) were filled.
        /// </summary>
        public static WindowEntry FromLine(string line)
        {
            List<string> fields = new List<string>();

            int fixoffset = line.IndexOf('=');
            if (fixoffset < 0)
            {
                return null;
            }
            fields.Add(line.Substring(0, fixoffset));
            fixoffset++;

            int endoffset = line.Length;
            int nFields = 0;
            // At most 20 fields after the type, matching the 21 slots; text beyond that is
            // ignored.
            while ((fixoffset < endoffset) && (nFields < 20))
            {
                while ((fixoffset < endoffset) && char.IsWhiteSpace(line[fixoffset]))
                {
                    fixoffset++;
                }
                if (fixoffset == endoffset)
                {
                    break;
                }

                // Quoted and bracketed fields keep their delimiters, and any text between the
                // closing delimiter and the next comma is skipped. With no further comma, parsing
                // stops.
                if ((line[fixoffset] == '"') || (line[fixoffset] == '['))
                {
                    char endchar = (line[fixoffset] == '[') ? ']' : '"';
                    int endidx = line.IndexOf(endchar, fixoffset + 1);
                    if (endidx < 0)
                    {
                        return null;
                    }
                    fields.Add(line.Substring(fixoffset, endidx - fixoffset + 1));

                    fixoffset = line.IndexOf(',', endidx);
                    if (fixoffset < 0)
                    {
                        break;
                    }
                    fixoffset++;
                }
                else
                {
                    // Plain fields keep trailing spaces, so "a ,b" yields "a ". Two adjacent
                    // commas yield an empty field, which still counts toward the 18.
                    int endidx = line.IndexOf(',', fixoffset);
                    if (endidx < 0)
                    {
                        endidx = endoffset;
                    }
                    fields.Add(line.Substring(fixoffset, endidx - fixoffset));
                    fixoffset = endidx + 1;
                }
                nFields++;
            }

            // For example, a type followed by 17 comma-separated fields gives 18 slots and is
            // accepted; with 16 fields it is rejected.
            if (fields.Count < 18)
            {
                return null;
            }

            WindowEntry entry = new WindowEntry();
            for (int i = 0; i < fields.Count; i++)
            {
                entry._Fields[i] = fields[i];
            }

            return entry;
        }

        /// <summary>
        /// Create stting representing the window definition
        /// </summary>
        /// <returns>String in the format of &lt;Type name&gt; = &lt;fields&gt;</returns>
        public override string ToString()
        {
            // Writes the type, '=' and the fields from slot 1 joined by commas, stopping at the
            // first null. The comma is appended before the null check, so a definition with fewer
            // than 20 fields ends with a comma.
            StringBuilder sb = new StringBuilder();

            sb.Append(_Fields[0]);
            sb.Append("=");
            for (int i = 1; i < _Fields.Length; i++)
            {
                if (i > 1)
                {
                    sb.Append(',');
                }
                if (_Fields[i] == null)
                {
                    break;
                }
                sb.Append(_Fields[i]);
            }
            return sb.ToString();
        }
    }

    public class WindowEntries : List<WindowEntry>
    {
        /// <summary>
        /// Returns the first entry whose type matches case-insensitively, or null when none does.
        /// </summary>
        public WindowEntry FindWindowType(string name)
        {
            foreach (WindowEntry entry in this)
            {
                if (string.Compare(entry.WindowType, name, true) == 0)
                {
                    return entry;
                }
            }
            return null;
        }

        /// <summary>
        /// Create windows information from the #WINDOWS file
        /// </summary>
        /// <param name="folder">Absolute path to the folder containing the #WINDOWS file</param>
        public void CreateFromWindowsFile(string folder)
        {
            // Replaces the list contents and needs both #WINDOWS and #STRINGS, otherwise the list
            // stays empty. The file starts with an entry count and an entry size. Each entry is
            // read from its fixed offset 8 + i × size, so unread bytes in one entry do not shift
            // the next. Reading stops at the first entry whose own size field differs, and any
            // exception keeps the entries added so far.
            Clear();

            string strFile = PlPath.MakeAbsolutePath(folder, "#STRINGS");
            string winFile = PlPath.MakeAbsolutePath(folder, "#WINDOWS");

            if (!File.Exists(winFile) || !File.Exists(strFile))
            {
                return;
            }

            try
            {
                using (BinaryReader winReader = new BinaryReader(File.OpenRead(winFile)))
                {
                    using (BinaryReader strReader = new BinaryReader(File.OpenRead(strFile), Encoding.GetEncoding(1252)))
                    {
                        int count = winReader.ReadInt32();
                        int winEntrySize = winReader.ReadInt32();

                        // Read information about defined windows
                        for (int i = 0; i < count; i++)
                        {
                            // each entry begins with the size of the entry
                            winReader.BaseStream.Seek(8 + (i * winEntrySize), SeekOrigin.Begin);
                            int size = winReader.ReadInt32();
                            if (size != winEntrySize)
                            {
                                break;
                            }

                            winReader.ReadInt32();

                            string windowType = ProjectFileTools.ReadFromStringsFile(winReader, strReader);

                            int fsValidMembers = winReader.ReadInt32();
                            int winProperties = winReader.ReadInt32();

                            string caption = ProjectFileTools.ReadFromStringsFile(winReader, strReader);

                            int windowStyles = winReader.ReadInt32();
                            int exWindowStyles = winReader.ReadInt32();
                            int x = winReader.ReadInt32();
                            int y = winReader.ReadInt32();
                            int width = winReader.ReadInt32();
                            int height = winReader.ReadInt32();
                            int showState = winReader.ReadInt32();
                            // Fixed blocks of 24 and then 16 bytes are skipped without being
                            // interpreted.
                            winReader.ReadBytes(24);
                            int navWidth = winReader.ReadInt32();
                            winReader.ReadBytes(16);

                            string tableOfContents = ProjectFileTools.ReadFromStringsFile(winReader, strReader);
                            string index = ProjectFileTools.ReadFromStringsFile(winReader, strReader);
                            string fts = ProjectFileTools.ReadFromStringsFile(winReader, strReader);
                            string windowStartFile = ProjectFileTools.ReadFromStringsFile(winReader, strReader);

                            int buttons = winReader.ReadInt32();
                            int navNotExpanded = winReader.ReadInt32();
                            int defaultNavTab = winReader.ReadInt32();
                            int navPaneLocation = winReader.ReadInt32();
                            int windowId = winReader.ReadInt32();
                            winReader.ReadBytes(20);
                            winReader.ReadInt32();

                            string jumpOption1Caption = ProjectFileTools.ReadFromStringsFile(winReader, strReader);
                            string jumpOption2Caption = ProjectFileTools.ReadFromStringsFile(winReader, strReader);
                            string jumpOption1Url = ProjectFileTools.ReadFromStringsFile(winReader, strReader);
                            string jumpOption2Url = ProjectFileTools.ReadFromStringsFile(winReader, strReader);

                            // The binary values are placed in field order. Strings are quoted, the
                            // position goes into slot 13 as "[x,y,width,height]", and flagged
                            // integers appear only when their bit is set in fsValidMembers; for
                            // example the properties value appears in hex in slot 10 only when bit
                            // 0x2 is set.
                            var entry = new WindowEntry();
                            entry.SetField(0, windowType);
                            entry.SetQuotedString(1, caption);
                            entry.SetQuotedString(2, tableOfContents);
                            entry.SetQuotedString(3, index);
                            entry.SetQuotedString(4, fts);
                            entry.SetQuotedString(5, windowStartFile);
                            entry.SetQuotedString(6, jumpOption1Url);
                            entry.SetQuotedString(7, jumpOption1Caption);
                            entry.SetQuotedString(8, jumpOption2Url);
                            entry.SetQuotedString(9, jumpOption2Caption);
                            entry.SetOptionalInteger(10, fsValidMembers, 0x2, winProperties, true);
                            entry.SetOptionalInteger(11, fsValidMembers, 0x20, navWidth, false);
                            entry.SetOptionalInteger(12, fsValidMembers, 0x100, buttons, true);
                            entry.SetField(13, string.Format("[{0},{1},{2},{3}]", x, y, width, height));
                            entry.SetOptionalInteger(14, fsValidMembers, 0x4, windowStyles, true);
                            entry.SetOptionalInteger(15, fsValidMembers, 0x8, exWindowStyles, true);
                            entry.SetOptionalInteger(16, fsValidMembers, 0x40, showState, true);
                            entry.SetOptionalInteger(17, fsValidMembers, 0x200, navNotExpanded, false);
                            entry.SetOptionalInteger(18, fsValidMembers, 0x2000, defaultNavTab, false);
                            entry.SetOptionalInteger(19, fsValidMembers, 0x0400, navPaneLocation, false);
                            // The id is always written, in decimal, so every entry built here
                            // fills all 21 slots and ToString adds no trailing comma.
                            entry.SetInteger(20, windowId, false);

                            Add(entry);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
