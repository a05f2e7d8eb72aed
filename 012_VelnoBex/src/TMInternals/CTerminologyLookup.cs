/*
 * Finds approximate occurrences of glossary terms in a source segment and keeps a set of the
 * longest non-overlapping hits. The constructor lowercases the segment, collapses whitespace to
 * single spaces, and records where each word starts plus a map back to the original positions.
 * CollectMatches runs once per term: it slides a window of the term's word count over the segment,
 * scores each window by Levenshtein rate, and passes hits to CTermMatches.Add. GetMatch then turns
 * a stored hit from collapsed positions into original ones.
 */
using System;
using System.Collections.Generic;
using System.Text;

using TMFramework.Tools;
using TMFramework.Data;
using TMFramework.Contracts;

using PGlossaryTM;

using VelnoBex.Data;

namespace VelnoBex.TMInternals
{
	/// <summary>
	/// Start and length count in the collapsed segment until CTerminologyLookup.GetMatch rewrites
	/// them to the original text.
	/// </summary>
	internal class CTermMatch
	{
		public int _TermStart;
		public int _TermLength;
		public string _Source;
		public string _Translation;

		public CTermMatch(int termstart, int termlength, string source, string translation)
		{
			_TermStart = termstart;
			_TermLength = termlength;
			_Source = source;
			_Translation = translation;
		}
	}

	internal class CTerminologyLookup
	{
		private class CTermMatches
		{
			public List<CTermMatch> _Matches;

			public CTermMatches() 
			{
				_Matches = new List<CTermMatch>();
			}

			/// <summary>
			/// A new span overlaps an existing one if it starts at or before it and reaches past
			/// its start, or if it starts strictly inside it. If any overlapping match is longer,
			/// the new one is dropped. Otherwise the first strictly shorter overlap is overwritten
			/// with the new match and later shorter overlaps are removed. Equal-length overlaps
			/// stay, and the new match is appended beside them. Example: holding (0,4) and (5,3),
			/// adding (0,8) leaves only (0,8).
			/// </summary>
			public void Add(int termstart, int termlen, string source, string translation)
			{
				bool first = true;
                bool canAddNew = true;
				bool alreadyIn = false;
				bool shorteraccepted = false;

				bool joverlap = false;
				for (int i = 0; i < _Matches.Count; i++)
				{
					CTermMatch trmatch = _Matches[i];
					bool overlap = false;
					if ((termstart <= trmatch._TermStart) && ((termstart + termlen) > trmatch._TermStart))
						overlap = true;
					if (((termstart < (trmatch._TermStart + trmatch._TermLength))) && (termstart > trmatch._TermStart))
						overlap = true;
					if (overlap == true)
					{
						joverlap = true;
						if (termlen >= trmatch._TermLength)
							shorteraccepted = true;
						else
							alreadyIn = true;
					}
				}

				if (joverlap == true)
				{
					if (shorteraccepted == true && alreadyIn == false)
					{ // add only if the match is not inside another match, otherwise it is read and reported twice
					}
					else
					{
						return; // exit from this subroutine
					}
				}

				for (int i = 0; i < _Matches.Count; i++)
				{
					CTermMatch trmatch = _Matches[i];
					bool overlap = false;
					if ((termstart <= trmatch._TermStart) && ((termstart + termlen) >trmatch._TermStart))
						overlap = true;
					if (((termstart < (trmatch._TermStart + trmatch._TermLength))) && (termstart > trmatch._TermStart))
						overlap = true;
					if (overlap == true)
					{
						if (termlen > trmatch._TermLength)
						{
							if (first == true)
							{
								_Matches[i]._TermStart = termstart;
								_Matches[i]._TermLength = termlen;
								_Matches[i]._Source = source;
								_Matches[i]._Translation = translation;
								canAddNew = false;
							}
							else
							{
								_Matches.RemoveRange(i, 1);
								// Stepping back after RemoveRange keeps the loop on the element
								// that slid into slot i.
								i--;
							}
							first = false;
						}
						else if (termlen == trmatch._TermLength)
						{
                            if (first == true) canAddNew = true;
						}
					}
				}
                if (canAddNew == true)
                {
                    _Matches.Add(new CTermMatch(termstart, termlen, source, translation));
                }
			}
		}

