using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Pass.AddIn.Core;
using System.Windows.Forms;
using PassLib;

namespace BriteTia {
	/// <summary>
	/// Options for the CHM source.
	/// </summary>
	public class CHMSourceOptions {
		/// <summary>
		/// CHM project file mode.
		/// </summary>
		public CHMProjectFileMode ProjectFileMode { get; set; }

		/// <summary>
		/// CHM project file path.
		/// </summary>
		public string ProjectFile { get; set; }

		/// <summary>
		/// Default settings for the target folder.
		/// </summary>
		public CHMTargetOptions TargetDefaults { get; set; }

		/// <summary>
		/// List of helpfiles in the project.
		/// </summary>
		public List<string> Files = new List<string>();

		public CHMSourceOptions() {
			this.TargetDefaults = new CHMTargetOptions();
		}


		/// <summary>
		/// Make the options their default values.
		/// </summary>
		public void MakeDefaults() {
			this.Files.Clear();
			this.ProjectFileMode = CHMProjectFileMode.AutoCreate;
			this.TargetDefaults.MakeDefaults();
		}

		/// <summary>
		/// Relative paths are resolved against the project's Path property; absolute ones are
		/// returned unchanged.
		/// </summary>
		public string GetFullProjectFile(CPAIProject project) {
			if (PlPath.IsAbsolutePath(ProjectFile))
				return ProjectFile;
			string path = project.GetProperty(ProjectProperties.Path) as string;
			return Path.GetFullPath(Path.Combine(path, this.ProjectFile));
		}

		/// <summary>
		/// Read options from given storage.
		/// </summary>
		/// <param name="storage"></param>
		public void ReadStorageString(string storage) {
			// Defaults first, so tags missing from the storage keep default values and Files
			// starts empty.
			MakeDefaults();
			string[] lines = storage.Split('\n');
			foreach(string line in lines) {
				int i = line.IndexOf('=');
				if(i >= 0) {
					string tag = line.Substring(0, i);
					string val = line.Substring(i + 1);
					// Unknown tags are ignored; unparsable numbers leave the default in place.
					if(tag == "PrjMode") {
						int n;
						if(int.TryParse(val, out n))
							this.ProjectFileMode = (CHMProjectFileMode) n;
					} else if(tag == "TargetFileMode") {
						int n;
						if(int.TryParse(val, out n))
							this.TargetDefaults.TargetFileMode = (CHMTargetFileMode) n;
					} else if(tag == "TargetFileFolder") {
						this.TargetDefaults.TargetFileFolder = val;
					} else if(tag == "CompileCHM") {
						int n;
						if(int.TryParse(val, out n)) 
							this.TargetDefaults.IsCompileCHM = (n != 0);
					} else if(tag == "ProjectFile") {
						this.ProjectFile = val;
					} else if(tag == "File") {
						this.Files.Add(val);
					}
				}
			}
		}

		/// <summary>
		/// Get properties from the CHM options.
		/// </summary>
		/// <returns>Storage string.</returns>
		public string GetStorageString() {
			// Values are written as enum numbers and 1/0, matching what ReadStorageString parses;
			// a value containing '\n' would split into a separate line on reading.
			StringBuilder buf = new StringBuilder();
			buf.AppendFormat("PrjMode={0}\n", (int) this.ProjectFileMode);
			buf.AppendFormat("TargetFileMode={0}\n", (int) this.TargetDefaults.TargetFileMode);
			buf.AppendFormat("TargetFileFolder={0}\n", this.TargetDefaults.TargetFileFolder);
			buf.AppendFormat("CompileCHM={0}\n", this.TargetDefaults.IsCompileCHM? 1: 0);
			buf.AppendFormat("ProjectFile={0}\n", this.ProjectFile);
			foreach(string f in Files)
				buf.AppendFormat("File={0}\n", f);
			return buf.ToString();
		}
	}
}
