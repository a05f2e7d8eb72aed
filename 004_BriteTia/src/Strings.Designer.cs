namespace BriteTia
{
	/// <summary>
	/// Strongly typed resource class for looking up localized strings, etc.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Strings {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		internal Strings() {
		}
		
		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BriteTia.Strings", typeof(Strings).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Overrides the current thread's CurrentUICulture property for all
		///   resource lookups using this strongly typed resource class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to The CHM project file doesn&apos;t exist..
		/// </summary>
		internal static string ErrorMissingCHMProjectFile {
			get {
				return ResourceManager.GetString("ErrorMissingCHMProjectFile", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to The CHM files will be compiled after the preparation of the project.  
		///Enforced targets will be prepared when needed..
		/// </summary>
		internal static string CompileCHM1 {
			get {
				return ResourceManager.GetString("CompileCHM1", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to The CHM files will be compiled after the preparation of the project.  
		///All targets will be forced to be prepared..
		/// </summary>
		internal static string CompileCHM2 {
			get {
				return ResourceManager.GetString("CompileCHM2", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to The CHM files will not be compiled..
		/// </summary>
		internal static string CompileCHM3 {
			get {
				return ResourceManager.GetString("CompileCHM3", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Copy if source date is newer than destination date.
		/// </summary>
		internal static string Copy {
			get {
				return ResourceManager.GetString("Copy", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Existing files will be overwritten if source date is newer than destination date..
		/// </summary>
		internal static string CopyNew {
			get {
				return ResourceManager.GetString("CopyNew", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Source.
		/// </summary>
		internal static string DispNameSource {
			get {
				return ResourceManager.GetString("DispNameSource", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Source-text.
		/// </summary>
		internal static string DispNameSourceText {
			get {
				return ResourceManager.GetString("DispNameSourceText", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Translation.
		/// </summary>
		internal static string DispNameTranslation {
			get {
				return ResourceManager.GetString("DispNameTranslation", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to {0}: Meta.Tag is not unique.
		/// </summary>
		internal static string DuplicateMetaTag {
			get {
				return ResourceManager.GetString("DuplicateMetaTag", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Embed the file in the output.
		/// </summary>
		internal static string Embed {
			get {
				return ResourceManager.GetString("Embed", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to All source files must have the same target file in &apos;{0}&apos;..
		/// </summary>
		internal static string ErrorNotSameTargetFile {
			get {
				return ResourceManager.GetString("ErrorNotSameTargetFile", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to All source files must have the same target folder in &apos;{0}&apos;..
		/// </summary>
		internal static string ErrorNotSameTargetFolder {
			get {
				return ResourceManager.GetString("ErrorNotSameTargetFolder", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Delete the file.
		/// </summary>
		internal static string FileHandlingDelete {
			get {
				return ResourceManager.GetString("FileHandlingDelete", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to [az,azud]*.htm*.
		/// </summary>
		internal static string FilePatternV7 {
			get {
				return ResourceManager.GetString("FilePatternV7", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to ^[a-uz].*.htm*$.
		/// </summary>
		internal static string FilePatternV8 {
			get {
				return ResourceManager.GetString("FilePatternV8", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to All files|*.*.
		/// </summary>
		internal static string FilterAllFiles {
			get {
				return ResourceManager.GetString("FilterAllFiles", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Help Projects|*.hhp.
		/// </summary>
		internal static string FilterHelpProjects {
			get {
				return ResourceManager.GetString("FilterHelpProjects", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to One or more required components are not installed.
		/// </summary>
		internal static string MissingComponents {
			get {
				return ResourceManager.GetString("MissingComponents", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Failed to parse &apos;{0}&apos;..
		/// </summary>
		internal static string ParserFailed {
			get {
				return ResourceManager.GetString("ParserFailed", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Do not copy the file..
		/// </summary>
		internal static string Skip {
			get {
				return ResourceManager.GetString("Skip", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Source file not found in &apos;{0}&apos;..
		/// </summary>
		internal static string SourceFileNotFound {
			get {
				return ResourceManager.GetString("SourceFileNotFound", resourceCulture);
			}
		}
	}
}
