using System;
using System.Text;
using System.IO;
using Pass.HtmlTagging;
using Pass.AddIn.Core;

namespace BriteTia {
	public class Tools {

		public Tools() { }

		/// <summary>
		/// True only if the first non-whitespace characters are "&lt;!--". The loop stops three
		/// chars early so str[i+3] stays in range; a string shorter than four chars is never a
		/// comment.
		/// </summary>
		public static bool IsComment(string str) {
			if(str == null)
				return false;
			for(int i = 0, n = str.Length; i < n - 3; i++) {
				if(!Char.IsWhiteSpace(str[i])) {
					if(str[i] == '<' && str[i+1] == '!' && str[i+2] == '-' && str[i+3] == '-')
						return true;
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the byte offset just past a leading "&lt;?xml ...&gt;" declaration and
		/// "&lt;!DOCTYPE ...&gt;", or the start of the next tag after both. A zero byte within the
		/// first 100 bytes marks two-byte text; its position picks which byte of each pair holds
		/// the character.
		/// </summary>
		public static int SkipXHTMLInstructions(byte[] buffer) {
			int wide = 1;				// wide byte distance (1 or 2)
			int skip = 0;				// skip the first 0 byte in UCS2
			int n = 100;
			int result;

			if(buffer.Length < n)
				n = buffer.Length;
			// Even length keeps the zero-byte parity check aligned with character pairs.
			if(n % 2 != 0)
				n--;

			for(result = 0; result < n; result++) {
				if(buffer[result] == 0) {
					wide = 2;
					if((result % 2) == 0) {
						skip = 0;
						break;
					} else {
						skip = 1;
						break;
					}
				}
			}

			int end			= 0;		// last endpos of instruction
			int state		= 1;		// state
			int i			= 0;

			// The 100-byte margin keeps the look-ahead reads in range; buffers of 100 bytes or
			// less always return 0.
			while(i < buffer.Length - 100) {
				if(state == 1 && buffer[i + skip] == (byte) '<') {
					if(buffer[i + skip+wide  ] == (byte) '?'
					&& buffer[i + skip+wide*2] == (byte) 'x'
					&& buffer[i + skip+wide*3] == (byte) 'm'
					&& buffer[i + skip+wide*4] == (byte) 'l'
					&& Char.IsWhiteSpace((char) buffer[i + skip+wide*5]))
						state = 2;
					else
						return end;
				}
				if(state == 2 && buffer[i + skip] == (byte) '>') {
					end = i+1;
					state = 3;
				}
				if(state == 3 && buffer[i + skip] == (byte) '<') {
					if(buffer[i + skip+wide  ] == (byte) '!'
					&& buffer[i + skip+wide*2] == (byte) 'D'
					&& buffer[i + skip+wide*3] == (byte) 'O'
					&& buffer[i + skip+wide*4] == (byte) 'C'
					&& buffer[i + skip+wide*5] == (byte) 'T'
					&& buffer[i + skip+wide*6] == (byte) 'Y'
					&& buffer[i + skip+wide*7] == (byte) 'P'
					&& buffer[i + skip+wide*8] == (byte) 'E'
					&& Char.IsWhiteSpace((char) buffer[i + skip+wide*9]))
						state = 4;
					else
						return end;
				}
				if(state == 4 && buffer[i + skip] == (byte) '>') {
					end = i+1;
					state = 5;
				}
				// Returns the offset of the first tag after the DOCTYPE, not the end of the
				// DOCTYPE.
				if(state == 5 && buffer[i + skip] == (byte) '<')
					return i;
				i += wide;
			}
			return end;
		}

		private static readonly string[] EmptyElements =
				new string[] {"a", "hr" };	// maybe others have to be added

		/// <summary>Tests if string contains exclusively of empty and viod tags.</summary>
		/// <remarks>
		///   Currently tests for "a" and "hr".
		///   Empty tag &lt;a attr="bla bla"&gt;&lt;/b&gt; will be matched 
		///   as well as standalone-tag &lt;a attr="bla bla" /&gt;
		///   &lt;a&gt;test&lt;/a&gt; will not be matched.
		/// </remarks>
		/// <param name="str">text to test</param>
		public static bool IsEmptyString(string str) {
			// Accepts whitespace, &nbsp; and tags named in EmptyElements, with or without text
			// between none; any other text, entity, comment or tag gives false. Throws on null.
			StringBuilder elemname = new StringBuilder(str.Length);
			int state = 1;				// initial state
			for(int i = 0, n = str.Length; i < n; i++) {
				if(state == 1) {
					if(!Char.IsWhiteSpace(str[i])) {
						if(str[i] == '<') {
							state = 2;		// tag starts
							elemname.Length = 0;
						} else if(str[i] == '&') {
							state = 4;		// entity starts
							elemname.Length = 0;
						} else
							return false;	// non-empty text outside tag
					}
				} else {
					if(state == 2) {
						// A '/' right after '<' treats the tag as a closing tag without checking
						// its name.
						if(str[i] == '/') {
							state = 3;			// last tag char is '/'
							continue;
						}
						if(str[i] == '!') {
							return false;		// comments and special tags are no empty tags
						}
						if(str[i] == '>' || Char.IsWhiteSpace(str[i])) {
							// get element name by testing on white-space
							// or close bracket (after white sapce)
							bool found = false;
							foreach(string name in EmptyElements) {
								if(name.Equals(elemname.ToString().ToLower())) {
									found = true;
									break;
								}
							}
							if(!found)
								return false;		// tag name is not in list
							state = 3;	// tag name is in list
						} else {
							elemname.Append(str[i]);
							continue;
						}
					}
					if(state == 3) {
						if(str[i] == '>')
							state = 1;
					} else if(state == 4) {
						if(str[i] == ';') {
							if(! elemname.ToString().ToLower().Equals("nbsp"))
								return false;	// non-empty entity
							state = 1;
						} else 
							elemname.Append(str[i]);
					}
				}
			}
			return true;
		}

		/// <summary>
		///   Compress whitespace 
		///   - replace /r/n and linebreak-whitespace by a single space
		///   - compress continuous whitespace
		///   - delete whitespace before punctuation marks
		///   Will destroy pre's.
		/// </summary>
		/// <remarks>
		///   \n = &#x0a;, \r = &#x0d;
		/// </remarks>
		/// <param name="str">string reference</param>
		public static void ClearWhitespace(ref string str) {
			// Line breaks and following spaces/tabs collapse into one space, dropped if the
			// previous kept char is whitespace. Other whitespace is kept; trailing line breaks are
			// removed.
			int state = 0;					// actual state
			char last = (char) 32;			// last char outside whitespace
			StringBuilder res = new StringBuilder(str.Length);
			for(int i = 0; i < str.Length; i++) {
				if(state == 0) {
					if(str[i] == (char) 13 || str[i] == (char) 10)
						state = 1;			// will be space
					else {
						last = str[i];
						res.Append(last);
						continue;
					}
				}
				if(state == 1) {			// linebreak whitespace
					if(str[i] != ' '
					&& str[i] != (char) 13
					&& str[i] != (char) 10
					&& str[i] != (char) 9) {
						if(! Char.IsWhiteSpace(last))
							res.Append(' ');
						res.Append(last = str[i]);
						state = 0;
					}
				}
			}
			str = res.ToString();
		}

		/// <summary>Transform entities in text.</summary>
		/// <param name="str">content of text token</param>
		/// <remarks>Numerical entities are corrected and compared to the XML-
		/// entities declared in "HTMLDTD.xml".
		/// If the entity is not known in "HTMLDTD.xml", the original value will
		/// be restored to "str".
		/// Uses stuff from the HtmlEditor-Addin</remarks>
		static public void EntitiesToString(ref string str) {
			// Each "&...;" is replaced by its translation from the tag-helper tables, or kept as
			// is if none is found. An unterminated "&" at the end is copied back unchanged.
			if(str.IndexOf("&") < 0) return;
			int state = 0;
			StringBuilder res = new StringBuilder(str.Length);
			StringBuilder element = new StringBuilder();
			for(int i = 0; i < str.Length; i++) {
				string chr = str[i].ToString();	// emulate HTML4TagManager

				if(state == 0) {
					if(chr == "&") {
						state = 1;				// start of entity
					} else {
						res.Append(chr);
						continue;
					}
				}

				if(state == 1) {
					if(chr == ";") {
						state = 2;				// end of entity
					}
					element.Append(chr);
				}

				if(state == 2) {
					string entity = element.ToString();	// get entity
					element = new StringBuilder();
					string translation = "";
					// Assumes at least "&#" plus a digit; a bad number makes Convert.ToInt32
					// throw.
					bool numerical = (entity[1] == '#');
					int num = 0;
					if(numerical) {
						int dec = 10, start = 2;
						if(entity[2] == 'x' || entity[2] == 'X') {
							dec = 16;	// hexadecimal number
							start = 3;
						}

						num = Convert.ToInt32(
						entity.Substring(start, entity.Length-(start+1)), dec);

						// Code 0x99 is mapped to U+2122 before lookup.
						if(num == 0x99)	num = 0x2122;	// numeric correction
						translation += (char) num;

						for(int j = 0;
						j < TagHelper.m_entityXMLTable.GetLength(0); j++) {
							if(TagHelper.m_entityXMLTable[j,1] == translation) {
								translation = TagHelper.m_entityXMLTable[j,0].ToString();
								break;
							}
						}
					}

					if(!numerical) {
						for(int j = 0;
						j < TagHelper.m_entityHTMLTable.GetLength(0); j++) {
							if(TagHelper.m_entityHTMLTable[j,0] == entity) {
								translation = TagHelper.m_entityHTMLTable[j,1];
								break;
							}
						}
					}

					// Numeric entities are looked up by their decimal value in column 1 of the tag
					// table, named ones by full text in column 0; a match here overrides earlier
					// translations.
					string search = numerical? System.Convert.ToString(num): entity;
					int j2 = (numerical)? 1: 0;
					for(int j = 0; j < TagHelper.m_entityTagTable.GetLength(0); j++) {
						if(TagHelper.m_entityTagTable.GetValue(j,j2).ToString() == search) {
							translation = TagHelper.m_entityTagTable[j,0];
							break;
						}
					}
					if(translation == "") {
						translation = entity;
					}
					res.Append(translation);
					state = 0;
				}
			}
			if(state == 1)
				res.Append(element.ToString());
			str = res.ToString();
		}

		/// <summary>Test if a html file has at least one opening html tag.</summary>
		/// <param name="filename">Path of file to test.</param>
		public static bool IsHtmlFile(string filename) {
			// Case-insensitive search for "<html" on any line; the whole file may be read.
			using(FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read)) {
				StreamReader reader = new StreamReader(stream);
				bool ret = false;

				while(!reader.EndOfStream) {
					string line = reader.ReadLine().ToLower();
					if(line.Contains("<html")) {
						ret = true;
						break;
					}
				}
				return ret;
			}
		}

		/// <summary>Test if a html file has at least one opening html tag.</summary>
		/// <param name="resdata">Data of the resource.</param>
		public static bool IsHTMLOrXML(CPAIResData resdata) {
			// Skips zero bytes, whitespace and the byte values used in UTF-8 and UTF-16 byte order
			// marks; true if the first other byte is '<'.
			byte[] data = resdata.GetMem();
			for(int i = 0; i < data.Length; i++) {
				if(data[i] != '\0' && data[i] != (byte) 0xff && data[i] != (byte) 239
				&& data[i] != (byte) 187 && data[i] != (byte) 191 && data[i] != (byte) 254 && !char.IsWhiteSpace((char) data[i]))
					return data[i] == '<';
			}
			return false;
		}

		/// <summary>
		/// Test if meta data extraction is selected for this resource.
		/// </summary>
		/// <param name="resource">Resource.</param>
		/// <returns></returns>
		public static bool ExtractMetaData(CPAIResource resource) {
			// Property missing means off; only value 1 means on.
			if(resource.GetProperty("ExtractMetaData") == null)
				return false;
			return ((int) resource.GetProperty("ExtractMetaData")) == 1;
		}

		/// <summary>
		/// Test if comment deletion is selected in file options.
		/// </summary>
		/// <param name="cf">File options.</param>
		/// <returns></returns>
		public static bool DeleteComments(CPAICustomFile cf) {
			// Read with project scope; missing means off, only 1 means on.
			object val = cf.GetProperty("IgnoreComments", PropSelectionType.SelectionProject);
			if(val == null) return false;
			return((int) val) == 1;
		}

		/// <summary>
		/// Test if comment deletion is selected in file options.
		/// </summary>
		/// <param name="resource">Resource.</param>
		/// <returns></returns>
		public static bool DeleteComments(CPAIResource resource) {
			object val = resource.GetProperty("IgnoreComments", PropSelectionType.SelectionProject);
			if(val == null) return false;
			return((int) val) == 1;
		}

		/// <summary>
		/// Compares two files.
		/// </summary>
		/// <param name="file1">Path to first file.</param>
		/// <param name="file2">Path to second file.</param>
		/// <remarks>
		/// Condition:
		///  - same file size
		///  - same bytes at every position
		/// </remarks>
		/// <returns>Are the files equal?</returns>
		public static bool CompareFileContent(string file1, string file2) {
			// A missing file gives false, not an exception. Files are compared byte by byte after
			// an equal-length check.
			if(!File.Exists(file1) || !File.Exists(file2))
				return false;
			using(FileStream f1 = new FileStream(file1, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
				using(FileStream f2 = new FileStream(file2, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
					if(f1.Length != f2.Length)
						return false;
					int buf1 = 0, buf2 = 0;
					do {
						buf1 = f1.ReadByte();
						buf2 = f2.ReadByte();
					} while(buf1 == buf2 && buf1 != -1);
					return (buf1 == buf2);
				}
			}
		}

		/// <summary>
		/// Test if a file is an XML file. Reads only the first line.
		/// </summary>
		/// <param name="path">File path.</param>
		/// <returns></returns>
		public static bool IsXMLFile(string path) {
			if(!File.Exists(path)) {
				return false;
			}

			// Skips blank lines and checks only the first non-blank one; an empty file gives
			// false.
			using(StreamReader r = new StreamReader(path)) {
				string l;
				do {
					l = r.ReadLine();
					if(l == null) return false;
					l = l.Trim();
				} while(l == "");
				r.Close();
				if(l.StartsWith("<?xml "))
					return true;
				return false;
			}
		}
	}
}
