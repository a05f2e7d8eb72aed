/*
 * Wraps a workgroup on the client side, building on WSGroup. Each remote method gets a
 * UserWSWorkgroupService through getWebService, sends tokenParameter with the current
 * UserWSWorkgroup data object, and returns the service in a finally block. The membership
 * overrides turn a WSUser into its data object and wrap the reply as a plain WSGroup, not a
 * WSWorkgroup. Equality, hashing and identifier names follow the same name-and-id scheme as the
 * other wrappers.
 */
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;
namespace Com.Garsavel.Webservices.Client.User
{
	public class WSWorkgroup : WSGroup
	{
		/// <summary>
		/// Static list shared by all WSWorkgroup instances, separate from the one WSVendor holds.
		/// </summary>
		private static IList services = new ArrayList();
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] { "getName", "getId" });
		public WSWorkgroup()
		{
			dataTransferObject = new UserWSWorkgroup();
		}
		public WSWorkgroup(WSObject wSObject) : base(wSObject, new UserWSWorkgroup())
		{
		}
		public WSWorkgroup(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		public UserWSWorkgroup getWSWorkgroupDataTransferObject()
		{
			return (UserWSWorkgroup)dataTransferObject;
		}
		public static WSWorkgroup createWSWorkgroup(WSObject wSObject, UserWSWorkgroup wSWorkgroup)
		{
			if (wSWorkgroup == null)
			{
				return null;
			}
			return new WSWorkgroup(wSObject, wSWorkgroup);
		}
		/// <summary>
		/// The endpoint is the base url plus "/UserWSWorkgroup", so a base of "svc" gives
		/// "svc/UserWSWorkgroup".
		/// </summary>
		protected override SoapHttpClientProtocol createWebService(string url)
		{
			UserWSWorkgroupService service = new UserWSWorkgroupService();
			service.Url = url + "/UserWSWorkgroup";
			return service;
		}
		/// <summary>
		/// Because GetType must match exactly, a WSWorkgroup never equals a WSGroup, even one with
		/// the same name and id.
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
			UserWSWorkgroup dto1 = getWSWorkgroupDataTransferObject();
			UserWSWorkgroup dto2 = ((WSWorkgroup)o).getWSWorkgroupDataTransferObject();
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
		/// Same 31-based mix of name and id as Equals. For example, name null and id 5 give 31*31+5
		/// = 966.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			UserWSWorkgroup dto = getWSWorkgroupDataTransferObject();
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
		public string[] getAttributes
		{
			get
			{
				string[] result = getWSWorkgroupDataTransferObject().attributes;
				return result;
			}
			set
			{
				getWSWorkgroupDataTransferObject().attributes = value;
			}
		}
		/// <summary>
		/// A null user is sent as a null data object rather than rejected. The reply is wrapped
		/// with WSGroup.createWSGroup, so the result is typed WSGroup with this workgroup as its
		/// parent. This object's own data object is left unchanged.
		/// </summary>
		public override WSGroup addUser(WSUser user)
		{
			UserWSWorkgroupService service = (UserWSWorkgroupService)getWebService(services, url);
			try
			{
				WSUser ws = user;
				UserWSUser dto = null;
				dto = ws == null ? null : ws.getWSUserDataTransferObject();
				UserWSGroup dto_ = service.addUser(tokenParameter, getWSWorkgroupDataTransferObject(), dto);
				WSGroup ws_ = null;
				ws_ = dto_ == null ? null : WSGroup.createWSGroup(this, dto_);
				return ws_;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Takes token, group and user as strings from the caller, so neither this object's token
		/// nor its data object is sent.
		/// </summary>
		public override WSGroup addUser_(string token, string wSGroup, string user)
		{
			UserWSWorkgroupService service = (UserWSWorkgroupService)getWebService(services, url);
			try
			{
				UserWSGroup dto = service.addUser_(token, wSGroup, user);
				WSGroup ws = null;
				ws = dto == null ? null : WSGroup.createWSGroup(this, dto);
				return ws;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public virtual string getAttribute(string attributeName)
		{
			UserWSWorkgroupService service = (UserWSWorkgroupService)getWebService(services, url);
			try
			{
				string dto = service.getAttribute(tokenParameter, getWSWorkgroupDataTransferObject(), attributeName);
				return dto;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Mirrors addUser: a null user passes through as null, and the server's group reply comes
		/// back as a new WSGroup.
		/// </summary>
		public override WSGroup removeUser(WSUser user)
		{
			UserWSWorkgroupService service = (UserWSWorkgroupService)getWebService(services, url);
			try
			{
				WSUser ws = user;
				UserWSUser dto = null;
				dto = ws == null ? null : ws.getWSUserDataTransferObject();
				UserWSGroup dto_ = service.removeUser(tokenParameter, getWSWorkgroupDataTransferObject(), dto);
				WSGroup ws_ = null;
				ws_ = dto_ == null ? null : WSGroup.createWSGroup(this, dto_);
				return ws_;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public override WSGroup removeUser_(string token, string wSGroup, string user)
		{
			UserWSWorkgroupService service = (UserWSWorkgroupService)getWebService(services, url);
			try
			{
				UserWSGroup dto = service.removeUser_(token, wSGroup, user);
				WSGroup ws = null;
				ws = dto == null ? null : WSGroup.createWSGroup(this, dto);
				return ws;
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		public virtual void setAttribute(string attributeName, string attributeValue)
		{
			UserWSWorkgroupService service = (UserWSWorkgroupService)getWebService(services, url);
			try
			{
				service.setAttribute(tokenParameter, getWSWorkgroupDataTransferObject(), attributeName, attributeValue);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// addAttachment runs on the same service instance before setFileAttribute. The
		/// attachedFile argument is also sent as the value.
		/// </summary>
		public virtual void setFileAttribute(string name, string attachedFile)
		{
			UserWSWorkgroupService service = (UserWSWorkgroupService)getWebService(services, url);
			try
			{
				addAttachment(attachedFile, service);
				service.setFileAttribute(tokenParameter, getWSWorkgroupDataTransferObject(), name, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
		/// <summary>
		/// Overrides the group update so the workgroup data object goes to the workgroup endpoint.
		/// No reply is read back.
		/// </summary>
		public override void update()
		{
			UserWSWorkgroupService service = (UserWSWorkgroupService)getWebService(services, url);
			try
			{
				service.update(tokenParameter, getWSWorkgroupDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}
	}
}
