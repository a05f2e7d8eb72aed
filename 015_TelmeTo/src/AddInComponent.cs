using System;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using TelmeTo.Properties;

namespace TelmeTo
{
	/// <summary>
	/// Entry point the host loads: registers the add-in, hands the setup to the translation
	/// component and stops its look-up threads when the host exits.
	/// </summary>
	public class AddInComponent : AddIn
	{
		public override int Initialize( CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin )
		{
			init.Ident = "GARLETOR Server Translation";
			init.ReferFile = "TelmeTo.dll";
			init.Type = AddinType.TranslationMemory;
			init.Name = Resources.strAddInName;
			init.InfoText = Resources.strAddInInfoText;
			return 0;
		}

		public override int Setup()
		{
			TranslationComponent translations = RequestComponent<Translations>() as TranslationComponent;
			if ( translations == null )
				return 1;
			translations.Setup();
			return 0;
		}

		public override int Exit()
		{
			WorldServerTranslation.Abort();
			return base.Exit();
		}
	}
}
