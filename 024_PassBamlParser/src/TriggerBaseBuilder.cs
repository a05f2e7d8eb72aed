using System.Windows;
using Pass.AddIn.LibHelper.BuildingProcess;
using Pass.AddIn.LibHelper.RuntimeDataProviding;
using Pass.AddIn.LibHelper.PlatformServicesProvision;

namespace Pass.BamlParser
{
	/// <summary>
	/// All behaviour comes from PropertyValueBuilder.
	/// </summary>
	internal class TriggerBaseBuilder : PropertyValueBuilder
	{
		public TriggerBaseBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}
	}
}
