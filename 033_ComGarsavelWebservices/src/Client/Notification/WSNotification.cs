/*
 * Client wrapper for a notification that ties together a user, an asset string and a rule,
 * identified by its id alone. It makes no remote calls. The user and rule properties convert
 * between client wrappers and data objects each time they are read or written.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Client.Asset;
using Com.Garsavel.Webservices.Client.Rule;
using Com.Garsavel.Webservices.Client.User;

namespace Com.Garsavel.Webservices.Client.Notification
{
	public class WSNotification : WSObject
	{
		public WSNotification() 
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.NotificationWSNotification();
		}

		public WSNotification(WSObject wSObject) : 
			base(wSObject, new Com.Garsavel.Webservices.Data.NotificationWSNotification())
		{
		}

		public WSNotification(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
			base(wSObject, dataObject)
		{
		}

		public Com.Garsavel.Webservices.Data.NotificationWSNotification getWSNotificationDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.NotificationWSNotification) dataTransferObject;
		}

		public static WSNotification createWSNotification(WSObject wSObject, Com.Garsavel.Webservices.Data.NotificationWSNotification wSNotification)
		{
			if (wSNotification == null)
			{
				return null;
			}
			return new WSNotification(wSObject, wSNotification);
		}

		/// <summary>
		/// Equal only for the same runtime type with both data objects present and matching ids;
		/// user, asset and rule are ignored.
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
			Com.Garsavel.Webservices.Data.NotificationWSNotification self = getWSNotificationDataTransferObject();
			Com.Garsavel.Webservices.Data.NotificationWSNotification obj = ((WSNotification) o).getWSNotificationDataTransferObject();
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
		/// The hash is 31 + id, so id 100 gives 131, and 0 without a data object.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.NotificationWSNotification self = getWSNotificationDataTransferObject();
			if (self == null)
			{
				return 0;
			}
			result = 31 * result + self.id;
			return result;
		}

		private static readonly System.Collections.IList IDENTIFIERS;

		static WSNotification()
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

		/// <summary>
		/// Each read wraps the stored user data in a new WSUser with this notification as parent,
		/// so repeated reads give different instances. The setter stores the wrapper's data object,
		/// and null clears it.
		/// </summary>
		public WSUser getUser
		{
			get
			{
				Com.Garsavel.Webservices.Data.UserWSUser data = getWSNotificationDataTransferObject().user;
				if (data == null)
				{
					return null;
				}
				WSUser retVal = null;
				retVal = data == null?null:WSUser.createWSUser(this, data);
				return retVal;
			}
			set
			{
				WSUser val = value;
				Com.Garsavel.Webservices.Data.UserWSUser data = null;
				data = val == null?null:val.getWSUserDataTransferObject();
				getWSNotificationDataTransferObject().user = data;
			}
		}


		/// <summary>
		/// Stored as a plain string, not wrapped.
		/// </summary>
		public string getAsset
		{
			get
			{
				string retVal = getWSNotificationDataTransferObject().asset;
				return retVal;
			}
			set
			{
				getWSNotificationDataTransferObject().asset = value;
			}
		}


		/// <summary>
		/// Works like the user property: a new WSRule for each read, and a null value passes
		/// through both ways.
		/// </summary>
		public WSRule getRule
		{
			get
			{
				Com.Garsavel.Webservices.Data.RuleWSRule data = getWSNotificationDataTransferObject().rule;
				if (data == null)
				{
					return null;
				}
				WSRule retVal = null;
				retVal = data == null?null:WSRule.createWSRule(this, data);
				return retVal;
			}
			set
			{
				Com.Garsavel.Webservices.Client.Rule.WSRule val = value;
				Com.Garsavel.Webservices.Data.RuleWSRule data = null;
				data = val == null?null:val.getWSRuleDataTransferObject();
				getWSNotificationDataTransferObject().rule = data;
			}
		}
	}
}
