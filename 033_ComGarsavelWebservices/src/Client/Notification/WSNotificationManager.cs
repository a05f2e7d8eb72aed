/*
 * Client-side proxy that reads and changes notification settings and sends notifications through a
 * remote SOAP service. Every remote method gets a service stub by calling getWebService with the
 * shared static services list and the url, passes tokenParameter as the first argument, and hands
 * the stub to returnWebService in a finally block, so the stub goes back even when the call
 * throws. WSUser arguments are unwrapped to their UserWSUser transfer objects before sending, and
 * returned transfer objects are wrapped as WSUser or WSNotification with this manager as their
 * parent. Each public sendNotification overload forwards to a numbered method, and methods ending
 * in an underscore take plain strings where the others take WSUser objects.
 */
using System;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Notification
{
	/// <summary>
	/// Carries no identifying fields of its own, so its equality and hashing depend only on whether
	/// a transfer object is present.
	/// </summary>
	public class WSNotificationManager: WSObject
	{
		/// <summary>
		/// Builds a standalone manager with an empty transfer object and does not call the base
		/// constructor that takes a parent WSObject.
		/// </summary>
		public WSNotificationManager()
		{
			this.dataTransferObject = new NotificationWSNotificationManager();
		}

		/// <summary>
		/// Links the manager to a parent WSObject and gives it a new, empty transfer object.
		/// </summary>
		public WSNotificationManager(WSObject wSObject): base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new NotificationWSNotificationManager())
		{
		}

		/// <summary>
		/// Uses the given data object as the transfer object;
		/// getWSNotificationManagerDataTransferObject later casts it, so it must be a
		/// NotificationWSNotificationManager or null.
		/// </summary>
		public WSNotificationManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject): base(wSObject, dataObject)
		{
		}

		/// <summary>
		/// The cast goes through object, so a transfer object of another type throws
		/// InvalidCastException here, while a null transfer object returns null.
		/// </summary>
		public NotificationWSNotificationManager getWSNotificationManagerDataTransferObject()
		{
			return (NotificationWSNotificationManager) (object) dataTransferObject;
		}

		/// <summary>
		/// Returns null when given null, so callers can wrap a possibly missing server result
		/// without checking it first.
		/// </summary>
		public static WSNotificationManager createWSNotificationManager(WSObject wSObject, NotificationWSNotificationManager wSNotificationManager)
		{
			if (wSNotificationManager == null)
				return null;
			else
				return new WSNotificationManager(wSObject, (Com.Garsavel.Webservices.Data.WSObject) wSNotificationManager);
		}

		/// <summary>
		/// Static, so every manager instance passes this same list to getWebService and
		/// returnWebService.
		/// </summary>
		static System.Collections.IList services =	new System.Collections.ArrayList();

		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(String url)
		{
			NotificationWSNotificationManagerService service = new NotificationWSNotificationManagerService();
			// Appends the service name to the base url, for example "base" becomes
			// "base/NotificationWSNotificationManager".
			service.Url = url + "/NotificationWSNotificationManager";
			return service;
		}

		/// <summary>
		/// No fields are compared: two managers of the same runtime type are equal whenever both
		/// hold a non-null transfer object, whatever that object contains.
		/// </summary>
		public override bool Equals(object o)
		{
			NotificationWSNotificationManager val;
			NotificationWSNotificationManager compareVal;
			if (this == o)
				return true;
			// GetType is compared exactly, so an instance of a derived class never equals a plain
			// WSNotificationManager.
			if (o == null || !(this.GetType().Equals(o.GetType())))
				return false;
			val = getWSNotificationManagerDataTransferObject();
			compareVal = ((WSNotificationManager) o).getWSNotificationManagerDataTransferObject();
			// A manager with no transfer object is unequal to every other instance except itself,
			// because the identity check above runs first.
			if ((val == null) || (compareVal == null))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns 1 when a transfer object is present and 0 when it is not. This matches Equals,
		/// since two equal managers both hold transfer objects and both hash to 1.
		/// </summary>
		public override int GetHashCode()
		{
			int code = 1;
			NotificationWSNotificationManager val = getWSNotificationManagerDataTransferObject();
			if (val == null)
			{
				return 0;
			}
			return code;
		}

		/// <summary>
		/// Empty list, so IsIdentifierProperty returns false for every name.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS =	new System.Collections.ArrayList(new String[] {});

		public override bool IsIdentifierProperty(String name)
		{
			return IDENTIFIERS.Contains(name);
		}

		public virtual String getAdditionalText()
		{
			// The cast assumes getWebService hands back a stub built by createWebService above.
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// Returns the server's string unchanged, including null.
				String _return =	service.getAdditionalText(tokenParameter);
				return _return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual WSUser getContactUser()
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				UserWSUser _return =	service.getContactUser(tokenParameter);
				WSUser _greturn =	null;
				// A null user from the server stays null instead of being wrapped.
				_greturn = ( _return == null)? null
				 : WSUser.createWSUser(this, _return);
				return _greturn;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual String getFromAddress()
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				String _return =	service.getFromAddress(tokenParameter);
				return _return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual int getNotificationInterval()
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				int _return =	service.getNotificationInterval(tokenParameter);
				return _return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual WSNotification[] getNotifications(WSUser user)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				WSUser _p_user =	user;
				UserWSUser _p =	null;
				// A null user is sent to the service as a null transfer object.
				_p = ( _p_user == null)? null:	_p_user.getWSUserDataTransferObject();
				NotificationWSNotification[] _return =	service.getNotifications(tokenParameter, _p);
				// The result keeps the server's length and order. For example, three entries with
				// a null in the middle become [wrapper, null, wrapper].
				WSNotification[] _greturn =	new WSNotification[_return.Length];
				for (int _greturn_i=0;
				_greturn_i<_return.Length; _greturn_i++)
				{
					// Each wrapper gets this manager as its parent WSObject.
					_greturn[_greturn_i] = (_return[_greturn_i] == null)? null
					: WSNotification.createWSNotification(this,
					_return[_greturn_i]);
				}
				return _greturn;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Same as getNotifications, but the user is named by a string and sent as given.
		/// </summary>
		public virtual WSNotification[] getNotifications_(String user)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				NotificationWSNotification[] _return =	service.getNotifications_(tokenParameter, user);
				WSNotification[] _greturn =	new WSNotification[_return.Length];
				for (int _greturn_i=0;
				_greturn_i<_return.Length; _greturn_i++)
				{
					_greturn[_greturn_i] = (_return[_greturn_i] == null)? null
					: WSNotification.createWSNotification(this,
					_return[_greturn_i]);
				}
				return _greturn;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual String getSmtpServer()
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				String _return =	service.getSmtpServer(tokenParameter);
				return _return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void sendNotification(String recipients, String subject, String body)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// Recipients, subject and body are forwarded unchanged as single strings.
				service.sendNotification(tokenParameter, recipients, subject,	body);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to the virtual sendNotification2, so overriding that method also changes this
		/// overload.
		/// </summary>
		public virtual void sendNotification(WSUser[] recipients, String subject, String body)
		{
			sendNotification2(recipients, subject, body);
		}

		public virtual void sendNotification2(WSUser[] recipients, String subject, String body)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				WSUser[] p_recipients =	recipients;
				// The recipients array itself must not be null, because reading its Length throws
				// before any request is sent. Null elements are allowed and are sent as null.
				UserWSUser[] _recipients =	new UserWSUser[p_recipients.Length];
				for (int i=0; (i<_recipients.Length); i++)
				{
					_recipients[i] = ( p_recipients[i] == null)? null
					: p_recipients[i].getWSUserDataTransferObject();
				}
				// Sends the converted array, whose length and order match the caller's array.
				service.sendNotification2(tokenParameter, _recipients, subject,	body);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void sendNotification2_(String[] recipients, String subject, String body)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// Recipients are sent as a string array without conversion.
				service.sendNotification2_(tokenParameter, recipients, subject,	body);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to sendNotification3 with a single recipients string and a WSUser sender.
		/// </summary>
		public virtual void sendNotification(WSUser sender, String recipients, String subject, String body)
		{
			sendNotification3(sender, recipients, subject, body);
		}

		public virtual void sendNotification3(WSUser sender, String recipients, String subject, String body)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				WSUser _p_sender =	sender;
				UserWSUser _sender =	null;
				// A null sender is sent as null rather than rejected on the client.
				_sender = ( _p_sender == null)? null	: _p_sender.getWSUserDataTransferObject();
				service.sendNotification3(tokenParameter, _sender, recipients,	subject, body);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void sendNotification3_(String sender, String recipients, String subject, String body)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// The sender and the recipients are both plain strings and are forwarded
				// unchanged.
				service.sendNotification3_(tokenParameter, sender, recipients,	subject, body);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to sendNotification4, which converts both the sender and the recipient array.
		/// </summary>
		public virtual void sendNotification(WSUser sender, WSUser[] recipients, String subject, String body)
		{
			sendNotification4(sender, recipients, subject, body);
		}

		public virtual void sendNotification4(WSUser sender, WSUser[] recipients, String subject, String body)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				WSUser _p_sender =	sender;
				UserWSUser _sender =	null;
				_sender = ( _p_sender == null)? null	: _p_sender.getWSUserDataTransferObject();
				WSUser[] p_recipients =	recipients;
				// The recipient array must not be null, for the same reason as in
				// sendNotification2. Its null elements are sent as null.
				UserWSUser[] _recipients =	new UserWSUser[p_recipients.Length];
				for (int i=0; (i<_recipients.Length); i++)
				{
					_recipients[i] = ( p_recipients[i] == null)? null
					: p_recipients[i].getWSUserDataTransferObject();
				}
				service.sendNotification4(tokenParameter, _sender, _recipients,	subject, body);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void sendNotification4_(String sender, String[] recipients, String subject, String body)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// Sends a string sender and string recipients directly.
				service.sendNotification4_(tokenParameter, sender, recipients,	subject, body);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Attachment overload that forwards to sendNotification5.
		/// </summary>
		public virtual void sendNotification(String recipients, String subject, String body, String[] attachedFile)
		{
			sendNotification5(recipients, subject, body, attachedFile);
		}

		public virtual void sendNotification5(String recipients, String subject, String body, String[] attachedFile)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// addAttachment runs on the stub before the send call, and the same attachedFile
				// array is also passed to the send. If addAttachment throws, no request is sent,
				// but the stub is still returned in finally.
				addAttachment(attachedFile, service);
				service.sendNotification5(tokenParameter, recipients, subject,	body, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void sendNotification5_(String recipients, String subject, String body, String[] attachedFile)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// Same steps as sendNotification5, but calls the service's underscore method.
				addAttachment(attachedFile, service);
				service.sendNotification5_(tokenParameter, recipients, subject,	body, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to sendNotification6, the WSUser-array variant with attachments.
		/// </summary>
		public virtual void sendNotification(WSUser[] recipients, String subject, String body, String[] attachedFile)
		{
			sendNotification6(recipients, subject, body, attachedFile);
		}

		public virtual void sendNotification6(WSUser[] recipients, String subject, String body, String[] attachedFile)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// The attachments are added before the recipients are converted, so a null
				// recipient array throws only after addAttachment has already run on the stub.
				addAttachment(attachedFile, service);
				WSUser[] p_recipients =	recipients;
				UserWSUser[] _recipients =	new UserWSUser[p_recipients.Length];
				for (int i=0; (i<_recipients.Length); i++)
				{
					_recipients[i] = ( p_recipients[i] == null)? null
					: p_recipients[i].getWSUserDataTransferObject();
				}
				service.sendNotification6(tokenParameter, _recipients, subject,	body, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void sendNotification6_(String[] recipients, String subject, String body, String[] attachedFile)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// String-recipient variant: the attachments are added, then the send is made with
				// no conversion.
				addAttachment(attachedFile, service);
				service.sendNotification6_(tokenParameter, recipients, subject,	body, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to sendNotification7, which combines a WSUser sender, a recipients string and
		/// attachments.
		/// </summary>
		public virtual void sendNotification(WSUser sender, String recipients, String subject, String body, String[] attachedFile)
		{
			sendNotification7(sender, recipients, subject, body, attachedFile);
		}

		public virtual void sendNotification7(WSUser sender, String recipients, String subject, String body, String[] attachedFile)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				addAttachment(attachedFile, service);
				WSUser _p_sender =	sender;
				UserWSUser _sender =	null;
				// The sender is unwrapped after the attachments are added, and a null sender is
				// sent as null.
				_sender = ( _p_sender == null)? null	: _p_sender.getWSUserDataTransferObject();
				service.sendNotification7(tokenParameter, _sender, recipients,	subject, body, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void sendNotification7_(String sender, String recipients, String subject, String body, String[] attachedFile)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// Only the attachments are added; the string sender and recipients pass through
				// unchanged.
				addAttachment(attachedFile, service);
				service.sendNotification7_(tokenParameter, sender, recipients,	subject, body, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to sendNotification8, the variant that takes a WSUser sender, WSUser recipients
		/// and attachments.
		/// </summary>
		public virtual void sendNotification(WSUser sender, WSUser[] recipients, String subject, String body, String[] attachedFile)
		{
			sendNotification8(sender, recipients, subject, body, attachedFile);
		}

		public virtual void sendNotification8(WSUser sender, WSUser[] recipients, String subject, String body, String[] attachedFile)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				addAttachment(attachedFile, service);
				WSUser _p_sender =	sender;
				UserWSUser _sender =	null;
				_sender = ( _p_sender == null)? null	: _p_sender.getWSUserDataTransferObject();
				WSUser[] p_recipients =	recipients;
				// Conversion follows the same rules as sendNotification4: the array must be
				// non-null and its null elements stay null.
				UserWSUser[] _recipients =	new UserWSUser[p_recipients.Length];
				for (int i=0; (i<_recipients.Length); i++)
				{
					_recipients[i] = ( p_recipients[i] == null)? null
					: p_recipients[i].getWSUserDataTransferObject();
				}
				service.sendNotification8(tokenParameter, _sender, _recipients,	subject, body, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void sendNotification8_(String sender, String[] recipients, String subject, String body, String[] attachedFile)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// The all-string variant with attachments, following the same add-then-send order
				// as the other attachment methods.
				addAttachment(attachedFile, service);
				service.sendNotification8_(tokenParameter, sender, recipients,	subject, body, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void setAdditionalText(String text)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// The text is sent unchanged, and the client does not check it.
				service.setAdditionalText(tokenParameter, text);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void setContactUser(WSUser user)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				WSUser _p_user =	user;
				UserWSUser _p =	null;
				// Passing null sends a null transfer object instead of throwing.
				_p = ( _p_user == null)? null:	_p_user.getWSUserDataTransferObject();
				service.setContactUser(tokenParameter, _p);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void setContactUser_(String user)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// The user is identified by a string, not by a WSUser.
				service.setContactUser_(tokenParameter, user);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void setFromAddress(String address)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// The address is sent as given; the client does not check its format.
				service.setFromAddress(tokenParameter, address);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void setNotificationInterval(int interval)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// The interval is forwarded with no range check on the client, so zero or negative
				// values reach the service unchanged.
				service.setNotificationInterval(tokenParameter, interval);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void setSmtpServer(String server)
		{
			NotificationWSNotificationManagerService service =	(NotificationWSNotificationManagerService) getWebService(services,	url);
			try
			{
				// The server name is forwarded unchanged; like the other setters, it returns
				// nothing from the service.
				service.setSmtpServer(tokenParameter, server);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
	}
}
