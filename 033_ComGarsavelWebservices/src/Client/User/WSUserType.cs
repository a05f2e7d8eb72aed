/*
 * Wraps a user-type data object on the client side. Constructors attach either a fresh
 * UserWSUserType or a supplied data object, and getName reads and writes that object's name
 * directly. Equality and hashing both come from the data object's name and id, so separate
 * wrappers holding the same values compare equal and hash alike. IsIdentifierProperty reports
 * which property names make up that identity.
 */
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;
namespace Com.Garsavel.Webservices.Client.User
{
	public class WSUserType : WSObject
	{
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] { "getName", "getId" });
		public WSUserType()
		{
			dataTransferObject = new UserWSUserType();
		}
		public WSUserType(WSObject wSObject) : base(wSObject, new UserWSUserType())
		{
		}
		public WSUserType(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		public UserWSUserType getWSUserTypeDataTransferObject()
		{
			return (UserWSUserType)dataTransferObject;
		}
		public static WSUserType createWSUserType(WSObject wSObject, UserWSUserType wSUserType)
		{
			if (wSUserType == null)
			{
				return null;
			}
			return new WSUserType(wSObject, wSUserType);
		}
		/// <summary>
		/// Both sides must have exactly the same runtime type, so a subclass instance never equals
		/// a base instance. A missing data object on either side gives false, unless both
		/// references are the same object.
		/// </summary>
		public override bool Equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			if (o == null || !(GetType().Equals(o.GetType())))
			{
				return false;
			}
			UserWSUserType dto1 = getWSUserTypeDataTransferObject();
			UserWSUserType dto2 = ((WSUserType)o).getWSUserTypeDataTransferObject();
			if (dto1 == null || dto2 == null)
			{
				return false;
			}
			if (!(object.Equals(dto1.name, dto2.name)))
			{
				return false;
			}
			if (!(dto1.id.Equals(dto2.id)))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Mixes name and then id with the multiplier 31. For example, name null and id 7 give
		/// 31*1+0 = 31, then 31*31+7 = 968. When there is no data object the result is 0.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			UserWSUserType dto = getWSUserTypeDataTransferObject();
			if (dto == null)
			{
				return 0;
			}
			result = 31 * result + ((dto.name == null) ? 0 : dto.name.GetHashCode());
			result = 31 * result + dto.id;
			return result;
		}
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}
		public string getName
		{
			get
			{
				return getWSUserTypeDataTransferObject().name;
			}
			set
			{
				getWSUserTypeDataTransferObject().name = value;
			}
		}
	}
}
