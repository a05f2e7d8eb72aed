/*
 * Delegates for project open and close and for index or state changes, plus the contract for one
 * connection to a translation memory: its kind, paths, state, project id, last error, glossary
 * settings and languages.
 */
using System;
using System.Collections.Generic;

using VelnoBex.Data;

namespace VelnoBex
{
    public delegate void CloseProjectHandler(Pass.AddIn.Core.CPAIProject project);
    public delegate void OpenProjectHandler(Pass.AddIn.Core.CPAIProject project);
    public delegate void SetTMIndexStateHandler(TMType type, ITMConnection connection);
    public delegate void SetTMStateHandler(Object sender, EventArgs args);

    /// <summary>
    /// ICloneable's Clone returns object, so callers must cast the copy back to ITMConnection.
    /// </summary>
    public interface ITMConnection : ICloneable
    {
        TMType Type { get; set; }
        bool Active { get; set; }
        String Name { get; set; }
        String FilePath { get; set; }
        String TMPath { get; set; }
        TMState State { get; set; }
        int ProjectId { get; set; }
        String LastError { get; set; }
        TMGlossaryType GlossaryType { get; set; }
        Pass.AddIn.Core.GlossaryContext GlossaryContext { get; set; }
        Tools.PLanguage SourceLanguage { get; set; }
        List<Tools.PLanguage> TargetLanguages { get; set; }

        bool ParseLanguage();
    }
}
