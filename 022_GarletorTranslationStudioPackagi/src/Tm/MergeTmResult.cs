/*
 * Collects two lists of TM names, merged and new, both starting empty. Add appends another
 * result's lists onto this one, keeping their order and any duplicates.
 */
using System.Collections.Generic;

namespace Garletor.TranslationStudio.Packaging.WorldServer.Tm
{
	internal class MergeTmResult
	{
		public MergeTmResult()
		{
			MergedTms=new List<string>();
			NewTms = new List<string>();
		}
		public List<string> MergedTms { get; private set; }
		public List<string> NewTms { get; private set; }

		public void AddMegedTm(string mergedTm)
		{
			MergedTms.Add(mergedTm);
		}

		public void AddNewTm(string mergedTm)
		{
			NewTms.Add(mergedTm);
		}

		public void Add(MergeTmResult mergeTmResult)
		{
			foreach (string mergedTm in mergeTmResult.MergedTms)
			{
				MergedTms.Add(mergedTm);
			}
			foreach (string mergedTm in mergeTmResult.NewTms)
			{
				NewTms.Add(mergedTm);
			}
		}
	}
}
