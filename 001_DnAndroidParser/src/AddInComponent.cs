namespace DnAndroidParser
{
	using Pass.AddIn.Core;
	using Pass.AddIn.Framework;

	/// <summary>
	/// Entry point the host loads to register this assembly as the parser of Android resource files
	/// and to fetch the error text after a parse fails.
	/// </summary>
	public class AddInComponent : AddIn
	{
		public override int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
		{
			init.Ident = "Android Resource File Parser";
			init.ReferFile = "DnAndroidParser.dll";
			init.Type = AddinType.Parser;
			init.Name = "Android Resource File Parser";
			init.InfoText = "Parses Android string resource files (strings.xml).";

			// The shared Tools (005) log through these application tools.
			PeldeZo.Components.AddInComponent.AppTools = apptools;
			return 0;
		}

		public override int GetErrorText(long err, ref string text)
		{
			switch ((uint)err)
			{
				case PeldeZo.Constants.FileCheckFailed:
					text = PeldeZo.Resources.Strings.errParsingAborted;
					break;
				default:
					return base.GetErrorText(err, ref text);
			}

			return 0;
		}
	}
}
