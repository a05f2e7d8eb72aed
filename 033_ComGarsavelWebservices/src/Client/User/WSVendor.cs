/*
 * Wraps a vendor record on the client side. The properties read and write fields of the wrapped
 * UserWSVendor directly, with no network call. Each remote method gets a UserWSVendorService
 * through getWebService, sends tokenParameter with the current data object, and hands the service
 * back through returnWebService in a finally block. Replies are wrapped again as WSCostModel,
 * WSUser or WSVendor, with this vendor passed as their parent WSObject. Methods ending in an
 * underscore take a caller-supplied token and vendor string instead of this object's data.
 */
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Costmodel;
using Com.Garsavel.Webservices.Data;
namespace Com.Garsavel.Webservices.Client.User
{
	public class WSVendor : WSObject
	{
		/// <summary>
		/// Static, so every WSVendor instance shares this one list when getting and returning
		/// services. WSWorkgroup keeps its own separate list.
		/// </summary>
		private static IList services = new ArrayList();
		/// <summary>
		/// Property names checked by IsIdentifierProperty. ArrayList.Contains matches them exactly
		/// and case-sensitively, and a null name is never found.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] { "getName", "getId" });
		public WSVendor()
		{
			dataTransferObject = new UserWSVendor();
		}
		public WSVendor(WSObject wSObject) : base(wSObject, new UserWSVendor())
		{
		}
		public WSVendor(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		public UserWSVendor getWSVendorDataTransferObject()
		{
			return (UserWSVendor)dataTransferObject;
		}
		public static WSVendor createWSVendor(WSObject wSObject, UserWSVendor wSVendor)
		{
			if (wSVendor == null)
			{
				return null;
			}
			return new WSVendor(wSObject, wSVendor);
		}
		/// <summary>
		/// Builds the endpoint by appending "/UserWSVendor" to the base url, so a base of "svc"
		/// gives "svc/UserWSVendor".
		/// </summary>
		protected override SoapHttpClientProtocol createWebService(string url)
		{
			UserWSVendorService service = new UserWSVendorService();
			service.Url = url + "/UserWSVendor";
			return service;
		}
		/// <summary>
		/// Identity is name plus id only. Contact fields, notes and attributes are ignored, and
		/// both sides must be exactly WSVendor at runtime.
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
			UserWSVendor dto1 = getWSVendorDataTransferObject();
			UserWSVendor dto2 = ((WSVendor)o).getWSVendorDataTransferObject();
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
		/// Uses the same name and id as Equals, so equal vendors hash alike. With name null and id
		/// 3 the result is 31*31+3 = 964; with no data object it is 0.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			UserWSVendor dto = getWSVendorDataTransferObject();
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
				return getWSVendorDataTransferObject().name;
			}
			set
			{
				getWSVendorDataTransferObject().name = value;
			}
		}
		public string getContactName
		{
			get
			{
				string result = getWSVendorDataTransferObject().contactName;
				return result;
			}
			set
			{
				getWSVendorDataTransferObject().contactName = value;
			}
		}
		public string getDescription
		{
			get
			{
				string result = getWSVendorDataTransferObject().description;
				return result;
			}
			set
			{
				getWSVendorDataTransferObject().description = value;
			}
		}
		public string getContactPhone
		{
			get
			{
				string result = getWSVendorDataTransferObject().contactPhone;
				return result;
			}
			set
			{
				getWSVendorDataTransferObject().contactPhone = value;
			}
		}
		public string getOtherContact
		{
			get
			{
				string result = getWSVendorDataTransferObject().otherContact;
				return result;
			}
			set
			{
				getWSVendorDataTransferObject().otherContact = value;
			}
		}
		public string getContactEmail
		{
			get
			{
				string result = getWSVendorDataTransferObject().contactEmail;
				return result;
			}
			set
			{
				getWSVendorDataTransferObject().contactEmail = value;
			}
		}
		public string getNotes
		{
			get
			{
				string result = getWSVendorDataTransferObject().notes;
				return result;
			}
			set
			{
				getWSVendorDataTransferObject().notes = value;
			}
		}
		/// <summary>
		/// The getter returns the data object's own array, so changing its elements changes the
		/// wrapped data without going through the setter.
		/// </summary>
		public string[] getAttributes
		{
			get
			{
				string[] result = getWSVendorDataTransferObject().attributes;
				return result;
			}
			set
			{
				getWSVendorDataTransferObject().attributes = value;
			}
		}
		public string getAddress
		{
			get
			{
				string result = getWSVendorDataTransferObject().address;
				return result;
			}
			set
			{
				getWSVendorDataTransferObject().address = value;
			}
		}
		/// <summary>
		/// Sends the current local data object along with the attribute name. The finally block
		/// returns the service even when the call throws.
		/// </summary>
		public virtual string getAttribute(string attributeName)
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				string dto = service.getAttribute(tokenParameter, getWSVendorDataTransferObject(), attributeName);
				return dto;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Converts the reply one for one, keeping length and order, and a null entry stays null
		/// instead of being wrapped. A null array from the service would throw at dtoArr.Length;
		/// the finally block still returns the service.
		/// </summary>
		public virtual WSCostModel[] getCostModels()
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				CostmodelWSCostModel[] dtoArr = service.getCostModels(tokenParameter, getWSVendorDataTransferObject());
				WSCostModel[] wSArr = new WSCostModel[dtoArr.Length];
				for (int idx = 0; idx < wSArr.Length; idx++)
				{
					wSArr[idx] = dtoArr[idx] == null ? null : WSCostModel.createWSCostModel(this, dtoArr[idx]);
				}
				return wSArr;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Same conversion as getCostModels, but the caller supplies the token and vendor as
		/// strings, so this object's token and data object are not sent.
		/// </summary>
		public virtual WSCostModel[] getCostModels_(string token, string wSVendor)
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				CostmodelWSCostModel[] dtoArr = service.getCostModels_(token, wSVendor);
				WSCostModel[] wSArr = new WSCostModel[dtoArr.Length];
				for (int idx = 0; idx < wSArr.Length; idx++)
				{
					wSArr[idx] = dtoArr[idx] == null ? null : WSCostModel.createWSCostModel(this, dtoArr[idx]);
				}
				return wSArr;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Wraps each returned UserWSUser as a WSUser whose parent is this vendor. Null entries
		/// remain null.
		/// </summary>
		public virtual WSUser[] getUsers()
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				UserWSUser[] dtoArr = service.getUsers(tokenParameter, getWSVendorDataTransferObject());
				WSUser[] wSArr = new WSUser[dtoArr.Length];
				for (int idx = 0; idx < wSArr.Length; idx++)
				{
					wSArr[idx] = dtoArr[idx] == null ? null : WSUser.createWSUser(this, dtoArr[idx]);
				}
				return wSArr;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public virtual WSUser[] getUsers_(string token, string wSVendor)
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				UserWSUser[] dtoArr = service.getUsers_(token, wSVendor);
				WSUser[] wSArr = new WSUser[dtoArr.Length];
				for (int idx = 0; idx < wSArr.Length; idx++)
				{
					wSArr[idx] = dtoArr[idx] == null ? null : WSUser.createWSUser(this, dtoArr[idx]);
				}
				return wSArr;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Sends the name and value together with the current data object. The local attributes
		/// array is not changed here.
		/// </summary>
		public virtual void setAttribute(string attributeName, string attributeValue)
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				service.setAttribute(tokenParameter, getWSVendorDataTransferObject(), attributeName, attributeValue);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// addAttachment is called on the same service instance before setFileAttribute. The
		/// attachedFile argument is also sent as the attribute value.
		/// </summary>
		public virtual void setFileAttribute(string name, string attachedFile)
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				addAttachment(attachedFile, service);
				service.setFileAttribute(tokenParameter, getWSVendorDataTransferObject(), name, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Turns each WSUser into its data object, keeping nulls, and sends the whole array; a null
		/// users array throws at its Length. The reply comes back as a new WSVendor while this
		/// object's data object stays as it was, so callers needing the server's state should use
		/// the returned value.
		/// </summary>
		public virtual WSVendor setUsers(WSUser[] users)
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				WSUser[] wSArr = users;
				UserWSUser[] dtoArr = new UserWSUser[wSArr.Length];
				for (int idx = 0; idx < dtoArr.Length; idx++)
				{
					dtoArr[idx] = wSArr[idx] == null ? null : wSArr[idx].getWSUserDataTransferObject();
				}
				UserWSVendor dto = service.setUsers(tokenParameter, getWSVendorDataTransferObject(), dtoArr);
				WSVendor ws = null;
				ws = dto == null ? null : createWSVendor(this, dto);
				return ws;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public virtual WSVendor setUsers_(string token, string wSVendor, string[] users)
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				UserWSVendor dto = service.setUsers_(token, wSVendor, users);
				WSVendor ws = null;
				ws = dto == null ? null : createWSVendor(this, dto);
				return ws;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Sends the current data object, including any changes made through the property setters.
		/// Nothing is read back into this object.
		/// </summary>
		public virtual void update()
		{
			UserWSVendorService service = (UserWSVendorService)getWebService(services, url);
			try
			{
				service.update(tokenParameter, getWSVendorDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}
	}
}
