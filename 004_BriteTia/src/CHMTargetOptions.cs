using System;
using System.IO;
using System.Text;
using Pass.AddIn.Core;
using System.Windows.Forms;
using PassLib;

namespace BriteTia {
	/// <summary>
	/// Options for CHM target files.
	/// </summary>
	public class CHMTargetOptions {
		/// <summary>
		/// Use default options from source.
		/// </summary>
		public bool UseSourceOptions { get; set; }

		/// <summary>
		/// CHM target path mode (store to target; store to target folder).
		/// </summary>
		public CHMTargetFileMode TargetFileMode { get; set; }

		/// <summary>
		/// CHM target parent folder.
		/// </summary>
		public string TargetFileFolder { get; set; }

		/// <summary>
		/// Compile CHM target file and include CHM files in the project after preparation.
		/// </summary>
		public bool IsCompileCHM { get; set; }


		/// <summary>
		/// Create options.
		/// </summary>
		public CHMTargetOptions() {
			MakeDefaults();
		}

		/// <summary>
		/// Create a copy of this instance.
		/// </summary>
		/// <returns>Copy of this instance.</returns>
		public CHMTargetOptions Copy() {
			// Shallow copy; all fields are values or immutable strings, so the copy is
			// independent.
			return (CHMTargetOptions) this.MemberwiseClone();
		}


		/// <summary>
		/// Make the options their default values.
		/// </summary>
		public void MakeDefaults() {
			// A new instance follows source options, is not stored and compiles the help file.
			this.UseSourceOptions = true;
			this.TargetFileMode = CHMTargetFileMode.DontStore;
			this.TargetFileFolder = "";
			this.IsCompileCHM = true;
		}

		/// <summary>
		/// Relative folders are resolved against the project's Path property.
		/// </summary>
		public string GetFullTargetFileFolder(CPAIProject project) {
			if (PlPath.IsAbsolutePath(TargetFileFolder))
				return TargetFileFolder;
			string path = project.GetProperty(ProjectProperties.Path) as string;
			return Path.GetFullPath(Path.Combine(path, this.TargetFileFolder));
		}

		/// <summary>
		/// Read options from given storage.
		/// </summary>
		/// <param name="storage"></param>
		public void ReadStorageString(string storage) {
			// Defaults first, so missing tags keep default values; unknown tags and unparsable
			// numbers are ignored.
			MakeDefaults();
			string[] lines = storage.Split('\n');
			foreach(string line in lines) {
				int i = line.IndexOf('=');
				if(i >= 0) {
					string tag = line.Substring(0, i);
					string val = line.Substring(i + 1);
					if(tag == "TargetFileMode") {
						int n;
						if(int.TryParse(val, out n))
							this.TargetFileMode = (CHMTargetFileMode) n;
					} else if(tag == "TargetFileFolder") {
						this.TargetFileFolder = val;
					} else if(tag == "CompileCHM") {
						int n;
						if(int.TryParse(val, out n)) 
							this.IsCompileCHM = (n != 0);
					}
				}
			}
		}

		/// <summary>
		/// Get properties from the CHM options.
		/// </summary>
		/// <returns>Storage string.</returns>
		public string GetStorageString() {
			StringBuilder buf = new StringBuilder();
			buf.AppendFormat("TargetFileMode={0}\n", (int) this.TargetFileMode);
			buf.AppendFormat("TargetFileFolder={0}\n", this.TargetFileFolder);
			buf.AppendFormat("CompileCHM={0}\n", this.IsCompileCHM? 1: 0);
			return buf.ToString();
		}
	}
}
