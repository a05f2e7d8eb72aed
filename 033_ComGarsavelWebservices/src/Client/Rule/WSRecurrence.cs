/*
 * Client-side wrapper for a recurrence rule data object: a name, an id, a next-occurrence string,
 * and integer arrays for minutes, hours, days, dates and months. The properties read and write
 * only the local data object. update is the single remote operation: it sends the whole object,
 * with tokenParameter, through a borrowed RuleWSRecurrenceService proxy that is returned in a
 * finally block. Equality and hashing use the id alone.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices;
namespace Com.Garsavel.Webservices.Client.Rule
{
	public class WSRecurrence : Com.Garsavel.Webservices.Client.WSObject
	{
		/// <summary>
		/// Static, so every WSRecurrence instance shares this list when borrowing and returning
		/// proxies.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList();

		/// <summary>
		/// Only "getId" is reported as an identifier property, matching the single field that
		/// Equals compares.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(
			new string[] {"getId"});
		public WSRecurrence() : base()
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.RuleWSRecurrence();
		}
		public WSRecurrence(Com.Garsavel.Webservices.Client.WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.RuleWSRecurrence())
		{
		}
		/// <summary>
		/// Wraps an existing data object under the given parent client object.
		/// </summary>
		public WSRecurrence(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		new public Com.Garsavel.Webservices.Data.RuleWSRecurrence getWSRecurrenceDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.RuleWSRecurrence)dataTransferObject;
		}

		/// <summary>
		/// Maps a null data object to null rather than to an empty wrapper.
		/// </summary>
		public static WSRecurrence createWSRecurrence(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.RuleWSRecurrence wSRecurrence)
		{
			if (wSRecurrence == null) 
			{ 
				return null;
			} 
			return new WSRecurrence(wSObject, wSRecurrence);
		}

		/// <summary>
		/// Appends the service name to the base address: a base of B gives B/RuleWSRecurrence.
		/// </summary>
		override protected System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) 
		{
			Com.Garsavel.Webservices.Data.RuleWSRecurrenceService wS = new Com.Garsavel.Webservices.Data.RuleWSRecurrenceService();
			wS.Url = url + "/RuleWSRecurrence";
			return wS;
		}

		/// <summary>
		/// Two recurrences of exactly this class are equal when both have data objects and the same
		/// id, even if their names or schedules differ.
		/// </summary>
		override public bool Equals(object o)
		{
			if (this == o) return true;
			if (o == null || !GetType().Equals(o.GetType())) return false;//this means the object are of the different subclass
			Com.Garsavel.Webservices.Data.RuleWSRecurrence thisTransferObject = getWSRecurrenceDataTransferObject();
			Com.Garsavel.Webservices.Data.RuleWSRecurrence thatTransferObject = ((WSRecurrence)o).getWSRecurrenceDataTransferObject();
			if (thisTransferObject == null || thatTransferObject == null)
			{
				return false;
			}
			if (!thisTransferObject.id.Equals(thatTransferObject.id)) 
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// With id 7 the hash is 31*1+7 = 38; a missing data object gives 0.
		/// </summary>
		override public int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.RuleWSRecurrence wSDataTransferObject = getWSRecurrenceDataTransferObject();
			if (wSDataTransferObject == null) { return 0; }
			result = 31 * result + wSDataTransferObject.id;
			return result;
		}
		override public bool IsIdentifierProperty(string name) 
		{
			return IDENTIFIERS.Contains(name);
		}
		/// <summary>
		/// Held as a string; this class neither parses it nor computes it from the schedule arrays.
		/// </summary>
		public System.String getNextOccurrence 
		{
			get
			{
			System.String result = getWSRecurrenceDataTransferObject().nextOccurrence;
			return result;
		}

			set
			{
			getWSRecurrenceDataTransferObject().nextOccurrence = value;
		}
		}
		public System.String getName 
		{
			get
			{
			System.String result = getWSRecurrenceDataTransferObject().name;
			return result;
		}

			set
			{
			getWSRecurrenceDataTransferObject().name = value;
		}
		}
		/// <summary>
		/// The schedule arrays are passed through as given; this class checks no ranges on them.
		/// </summary>
		public System.Int32[] getDays 
		{
			get
			{
			System.Int32[] result = getWSRecurrenceDataTransferObject().days;
			return result;
		}

			set
			{
			getWSRecurrenceDataTransferObject().days = value;
		}
		}
		public System.Int32[] getHours 
		{
			get
			{
			System.Int32[] result = getWSRecurrenceDataTransferObject().hours;
			return result;
		}

			set
			{
			getWSRecurrenceDataTransferObject().hours = value;
		}
		}
		public System.Int32[] getDates 
		{
			get
			{
			System.Int32[] result = getWSRecurrenceDataTransferObject().dates;
			return result;
		}

			set
			{
			getWSRecurrenceDataTransferObject().dates = value;
		}
		}
		public System.Int32[] getMonths 
		{
			get
			{
			System.Int32[] result = getWSRecurrenceDataTransferObject().months;
			return result;
		}

			set
			{
			getWSRecurrenceDataTransferObject().months = value;
		}
		}
		public System.Int32[] getMinutes 
		{
			get
			{
			System.Int32[] result = getWSRecurrenceDataTransferObject().minutes;
			return result;
		}

			set
			{
			getWSRecurrenceDataTransferObject().minutes = value;
		}
		}
		/// <summary>
		/// The property setters change only the local data object, so update must be called to send
		/// those changes to the server.
		/// </summary>
		virtual public void update()
		{
			Com.Garsavel.Webservices.Data.RuleWSRecurrenceService wS = (Com.Garsavel.Webservices.Data.RuleWSRecurrenceService)getWebService(services, url);
			try {
				wS.update(tokenParameter,getWSRecurrenceDataTransferObject());
			} finally { returnWebService(services, wS); }
		}
	}
}
