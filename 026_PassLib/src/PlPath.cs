namespace PassLib {
	using System.IO;

	/// <summary>
	/// Path helpers for paths that projects store relative to a folder. Stored paths may come
	/// from Windows ("img\a.png", "C:\help"), so both separators and drive letters count.
	/// </summary>
	public static class PlPath {
		/// <summary>
		/// True for a path that starts at a root: a separator, or a drive letter and colon.
		/// Null or empty is not absolute.
		/// </summary>
		public static bool IsAbsolutePath(string path) {
			if (string.IsNullOrEmpty(path))
				return false;
			if (path[0] == '\\' || path[0] == '/')
				return true;
			return path.Length > 1 && path[1] == ':' && char.IsLetter(path[0]);
		}

		/// <summary>
		/// An absolute path is returned as it is; a relative one is joined to the base folder and
		/// normalised. Without a base folder the path is returned unchanged.
		/// </summary>
		public static string MakeAbsolutePath(string basePath, string path) {
			if (path == null)
				path = "";
			if (IsAbsolutePath(path) || string.IsNullOrEmpty(basePath))
				return path;
			return Path.GetFullPath(Path.Combine(basePath, path));
		}

		/// <summary>
		/// The path of path seen from the folder basePath, with ".." for each folder to climb,
		/// separated by backslashes as projects store paths; a path on another root stays
		/// absolute.
		/// </summary>
		public static string GetRelativePath(string basePath, string path) {
			if (string.IsNullOrEmpty(basePath) || string.IsNullOrEmpty(path))
				return path;
			string[] from = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);
			string[] to = Path.GetFullPath(path).Split(Path.DirectorySeparatorChar);
			int common = 0;
			while (common < from.Length && common < to.Length && string.Compare(from[common], to[common], true) == 0)
				common++;
			if (common == 0)
				return path;
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			for (int i = common; i < from.Length; i++)
				result.Append("..\\");
			result.Append(string.Join("\\", to, common, to.Length - common));
			return result.ToString();
		}
	}
}
