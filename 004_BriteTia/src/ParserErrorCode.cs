namespace BriteTia {
	/// <summary>
	/// Values are HRESULT-style codes; unchecked int casts sign-extend them into the long base
	/// type.
	/// </summary>
	internal enum ParserErrorCode: long {
		/// <summary>
		/// Source file of source folder does not exist.
		/// </summary>
		SourceFileNotFound = unchecked((int)0x8004012D),
		/// <summary>
		/// All selected source files does not have the same target file.
		/// </summary>
		SameTargetFile = unchecked((int)0x8004012E),
		/// <summary>
		/// All selected source files does not have the same target folder.
		/// </summary>
		SameTargetFolder = unchecked((int)0x8004012F),
		/// <summary>
		/// The pre-created project file does not exist.
		/// </summary>
		MissingCHMProjectFile = unchecked((int)0x80040130),
	};
}
