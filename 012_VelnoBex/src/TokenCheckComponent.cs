/*
 * Runs terminology and blocked-word checks on tokens. For each token it reads two option flags
 * from the checker and returns early if neither is set or the token is protected. Otherwise it
 * builds TerminologyCheckData from the project ID, the token's source and target strings and the
 * list languages. It then hands that data synchronously to GlossaryTranslator.CheckToken through a
 * delegate created on ComponentCreated, and writes each returned error message back to the
 * checker.
 */
using System;

using Pass.AddIn.Framework;
using Pass.AddIn.Core;

namespace VelnoBex
{
    internal class TokenCheckComponent : TokenCheck
    {
        /// <summary>
        /// Option IDs passed to GetOption, which reports whether each check is requested.
        /// </summary>
        const int TCO_TERMINOLOGY = 0x01000800;
        const int TCO_BLOCKEDWORD = 0x01001000;

        /// <summary>
        /// Stays null until ComponentCreated fires, so CheckToken depends on that event having run
        /// first.
        /// </summary>
        private CheckTokenHandler CheckTokenJob;

        public TokenCheckComponent()
        {
            ComponentCreated += new EventHandler<EventArgs>(EventsComponent_ComponentCreated);
        }

        private void EventsComponent_ComponentCreated(object sender, EventArgs e)
        {
            CheckTokenJob = new CheckTokenHandler(GlossaryTranslator.CheckToken);
        }

        /// <summary>
        /// Returns 0 after logging when the resource has no project or the property is null, since
        /// unboxing null to int also throws NullReferenceException. Other exceptions propagate to
        /// the caller.
        /// </summary>
        private int GetRuntimeProjectId(CPAIResource resource)
        {
            try 
            {
                CPAIProject proj = resource.GetProject();
                return (int)proj.GetProperty(ProjectProperties.RuntimeId);
            }
            catch (NullReferenceException ex)
            {
                AddinLogger.Singleton().LogMessage("TokenCheckComponent.GetRuntimeProjectId", ex, PExceptionLogger.eLogLevel.Error);
            }

            return 0;
        }

        /// <summary>
        ///  Checks tokens
        /// </summary>
        /// <param name="token">token which should be check</param>
        /// <param name="resource">value of the cpaiResource </param>
        /// <param name="checker">value of the cpaiTokenCheck</param>
        /// <returns>0</returns>
        public override uint CheckToken(CPAIToken token, CPAIResource resource, CPAITokenCheck checker)
        {
            bool checkTerm = false;
            checker.GetOption(TCO_TERMINOLOGY, ref checkTerm);
            bool checkBlock = false;
            checker.GetOption(TCO_BLOCKEDWORD, ref checkBlock);
            // Returns immediately when neither check is requested, before any token or list data
            // is read.
            if (!checkTerm && !checkBlock)
                return 0;

            // Protected tokens are never checked.
            if ((enmProcessStatus)token.GetProperty(enmTokenProperties.TokenProcessStatus, PropSelectionType.VALUE) == enmProcessStatus.Protected)
                return 0;

            bool isCheckTarget = false;
            CPAIListInfo listInfo = null;
            // Fills isCheckTarget and listInfo by reference; Lang1 and Lang2 become the source and
            // target languages of the check.
            resource.GetListInfo(ref isCheckTarget, ref listInfo);

            VelnoBex.Interfaces.ITerminologyCheckData checkData = new Data.TerminologyCheckData();
            checkData.ProjectId = GetRuntimeProjectId(resource);
            // The as-casts give null when a property is not a string.
            checkData.SrcStr = token.GetProperty(enmTokenProperties.TokenOriginalString, PropSelectionType.SOURCE) as String;
            checkData.TrgStr = token.GetProperty(enmTokenProperties.TokenOriginalString, PropSelectionType.TARGET) as String;
            checkData.SrcLang = listInfo.Lang1;
            checkData.TrgLang = listInfo.Lang2;
            checkData.TermCheck = checkTerm;
            checkData.BlockCheck = checkBlock;
            checkData.CheckTarget = isCheckTarget;

            // Runs synchronously; the handler fills ErrMsgList, which is read right after.
            CheckTokenJob(checkData);

            foreach (var item in checkData.ErrMsgList)
            {
                checker.ErrorOutput(token, item);
            }

            return 0;
        }
    }
}
