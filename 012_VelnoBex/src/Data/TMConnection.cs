/*
 * Describes one translation memory source, either a glossary file or a project, and works out
 * where its index folder lives. The constructors copy fields from a CPAIGlossary or a CPAIProject.
 * A caller then runs one of the Create...IndexPath methods to fill TMPath, the folder the memory
 * classes later open. ParseLanguage reads the source and target languages from the file at
 * FilePath. Clone makes a shallow copy, so reference members such as the TargetLanguages list are
 * shared between copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using PExceptionLogger;
using Pass.AddIn.Core;
using TMFramework.Tools;

using VelnoBex.Interfaces;
using VelnoBex.Tools;

namespace VelnoBex.Data
{
	public class TMConnection : ITMConnection, ICloneable
	{
		private TMType              m_Type;
		private bool			    m_bActive;
		private string              m_sName;             
		private string              m_sFilePath;
		private string              m_sTMPath;
	    private int                 m_nProjectId;
	    private string              m_LastError;
	    private TMState             m_State = TMState.NoIndex;

		private TMGlossaryType      m_GlossaryType;
		private GlossaryContext     m_GlossaryContext;

        private PLanguage           m_SrcLanguage;
        private List<PLanguage>     m_TrgLanguages;

		public TMConnection()
		{
		}

		/// <summary>
		/// Name and FilePath both get the full glossary path. GlossaryType is a plain cast of
		/// TransType, so it relies on the two enumerations sharing their values.
		/// </summary>
		public TMConnection(CPAIGlossary glossary)
		{
			m_State = TMState.NoIndex;

			Type = TMType.GlossaryTM;
			Active = glossary.Enabled;
			Name = glossary.Path;
			FilePath = glossary.Path;
			State = TMState.NoIndex;

			GlossaryType = (TMGlossaryType)glossary.TransType;
			GlossaryContext = glossary.Context;
		}

		public TMConnection(CPAIProject project)
		{
			Type = TMType.ProjectTM;
			Active = true;
			// The values are cast with as, so a property that is not a string leaves Name or
			// FilePath null, and IsValid then returns false.
			Name = project.GetProperty(ProjectProperties.PRJ_Name) as string;
			FilePath = project.GetProperty(ProjectProperties.PRJ_Path) as string;
			State = TMState.NoIndex;
            // Unboxing to int throws if the PRJ_Id value is not a boxed int, and the constructor
            // then fails.
            ProjectId = (int)project.GetProperty(ProjectProperties.PRJ_Id);
		}

		#region ITMConnection Members
		/// <summary>
		/// Only the two strings that every index path is built from are checked; TMPath and the
		/// languages are not.
		/// </summary>
		public bool IsValid()
		{
			if ((string.IsNullOrEmpty(Name)) || (string.IsNullOrEmpty(FilePath)))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Builds prjPath\(prjName + IndexFilePathExt)\(glossary file name +
		/// GlossaryIndexFolderName). Only the file name of the glossary path is used; its directory
		/// is dropped.
		/// </summary>
		static public string GetGlossaryIndexPathAtProject(string prjPath, string prjName, string glossaryPath)
		{
			string indexPath = Path.Combine(prjPath, prjName + GlobalVariables.IndexFilePathExt);
			string glsName = Path.GetFileName(glossaryPath) + GlobalVariables.GlossaryIndexFolderName;
			return Path.Combine(indexPath, glsName);
		}

		/// <summary>
		/// Puts the index folder beside the glossary file: C:\g\terms.txt gives C:\g\ plus
		/// terms.txt + GlossaryIndexFolderName.
		/// </summary>
		static public string GetGlossaryIndexPathAtGlossary(string glossaryPath)
		{
			string glsIndexPath = Path.GetFileName(glossaryPath) + GlobalVariables.GlossaryIndexFolderName;
			return Path.Combine(Path.GetDirectoryName(glossaryPath), glsIndexPath);
		}

		public void CreateCommonGlossaryIndexPath()
		{
			TMPath = GetGlossaryIndexPathAtGlossary(m_sFilePath);
		}
		
		/// <summary>
		/// A Common glossary keeps its index beside the glossary file, shared across projects.
		/// Every other context keeps it under the project's index folder.
		/// </summary>
		public void CreateProjectGlossaryIndexPath(string prjPath, string prjName)
		{
			if (m_GlossaryContext == GlossaryContext.Common)
			{
				TMPath = GetGlossaryIndexPathAtGlossary(m_sFilePath);
				// When only the older project-side folder exists, it is moved across. TMPath
				// points at the glossary-side folder whether or not the move succeeds.
				if (!Directory.Exists(TMPath))
				{
					// move from  old location
					String oldTMPath = GetGlossaryIndexPathAtProject(prjPath, prjName, m_sFilePath);
					if (Directory.Exists(oldTMPath))
					{  //move index folder to glossary location
						try
						{
							Directory.Move(oldTMPath, TMPath);
						}
						catch (Exception)
						{
							// the folder is busy, try next time

						}
					}
				}
				// else do nothing, TM exists at common location
			}
			else
			{ // project context for this glossary
				TMPath = GetGlossaryIndexPathAtProject(prjPath, prjName, m_sFilePath);
			}
		}
		
		/// <summary>
		/// Uses this connection's own FilePath and Name, which fits a project connection whose
		/// FilePath is the project folder. The overload below takes both values from the caller
		/// instead.
		/// </summary>
		public void CreateProjectIndexPath()
		{
			string projIndexPath = Path.Combine(m_sFilePath, m_sName + GlobalVariables.IndexFilePathExt);
		    TMPath = Path.Combine(projIndexPath, GlobalVariables.ProjectIndexFolderName);
		}

		public void CreateProjectIndexPath(string prjPath, string prjName)
		{
            string projIndexPath = Path.Combine(prjPath, prjName + GlobalVariables.IndexFilePathExt);
		    TMPath = Path.Combine(projIndexPath, GlobalVariables.ProjectIndexFolderName);
        }
		#endregion

		#region ITMConnection Members
		public TMType Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		public bool Active
		{
			get { return m_bActive; }
			set { m_bActive = value; }
		}

		public string Name
		{
			get { return m_sName; }
			set { m_sName = value; }
		}

		public string FilePath
		{
			get { return m_sFilePath; }
			set { m_sFilePath = value; }
		}

		public string TMPath
		{
			get { return m_sTMPath; }
			set { m_sTMPath = value; }
		}

		public TMGlossaryType GlossaryType
		{
			get { return m_GlossaryType; }
			set { m_GlossaryType = value; }
		}

		public GlossaryContext GlossaryContext
		{
			get { return m_GlossaryContext; }
			set { m_GlossaryContext = value; }
		}

        public int ProjectId
		{
            get { return m_nProjectId; }
            set { m_nProjectId = value; }
		}

		public TMState State
		{
			get { return m_State; }
			set { m_State = value; }
		}

        public string LastError
        {
            get { return m_LastError; }
            set { m_LastError = value; }
        }

        public PLanguage SourceLanguage
		{
            get { return m_SrcLanguage; }
            set { m_SrcLanguage = value; }
		}

        public List<PLanguage> TargetLanguages
		{
            get { return m_TrgLanguages; }
            set { m_TrgLanguages = value; }
		}

		private void LogErrorMessage(string source, Exception ex)
		{
			AddinLogger logger = AddinLogger.Singleton();
			logger.LogMessage(source, ex, PExceptionLogger.eLogLevel.Error); 
		}
		#endregion

		/// <summary>
		/// Returns false only when the file is missing or parsing throws. If ParseLanguages reports
		/// false, the method still returns true and the languages stay as they were. The parser is
		/// given a tab as its separator.
		/// </summary>
		public bool ParseLanguage()
		{
			if (!File.Exists(m_sFilePath))
				return false;

			try
			{
				PLanguageParser parser = new PLanguageParser(m_sFilePath, '\t');
				if (parser.ParseLanguages())
				{
					SourceLanguage = parser.SrcLanguage;
					TargetLanguages = parser.TrgLanguages;
				}
			}
			catch (Exception ex)
			{
				LogErrorMessage("TMConnection.ParseLanguage", ex);
				return false;
			}
			return true;
		}

		#region ICloneable Members

		/// <summary>
		/// MemberwiseClone copies field values, so value fields and strings act independently, but
		/// the TargetLanguages list is the same object in both copies.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		#endregion
	}
}
