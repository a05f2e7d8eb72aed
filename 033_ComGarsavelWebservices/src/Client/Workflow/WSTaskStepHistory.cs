/*
 * Wraps a single task-step history transfer object, exposing its date, acting user, description
 * and event type as read-write properties that go straight through to that object. Identity rests
 * on the numeric id alone. Equals and GetHashCode use only the id, IsIdentifierProperty accepts
 * only "getId", and the other fields play no part in either.
 */
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;
using System.Collections;
using System.Web.Services.Protocols;

namespace Com.Garsavel.Webservices.Client.Workflow
{
	/// <summary>Represents step history for a task step.  You can get these objects from a WSTaskHistory.</summary>
	public class WSTaskStepHistory : WSObject
	{
		/// <summary>
		/// Only the name "getId" is reported as an identifier property.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] {"getId"});
		public WSTaskStepHistory()
		{
			dataTransferObject = new WorkflowWSTaskStepHistory();
		}
		public WSTaskStepHistory(WSObject wSObject) : base(wSObject, new WorkflowWSTaskStepHistory())
		{
		}
		public WSTaskStepHistory(WSObject wSObject, Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		
		public WorkflowWSTaskStepHistory getWSTaskStepHistoryDataTransferObject()
		{
			// Casts the inherited field that all properties share. An instance built around a
			// different data type throws InvalidCastException here.
			return (WorkflowWSTaskStepHistory) dataTransferObject;
		}
		
		/// <summary>
		/// Returns null for a null transfer object, so arrays with empty slots can be wrapped
		/// element by element.
		/// </summary>
		public static WSTaskStepHistory createWSTaskStepHistory(WSObject wSObject, WorkflowWSTaskStepHistory wSTaskStepHistory)
		{
			if (wSTaskStepHistory == null) {
				return null;
			}
			return new WSTaskStepHistory(wSObject, wSTaskStepHistory);
		}
		
		public override bool Equals(object o)
		{
			if (this == o) return true;
			if (o == null || !GetType().Equals(o.GetType())) return false;
		
			WorkflowWSTaskStepHistory wsTaskStepHistory = getWSTaskStepHistoryDataTransferObject();
			WorkflowWSTaskStepHistory compareObject = ((WSTaskStepHistory) o).getWSTaskStepHistoryDataTransferObject();
			if (wsTaskStepHistory == null || compareObject == null) {
				return false;
			}
			// Only id is compared. Two entries with the same id but a different date, user or
			// description are equal.
			if (!wsTaskStepHistory.id.Equals(compareObject.id)) {
				return false;
			}
			return true;
		}
		
		public override int GetHashCode()
		{
			int result = 1;
			WorkflowWSTaskStepHistory wsTaskStepHistory = getWSTaskStepHistoryDataTransferObject();
			if (wsTaskStepHistory == null) {
				return 0;
			}
			// For id 7 this gives 31*1+7 = 38. Equal ids always hash alike, which matches Equals.
			result = 31 * result + wsTaskStepHistory.id;
			return result;
		}
		
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}
		
		public System.DateTime getDate
		{
			get
			{
				// DateTime is a value type, so the caller receives a copy and must use the setter
				// to change the stored date.
				System.DateTime date = getWSTaskStepHistoryDataTransferObject().date;
				return date;
			}
			set
			{
				getWSTaskStepHistoryDataTransferObject().date = value;
			}
		}
		
		public WSUser getUser
		{
			get
			{
				UserWSUser user = getWSTaskStepHistoryDataTransferObject().user;
				if (user == null) {
					return null;
				}
				WSUser returnObject = null;
				// The wrapper gets this step as its owner, and a null user comes back as null.
				returnObject = (user == null) ? null : WSUser.createWSUser(this, user);
				return returnObject;
			}
			set
			{
				WSUser user = value;
				UserWSUser userData = null;
				// Assigning null clears the user on the transfer object.
				userData = (user == null) ? null : user.getWSUserDataTransferObject();
				getWSTaskStepHistoryDataTransferObject().user = userData;
			}
		}
		
		public string getDescription
		{
			get
			{
				string description = getWSTaskStepHistoryDataTransferObject().description;
				return description;
			}
			set
			{
				getWSTaskStepHistoryDataTransferObject().description = value;
			}
		}
		
		public Com.Garsavel.Webservices.Data.WorkflowWSTaskStepHistoryEventType getEventType
		{
			get
			{
				return getWSTaskStepHistoryDataTransferObject().eventType;
			}
			set
			{
				getWSTaskStepHistoryDataTransferObject().eventType = value;
			}
		}
	}
}
