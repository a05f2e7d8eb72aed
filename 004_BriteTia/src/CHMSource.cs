using System.Windows.Forms;


namespace BriteTia {
	/// <summary>
	/// CHM project file mode.
	/// </summary>
	/// <remarks>
	/// Numbers are stored in the configuration.
	/// Don't change them easily.
	/// </remarks>
	public enum CHMProjectFileMode {
		/// <summary>
		/// Use project file
		/// </summary>
		UseProjectFile = 0,
		/// <summary>
		/// Create project file automatically
		/// </summary>
		AutoCreate = 1
	}

	/// <summary>
	/// CHM target file path mode.
	/// </summary>
	/// <remarks>
	/// Numbers are stored in the configuration.
	/// Don't change them easily.
	/// </remarks>
	public enum CHMTargetFileMode {
		/// <summary>
		/// Don't copy to the target.
		/// </summary>
		DontStore = 0,
		/// <summary>
		/// Copy to the target keeping path.
		/// </summary>
		StoreToTarget = 1,
		/// <summary>
		/// Copy to a common target folder keeping only file name.
		/// </summary>
		StoreToFolder = 2
	};
}