		private CTermMatches _Matches;
		private string _Segment;
		/// <summary>
		/// _WordStarts[j] is the collapsed index of word j, and the last entry is Length+1. So
		/// _WordStarts[j+n] - _WordStarts[j] - 1 gives the character length of n words starting at
		/// j, without the trailing space.
		/// </summary>
		private int[] _WordStarts;
		/// <summary>
		/// Maps a collapsed index to an original index. It has one slot past the end so that an end
		/// position can be mapped too.
		/// </summary>
		private int[] _IndexMap;
		private int _NumWords;

		public CTerminologyLookup(string segment)
		{
			segment = segment.ToLower();
			_Matches = new CTermMatches();
			_IndexMap = new int[segment.Length + 2];
			_IndexMap[segment.Length] = segment.Length;
			_IndexMap[segment.Length + 1] = segment.Length + 1;
			int i = 0;
			int k = 0;
			_NumWords = 1;
			StringBuilder newmatch = new StringBuilder();
			for (i = 0; i < segment.Length; i++)
			{
				char c = segment[i];
				if (c=='\r'||c=='\n'||c=='\t')
					c = ' ';
                // A space is dropped when it comes first, comes last, or is followed by
                // whitespace, so runs of spaces collapse to one. Example: "hello  world" becomes
                // "hello world", with _NumWords 2, _WordStarts [0,6,12] and _IndexMap[6] = 7.
                if (c == ' ' && (i == (segment.Length - 1) || newmatch.Length == 0 || segment[i + 1] == ' ' || segment[i + 1] == '\t' || segment[i + 1] == '\n'))
				{
					continue;
				}
				newmatch.Append(c);
				_IndexMap[k++] = i;
				if (c == ' ')
					_NumWords++;
			}
			// Maps the collapsed end to the original length, which GetMatch needs for a match that
			// reaches the end.
			_IndexMap[k++] = i;
			_Segment = newmatch.ToString();
			_WordStarts = new int[_NumWords + 1];
			k = 1;
			for (i = 1; i < _Segment.Length; i++)
			{
				if (_Segment[i]== ' ')
				{
					_WordStarts[k++] = i+1;
				}
			}
			_WordStarts[k] = _Segment.Length+1;
		}

		/// <summary>
		/// Callers pass _WordStarts[x] - 2, which is the last character of the word before word x.
		/// </summary>
		private bool EndsWithPunctuation(int pos)
		{
			char c = _Segment[pos];
			return (c == '.' || c == ',' || c == ';' || c == ':' || c == '!' || c == '?');
		}

