namespace BriteTia {
	/// <summary>
	/// Represents file handling modes for process of a file.
	/// </summary>
	/// <remarks>
	/// Numbers are stored in the configuration.
	/// Don't change them easily.
	/// </remarks>
	public enum FileHandlingMode {
		/// <summary>
		/// Embed as memory stream in output.
		/// </summary>
		Embed = 0,
		/// <summary>
		/// Copy to output path.
		/// </summary>
		Copy = 1,
		/// <summary>
		/// Copy to output path if source is newer.
		/// </summary>
		CopyNew = 2,
		/// <summary>
		/// Do not copy the file in the output.
		/// </summary>
		Skip = 3
	}
}
