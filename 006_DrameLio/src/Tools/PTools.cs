/*
 * Static helpers for names of cultures and language directions, exact UTC date parsing, splitting
 * a string into distinct trimmed parts, sizing a font to a control height, and creating a new
 * temporary directory.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;

using Pass.AddIn.Framework;

using DrameLio.Resources;

namespace DrameLio.Tools
{
	public static class PTools
	{
		#region Language
		/// <summary>
		/// Walks up the Parent chain and returns the culture just below the invariant one: en-US
		/// has parent en, whose parent is invariant, so en is returned.
		/// </summary>
		public static CultureInfo GetNeutralCulture(CultureInfo culture)
		{ 
			return (culture.Parent != CultureInfo.InvariantCulture) ? GetNeutralCulture(culture.Parent) : culture; 
		}
		public static string GetLanguageDirection(CultureInfo srcLang, CultureInfo trgLang)
		{
			// Joins English names with an arrow, for example "English (United States)->German
			// (Germany)".
			return srcLang.EnglishName + "->" + trgLang.EnglishName;
		}
		public static CultureInfo GetLanguageWithRegionCode(int lcid)
		{
			return CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, lcid);
		}
		public static string GetLanguageDirection(int srcLCID, int trgLCID)
		{
			CultureInfo srcLang = GetLanguageWithRegionCode(srcLCID);
			CultureInfo trgLang = GetLanguageWithRegionCode(trgLCID);

			return GetLanguageDirection(srcLang, trgLang);
		}
		#endregion

		#region Date
		public static bool TryToDateTime(string dtString, out DateTime result)
		{
			// Accepts only the exact TSStringTable format with invariant formatting. A string
			// without an offset is read as UTC, the result is in UTC, and a mismatch returns
			// false.
			return DateTime.TryParseExact(dtString,
										  TSStringTable.STR_DATE_TIME_FORMAT,
										  DateTimeFormatInfo.InvariantInfo,
										  DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal,
										  out result);
		}
		#endregion

		#region Convert
		/// <summary>
		/// Empty entries are dropped before trimming, so a whitespace-only entry still becomes one
		/// empty string. Duplicates are dropped case-sensitively after trimming, in order of first
		/// appearance: "a; b;;a" with ';' gives "a" and "b".
		/// </summary>
		public static List<string> ToListFromString(this string values, char separator)
		{
			List<string> fileNames = new List<string>();
			
			foreach(string fileName in values.Split(new char[] {separator}, StringSplitOptions.RemoveEmptyEntries))
			{
				string tmpFileName = fileName.Trim();
				if (!fileNames.Contains(tmpFileName))
				{
					fileNames.Add(tmpFileName);
				}
			}
			return fileNames;
		}
		#endregion

		#region Font
		public static Font GetFontForControlHeight(int controlHeight, Font OriginalFont)
		{
			float fontMinHeight = (float)controlHeight;
			Font retFont = new Font(OriginalFont.FontFamily, OriginalFont.Size, OriginalFont.Style, GraphicsUnit.Pixel);

			if (fontMinHeight < 8)
			{
				fontMinHeight = 8f;
			}

			float emHeight = retFont.FontFamily.GetEmHeight(retFont.Style);
			float lineSpacing = retFont.FontFamily.GetLineSpacing(retFont.Style);
			// Sizes the pixel font so its line spacing equals the height minus 7, with the height
			// raised to at least 8. For height 20, em height 2048 and line spacing 2560, the size
			// is 13 × 0.8 = 10.4 pixels.
			float fontSize = (float)((fontMinHeight - 7) * emHeight / lineSpacing);

			retFont = new Font(retFont.FontFamily, fontSize, retFont.Style, GraphicsUnit.Pixel);
			
			return retFont;
		}
		#endregion

		/// <summary>
		/// Returns a newly created directory, not a file, and retries random names until one does
		/// not already exist.
		/// </summary>
		public static string GetTemporaryFilePath()
		{
			string tempPath = Path.GetTempPath() + Path.GetRandomFileName();
			while (Directory.Exists(tempPath))
			{
				tempPath = Path.GetTempPath() + Path.GetRandomFileName();
			}
			Directory.CreateDirectory(tempPath);
			return tempPath;
		}
	}
}
