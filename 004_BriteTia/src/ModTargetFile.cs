/*
 * Writers fill filename plus .~write~, and Finish commits it. An identical result is discarded and
 * the target stays as it was; otherwise the target is replaced. Finish returns true only on
 * replacement.
 */
using System.IO;

namespace BriteTia
{
	internal class ModTargetFile
	{
		private string _FileName;
		private string _TempFileName;

		public string TempFileName
		{
			get { return _TempFileName; }
		}

		public ModTargetFile(string filename)
		{
			_FileName = filename;

			if (_FileName != null)
			{
				_TempFileName = filename + ".~write~";
			}
			else 
				_TempFileName = null;
		}

		public bool Finish()
		{
			if (_FileName == null)
				return false;

			if (Tools.CompareFileContent(_FileName,_TempFileName))
			{
				File.Delete(_TempFileName);
				return false;
			}

			if (File.Exists(_FileName))
				File.Delete(_FileName);

			File.Move(_TempFileName, _FileName);
			return true; 
		}
	}
}
