/*
 * Client wrapper around a configuration data object, built by WSMTAdapter and WSMTService from
 * service replies. It adds no remote calls of its own and identifies a configuration by its id
 * alone.
 */
using System;
using System.Collections;

namespace Com.Garsavel.Webservices.Client.Mt
{
	public class WSMTConfiguration : Com.Garsavel.Webservices.Client.Component.WSComponentConfiguration
	{
		public WSMTConfiguration() 
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.MtWSMTConfiguration();
		}

		public WSMTConfiguration(WSObject wSObject) : 
			base(wSObject, new Com.Garsavel.Webservices.Data.MtWSMTConfiguration())
		{
		}

		public WSMTConfiguration(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
			base(wSObject, dataObject)
		{
		}

		public Com.Garsavel.Webservices.Data.MtWSMTConfiguration getWSMTConfigurationDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.MtWSMTConfiguration) dataTransferObject;
		}

		/// <summary>
		/// Null data yields null, so callers get null rather than an empty wrapper.
		/// </summary>
		public static WSMTConfiguration createWSMTConfiguration(WSObject wSObject, Com.Garsavel.Webservices.Data.MtWSMTConfiguration wSMTConfiguration)
		{
			if (wSMTConfiguration == null)
			{
				return null;
			}
			return new WSMTConfiguration(wSObject, wSMTConfiguration);
		}

		/// <summary>
		/// Equal only for the exact same runtime type with non-null data objects whose ids match; a
		/// subclass instance never equals a WSMTConfiguration.
		/// </summary>
		public override bool Equals(Object o)
		{
			if (this == o)
			{
				return true;
			}
			if (o == null || !this.GetType().Equals(o.GetType()))
			{
				return false;
			}
			Com.Garsavel.Webservices.Data.MtWSMTConfiguration self = getWSMTConfigurationDataTransferObject();
			Com.Garsavel.Webservices.Data.MtWSMTConfiguration obj = ((WSMTConfiguration) o).getWSMTConfigurationDataTransferObject();
			if (self == null || obj == null)
			{
				return false;
			}
			if (!(self.id.Equals(obj.id)))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// The hash is 31 + id, so id 12 gives 43, and 0 when there is no data object, in line with
		/// Equals.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.MtWSMTConfiguration self = getWSMTConfigurationDataTransferObject();
			if (self == null)
			{
				return 0;
			}
			result = 31 * result + self.id;
			return result;
		}

		private static readonly System.Collections.IList IDENTIFIERS;

		static WSMTConfiguration()
		{
			string[] tmpIDS = new string[]
			{
				"getId"
			};
			IDENTIFIERS = new ArrayList(tmpIDS);
		}

		/// <summary>
		/// True only for the exact string "getId".
		/// </summary>
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}
	}
}
