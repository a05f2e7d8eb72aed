using System.Collections.Generic;
using PeldeZo.Components;
using Pass.AddIn.Core;

namespace PeldeZo.Parsers
{
    /// <summary>
    /// Base class for format parsers; ParserComponent calls InitializeParser and then ParseFile.
    /// </summary>
    internal abstract class FileParser
    {
        #region Fields

        /// <summary>
        /// Source file, which is to be processed by parser
        /// </summary>
        protected string SourceFile;

        /// <summary>
        /// Action assigned to parser
        /// </summary>
        protected enmParsingTypes Action;

        /// <summary>
        /// Host interface to the processed file
        /// </summary>
        protected CPAICustomFile CustomFile;

        /// <summary>
        /// Project settings
        /// </summary>
        protected Setup.ProjectSettings ProjectSettings;

        #endregion

        #region Properties

        /// <summary>
        /// Check variable which determined whether file is in correct format
        /// </summary>
        internal abstract bool IsFileStructureOk { get; }
        /// <summary>
        /// Holds the codes from UnicodeToBarred so BarredToUnicode can restore them.
        /// </summary>
        internal abstract HashSet<string> UnicodeCodesList { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Called always before parsing procedure begins.
        /// </summary>
        /// <param name="sourcefile">Path to source file</param>
        /// <param name="action">Represents target action which should be performed by parser</param>
        /// <param name="customFile">Provides interface to the host</param>
        public virtual void InitializeParser(string sourcefile, enmParsingTypes action, CPAICustomFile customFile)
        {
            SourceFile = sourcefile;
            Action = action;
            CustomFile = customFile;
            // Settings are reloaded from the project on every parse, so edits saved in setup apply
            // to the next parse.
            ProjectSettings = new Setup.ProjectSettings(AddInComponent.Addin, CustomFile.GetProject());
        }

        /// <summary>
        /// Parses source file
        /// </summary>
        internal abstract void ParseFile();
        #endregion

    }
}
