using System;
using System.Collections.Generic;
using System.Text;

namespace BriteTia {
	/// <summary>
	/// Additional file with path and flags.
	/// </summary>
	public class AdditionalFile {
		public string FileName;
		/// <summary>
		/// Include all files in all subfolders in file system relative to FileName.
		/// </summary>
		public bool IncludeSubFolders { get; set; }
		public FileHandling Handling = new FileHandling(FileHandlingMode.Copy);

		public AdditionalFile() {
			IncludeSubFolders = false;
		}
	}

	/// <summary>
	/// Represents additional files options.
	/// </summary>
	public class AdditionalFileOptions : List<AdditionalFile> {
		/// <summary>
		/// Fill options from a storage.
		/// </summary>
		/// <param name="storage"></param>
		public void ReadStorageString(string storage) {
			// Lines without '=' are skipped; an entry whose handling text is rejected is dropped,
			// not added with defaults.
			Clear();
			string[] lines = storage.Split('\n');
			foreach(string line in lines) {
				int i = line.IndexOf('=');
				if(i >= 0) {
					string filename = line.Substring(0, i);
					bool recursive = false;
					// The options part after the last ':' is only scanned for "recursive"; a ':'
					// followed by a path separator, such as a drive letter like "C:", stays in the name.
					int j = filename.LastIndexOf(':');
					if(j >= 0 && filename.IndexOfAny(new char[] { '\\', '/' }, j + 1) < 0) {
						string options = filename.Substring(j + 1);
						filename = filename.Substring(0, j);
						if(options.IndexOf("recursive") >= 0)
							recursive = true;
					}
					AdditionalFile file = new AdditionalFile();
					if(file.Handling.ReadStorageString(line.Substring(i + 1))) {
						file.FileName = filename;
						file.IncludeSubFolders = recursive;
						Add(file);
					}
				}
			}
		}

		/// <summary>
		/// Get a storage string from the options.
		/// </summary>
		/// <returns>Storage string.</returns>
		public string GetStorageString() {
			// One entry per line as "name[:recursive]=handling"; ReadStorageString reverses this
			// format.
			StringBuilder res = new StringBuilder();
			foreach(AdditionalFile f in this) {
				res.Append(f.FileName);
				if(f.IncludeSubFolders) {
					res.Append(":recursive");
				}
				res.Append('=');
				res.Append(f.Handling.GetStorageString());
				res.Append('\n');
			}
			return res.ToString();
		}
	}
}
