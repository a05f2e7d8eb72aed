/*
 * Reads only the first line of a delimited file and turns each numeric field into a PLanguage. The
 * first such field becomes the source language and every later one a target language.
 * ParseLanguages must run before SrcLanguage or TrgLanguages is read, because both stay null until
 * then. A missing file, a bad number and an empty file are each rethrown as a plain Exception
 * whose message is a resource string formatted with the path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using VelnoBex.Properties;
using System.Text;
using Pass.AddIn.Framework;

namespace VelnoBex.Tools
{
    public class PLanguageParser
    {
        private string m_FilePath;
        private PLanguage m_SrcLanguage;
        private List<PLanguage> m_Trglanguages;
        /// <summary>
        /// The constructor always overwrites this tab default with its own argument.
        /// </summary>
        private char m_Delimeter = '\t';

        public PLanguageParser(string filePath, char delimeter)
        {
            m_FilePath = filePath;
            m_Delimeter = delimeter;
        }

        public PLanguage SrcLanguage
        {
            get
            {
                return m_SrcLanguage;
            }
        }

        public List<PLanguage> TrgLanguages
        {
            get
            {
                return m_Trglanguages;
            }
        }

        private bool IsUnicodeEncoding(System.Text.Encoding encoding)
        {
            return encoding == Encoding.Unicode || encoding == Encoding.UTF8 || encoding == Encoding.UTF32;
        }

        private static int MAKELANGID(int primary, int sub)
        {
            // The sublanguage goes into bits 10 and up, and the primary language fills the low
            // bits, so MAKELANGID(9, 1) = 1024 | 9 = 1033.
            return ((ushort)sub << 10) | (ushort)primary;
        }

        private static int PRIMARYLANGID(int lcid)
        {
            return ((ushort)lcid) & 0x3ff;
        }

        private static int SUBLANGID(int lcid)
        {
            return ((ushort)lcid) >> 10;
        }

        private bool ParseLanguageDefinitions(string data, char delimiter)
        {
            StringBuilder sb = new StringBuilder();
            // The target list is rebuilt on every call, but m_SrcLanguage is not reset. On a
            // second call the source stays set, so the first numeric field is added as a target.
            m_Trglanguages = new List<PLanguage>();

            int i = 0;

            try
            {
                while (i < data.Length)
                {
                    char c = data[i++];

                    // Delimiters are never stored. A field is closed either at a delimiter or
                    // after its last character has been appended at the end of the line.
                    if (c != delimiter)
                        sb.Append(c);

                    if ((c == delimiter) || (i == data.Length))
                    {
                        // A field such as "9 1" splits into a primary and a sublanguage number,
                        // giving 1033. A field such as "Term" fails TryParse and is skipped, as is
                        // the empty field between two adjacent delimiters. Fields with three or
                        // more space-separated parts use only the first number.
                        string[] result = sb.ToString().Split(' ');

                        int lcid = 0;
                        if (int.TryParse(result[0], out lcid))
                        {
                            if (result.Length == 2)
                            {
                                // int.Parse throws FormatException when the second part is not a
                                // number, and that exception becomes the file-format error below.
                                lcid = MAKELANGID(lcid, int.Parse(result[1]));
                            }

                            if (m_SrcLanguage == null)
                                m_SrcLanguage = new PLanguage(lcid);
                            else
                                m_Trglanguages.Add(new PLanguage(lcid));
                        }

                        sb = new StringBuilder();
                    }
                }
            }
            catch (FormatException)
            {
                throw new Exception(string.Format(Resources.ID_ERR_GLO_FILE_FORMAT, m_FilePath));
            }
            catch (NullReferenceException)
            {
                // ReadLine returns null for an empty file, and data.Length then throws here, which
                // is reported as an empty-file error.
                throw new Exception(string.Format(Resources.ID_ERR_EMPTY_GLO_FILE, m_FilePath));
            }

            return true;
        }

        public bool ParseLanguages()
        {
            if (!File.Exists(m_FilePath))
            {
                throw new Exception(string.Format(Resources.ID_GLO_FILE_FILE_NOT_EXIST, m_FilePath));
            }

            using (FileStream fs = new FileStream(m_FilePath, FileMode.Open, FileAccess.Read))
            {
                // The encoding is detected from a byte order mark if one is present. Only the
                // header line is read; the using block closes the underlying stream.
                StreamReader sr = new StreamReader(fs, true);
                string header = sr.ReadLine();

                return ParseLanguageDefinitions(header, m_Delimeter);
            }
        }
    }
}
