/*
 * Rewrites a string in place so it fits a given encoding: each character or surrogate pair that
 * does not round-trip unchanged is replaced by a named HTML entity from TagHelper's table, or else
 * by a numeric character reference.
 */
using System;
using System.Text;
using Pass.HtmlTagging;

namespace BriteTia
{
	class EntityConverter
	{
		Encoding m_trn_enc;
		public EntityConverter(Encoding trnEncoding)
		{
			this.m_trn_enc = trnEncoding;
		}

		public void ConvertText(ref string srcText)
		{
			for(int i=0; i< srcText.Length; i++)
			{
				string source = (char.IsHighSurrogate(srcText[i]) && i + 1 < srcText.Length && char.IsLowSurrogate(srcText[i + 1]))
					? srcText.Substring(i, 2) : srcText[i].ToString();
				string target = m_trn_enc.GetString( m_trn_enc.GetBytes(source) );
				if(source != "?" && target != source )
				{
					string tmpHTTarget = "";
					for(int j=0; j< TagHelper.m_entityHTMLTable.GetLength(0); j++)
					{
						if(TagHelper.m_entityHTMLTable[j,1] == source)
						{
							tmpHTTarget = TagHelper.m_entityHTMLTable[j,0];
							break;
						}
					}
					if(tmpHTTarget == "")
					{
						char[] cs = source.ToCharArray();
						// A surrogate pair becomes its full code point, so U+1F600 gives
						// "&#128512;".
						tmpHTTarget = "&#" + (source.Length == 2 ? char.ConvertToUtf32(source, 0) : (int)cs[0]).ToString() + ";";
					}
					srcText = srcText.Replace(source, tmpHTTarget);
					// Replace swaps every occurrence at once, and the skip moves the index past
					// the inserted entity so its own characters are not examined again.
					i+=(tmpHTTarget.Length - 1);
				}
				else
					i += source.Length - 1;
			}
		}
	}
}
