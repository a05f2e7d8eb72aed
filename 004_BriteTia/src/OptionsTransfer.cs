using System.Collections.Generic;
using Pass.AddIn.Core;

namespace BriteTia {
	/// <summary>
	/// Options for one target file.
	/// </summary>
	public class TargetOptions {
		/// <summary>
		/// Help source options.
		/// </summary>
		public CHMTargetOptions CHMOptions { get; set; }

		/// <summary>
		/// Read options for one target file.
		/// </summary>
		/// <param name="sourceoptions">Source options.</param>
		/// <param name="fileoptions">File options.</param>
		public TargetOptions(SourceOptions sourceoptions, CPAICustomFile fileoptions) {
			// Only CHM sources get CHMOptions; for other types it stays null, which ToFileOptions
			// skips.
			if(sourceoptions._SourceFileType == SourceOptions.SourceFileType.CHM) {
				string s = fileoptions.GetProperty("CHMOptions", PropSelectionType.SelectionFile) as string;
				this.CHMOptions = new CHMTargetOptions();
				// No stored file property means the file follows the source defaults; a copy is
				// taken so editing it does not change the source's TargetDefaults.
				if(string.IsNullOrEmpty(s)) {
					this.CHMOptions = sourceoptions.CHMOptions.TargetDefaults.Copy();
					this.CHMOptions.UseSourceOptions = true;
				} else {
					// A stored property overrides the defaults and marks the file as independent
					// of the source.
					this.CHMOptions.ReadStorageString(s);
					this.CHMOptions.UseSourceOptions = false;
				}
			}
		}

		/// <summary>
		/// Read options for one target file.
		/// </summary>
		/// <param name="sourceoptions">Source options.</param>
		/// <param name="fileoptions">File options.</param>
		public TargetOptions(SourceOptions sourceoptions, CPAIFileOptions fileoptions) {
			// Same as the constructor above, reading the property from file options instead of a
			// custom file.
			if(sourceoptions._SourceFileType == SourceOptions.SourceFileType.CHM) {
				string s = fileoptions.GetProperty("CHMOptions") as string;
				this.CHMOptions = new CHMTargetOptions();
				if(string.IsNullOrEmpty(s)) {
					this.CHMOptions = sourceoptions.CHMOptions.TargetDefaults.Copy();
					this.CHMOptions.UseSourceOptions = true;
				} else {
					this.CHMOptions.ReadStorageString(s);
					this.CHMOptions.UseSourceOptions = false;
				}
			}
		}
	}


	/// <summary>
	/// List of options for target files.
	/// </summary>
	public class TargetOptionsList: List<TargetOptions> {
		/// <summary>
		/// Read the target options corresponding to the given file options.
		/// </summary>
		/// <param name="fileOptions">File option list.</param>
		/// <returns>Target options corresponding to the given file options.</returns>
		public static TargetOptionsList FromFileOptions(CPAIFileOptions[] fileOptions) {
			TargetOptionsList res = new TargetOptionsList();
			foreach(CPAIFileOptions fo in fileOptions) {
				CPAIFileOptions so = fo.GetSourceFileOptions();
				SourceOptions sopt = new SourceOptions(so);
				TargetOptions topt = new TargetOptions(sopt, fo);
				res.Add(topt);
			}
			return res;
		}

		/// <summary>
		/// Write the target options to file options.
		/// </summary>
		/// <param name="fileOptions">File option list.</param>
		public void ToFileOptions(CPAIFileOptions[] fileOptions) {
			// Entries are matched by index, so a list of another length is ignored entirely.
			if(this.Count != fileOptions.Length) 
				return;
			for(int i = 0; i < fileOptions.Length; i++) {
				if(this[i].CHMOptions != null) {
					// Following the source removes the per-file property, so later changes to
					// source defaults apply again.
					if(this[i].CHMOptions.UseSourceOptions) {
						fileOptions[i].GetCustomProperties().RemoveProperty("CHMOptions");
					} else {
						string t = this[i].CHMOptions.GetStorageString();
						fileOptions[i].SetProperty("CHMOptions", t);
					}
				}
			}
		}
	}
}
