/*
 * Drives one pass over an HTML Help project through one shared HHPFileParser. A load only
 * registers the project file as a single resource. Export, build and save parse the project file,
 * then each contents file, each listed page, the referenced files, each index file and the
 * additional files. A build first needs a target file in a folder other than the source's. The
 * result is 0 on success, 1 when a build has no target file, and distinct negative codes for a
 * same-folder target or a user abort.
 */
using System;
using System.IO;

using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using HtmlHelpProject;

namespace BriteTia.Help
{
	class HHPParser
	{
		/// <summary>
		/// This field is static, so each new HHPParser replaces the tools seen by every instance.
		/// </summary>
		internal static CPAIApplicationTools  _appTools;

		#region HHP file parser and action
		public HHPParser(CPAIApplicationTools appTools)
		{
			_appTools = appTools;
		}

		public long Parse(ProjectFile project, enmParsingTypes action, CPAICustomFile customFile, string targetfile)
		{
			string sourceFile = project.FileName;

			// if we're going to build make sure no store to the source project folder 
			if( action == enmParsingTypes.BuildTargetFile)
			{
				// A null argument falls back to the target file stored on the custom file, while
				// an empty string skips this lookup and returns 1 below.
				if( targetfile == null)
				{
					targetfile = customFile.GetProperty(CustFileProperty.TargetFile, PropSelectionType.TargetFileBuffer) as string;
				}

				if(string.IsNullOrEmpty(targetfile))
				{
					return 1;
				}

				string sourceFolder = Path.GetDirectoryName(Path.GetFullPath(sourceFile));
				string targetFolder = Path.GetDirectoryName(Path.GetFullPath(targetfile));

				// Building into the source project's own folder is refused, since it would
				// overwrite the source files; the comparison ignores case.
				if( string.Compare(sourceFolder, targetFolder, StringComparison.OrdinalIgnoreCase) == 0)
				{
					return -2147221201;
				}
			}

			HHPFileParser helpParser = new HHPFileParser(customFile, action, sourceFile, targetfile);

			if(action == enmParsingTypes.Load)
			{
				customFile.HandleResource( "Data", Path.GetFileName(project.FileName), 0, 0);
			}
			else if( action == enmParsingTypes.Export || 
					 action == enmParsingTypes.BuildTargetFile ||
					 action == enmParsingTypes.Save)
			{
				HHPPathHelper pathHelper = new HHPPathHelper(sourceFile, targetfile);

				helpParser.ParseProjectFile( project, targetfile);

				foreach(string hhcFile in project._HHCFileNames)
				{
					HHCParser hhcFileParser = new HHCParser();
					hhcFileParser.Parse( helpParser, pathHelper, hhcFile, action, customFile);
					helpParser.MarkAsParsed(hhcFile);
				}

				foreach(string fileName in project._FilesNames)
				{
					helpParser.ParseFile( fileName);
					// Abort is checked only between pages and returns at once, so the referenced,
					// index and additional files are then not parsed.
					if(customFile.IsAborted())
						return -2147221398;
				}

				helpParser.ParseReferencedFiles();

				// The index comes after the pages: an entry takes the title its target page has
				// just been given.
				foreach(string hhkFile in project._HHKFileNames)
				{
					HHKParser hhkFileParser = new HHKParser();
					hhkFileParser.Parse( helpParser, pathHelper, hhkFile, action, customFile);
					helpParser.MarkAsParsed(hhkFile);
				}

				helpParser.ParseAdditionalFiles();
			}

			return 0;
		}

		public long Parse(string filename, enmParsingTypes action, CPAICustomFile customFile, string targetfile)
		{
			ProjectFile project = new ProjectFile();
			project.ReadFromFile(filename);
			return Parse(project, action, customFile, targetfile);
		}

		enum Sections{ None, Options, Windows, Files};

		Sections GetSection(string data)
		{
			// Only surrounding brackets are trimmed, not spaces: "[FILES]" gives Files, but "
			// [Files]" becomes " [files" and falls through to None.
			data = data.Trim('[',']').ToLower();
			switch(data)
			{
				case "options":
					return Sections.Options;
				case "windows":
					return Sections.Windows;
				case "files":
					return Sections.Files;
			}
			return Sections.None;
		}
		#endregion // HHP file parser and action
	}
}