		public void CollectMatches(string cleantermstring, string translation, int minimumMatch)
		{
			int wordlen;
			int words = 1;

			string termstring = GlossaryTranslationMemory.NormalizeString(cleantermstring).ToLower();
			if (termstring.Length < 3)
				return; // minimum length 3 characters

			int fixchars = termstring.Length;
			int insert = 0;
			for (insert = 0; insert < termstring.Length; insert++)
			{
				if (termstring[insert] == ' ')
					words++;
			}
			// A term with more words than the segment cannot fit any window.
			if (_NumWords < words)
				return;

			for (insert = 0; insert < (_NumWords - words + 1); insert++)
			{
				int offset = 0;
				// Character length of the window that spans words words, starting at word insert.
				wordlen = _WordStarts[insert + words] - _WordStarts[insert] - 1;
				if (fixchars < wordlen)
				{
					// The length difference is a percentage of the term length, in integer
					// arithmetic. Example: term "open file" (9 chars) against window "open
					// selected" (13) gives 4*100/9 = 44. The one-word window "open" is then tried;
					// its negative difference passes the <= 25 test, and offset becomes -1.
					if (((wordlen-fixchars)*100/fixchars) > 25)
					{
						if (words > 1)
						{
							wordlen = _WordStarts[insert + words - 1] - _WordStarts[insert] - 1;
							if (((wordlen-fixchars)*100/fixchars) <= 25)
							{
								offset--;
							}
							else
								continue;
						}
						else
							continue;
					}
				}
				else if (fixchars > wordlen)
				{
					// Example: term "print preview" (13) against window "print it" (8) gives
					// 5*100/13 = 38. The window one word longer, "print it out" (12), gives 7 and
					// is used with offset +1.
					if (((fixchars - wordlen) * 100 / fixchars) > 25)
					{
						if (insert < (_NumWords - words))
						{
							wordlen = _WordStarts[insert + words + 1] - _WordStarts[insert] - 1;
							if (((fixchars - wordlen) * 100 / fixchars) <= 25)
							{
								offset++;
							}
							else
								continue;
						}
						else
							continue;
					}
				}

                // offset moves the window end by one word. A trailing . , ; : ! or ? on the last
                // word is cut before comparing, and the stored length shrinks by that one
                // character.
                bool doesEndWithPunctuation = EndsWithPunctuation(_WordStarts[insert + words + offset] - 2);
                string segment = _Segment.Substring(_WordStarts[insert], _WordStarts[insert + words + offset] - _WordStarts[insert] - 1 + (doesEndWithPunctuation ? -1 : 0));
				// The test is strictly greater, so a rate equal to minimumMatch is not added.
				if (Levenshtein.CalculateMatchRate(segment, termstring) > minimumMatch)
				{
					_Matches.Add(_WordStarts[insert], _WordStarts[insert + words + offset] - _WordStarts[insert] - 1 + (doesEndWithPunctuation ? -1 : 0),
						GlossaryTranslationMemory.NormalizeString(cleantermstring), GlossaryTranslationMemory.NormalizeString(translation));
				}
			}

			// After the loop, insert equals pos, one past the last full window start, and pos +
			// words - 1 is _NumWords, the end sentinel. This scores the segment's last words - 1
			// words against the term, and any tail shorter than the term passes the length test.
			int pos = (_NumWords - words + 1);
			wordlen = _WordStarts[pos + words - 1] - _WordStarts[pos] - 1;
			if ((words > 1) && (((wordlen - fixchars) * 100 / fixchars) <= 25))
			{ // introduce result cutting last words from sentence
				bool doesEndWithPunctuation = EndsWithPunctuation(_WordStarts[pos + words - 1] - 2);
				string segment = _Segment.Substring(_WordStarts[pos], _WordStarts[pos + words - 1] - _WordStarts[pos] - 1 + (doesEndWithPunctuation ? -1 : 0));
				if (Levenshtein.CalculateMatchRate(segment, termstring) > minimumMatch)
				{
					_Matches.Add(_WordStarts[insert], _WordStarts[insert + words - 1] - _WordStarts[insert] - 1 + (doesEndWithPunctuation ? -1 : 0),
						GlossaryTranslationMemory.NormalizeString(cleantermstring), GlossaryTranslationMemory.NormalizeString(translation));
				}
			}
		}

		public int GetMatchCount()
		{
			return _Matches._Matches.Count;
		}
		public CTermMatch GetMatch(int inx)
		{
			CTermMatch retvalue = _Matches._Matches[inx];
			// Both ends are remapped, so whitespace collapsed inside the match counts again.
			// Example: collapsed (6,5) in "hello  world" gives 12 - 7 = 5 and start 7. The result
			// is written back into the stored match, so reading the same index again would remap
			// positions that are already original.
			retvalue._TermLength = _IndexMap[retvalue._TermStart + retvalue._TermLength] - _IndexMap[retvalue._TermStart];
			retvalue._TermStart = _IndexMap[retvalue._TermStart];
			return retvalue;
		}
	}
}
