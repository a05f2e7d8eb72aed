/*
 * Wraps a workflow task-history transfer object for client code, exposing its step list and last
 * human-step user as client wrapper types. Reads turn the transfer object's array and user record
 * into fresh WSTaskStepHistory and WSUser wrappers owned by this object, and writes unwrap them
 * back into the transfer object. Equals and GetHashCode use those same two fields, and no property
 * counts as an identifier.
 */
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;
using System.Collections;
using System.Web.Services.Protocols;

namespace Com.Garsavel.Webservices.Client.Workflow
{
	/// <summary>Represents task history for a task.  You can get these objects from a WSTask.</summary>
	public class WSTaskHistory : WSObject
	{
		/// <summary>
		/// Empty, so IsIdentifierProperty returns false for every name.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] { });
		public WSTaskHistory()
		{
			// The parameterless form assigns the inherited field itself and does not pass it
			// through a base constructor.
			dataTransferObject = new WorkflowWSTaskHistory();
		}
		public WSTaskHistory(WSObject wSObject) : base(wSObject, new WorkflowWSTaskHistory())
		{
		}
		public WSTaskHistory(WSObject wSObject, Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		
		/// <summary>
		/// Casts the inherited field. Every property and comparison here reads through this cast,
		/// so a data object of another type would throw InvalidCastException.
		/// </summary>
		public WorkflowWSTaskHistory getWSTaskHistoryDataTransferObject()
		{
			return (WorkflowWSTaskHistory) dataTransferObject;
		}
		
		/// <summary>
		/// Null in gives null out, so callers can pass an optional history straight from a service
		/// reply.
		/// </summary>
		public static WSTaskHistory createWSTaskHistory(WSObject wSObject, WorkflowWSTaskHistory wSTaskHistory)
		{
			if (wSTaskHistory == null) {
				return null;
			}
			return new WSTaskHistory(wSObject, wSTaskHistory);
		}
		
		public override bool Equals(object o)
		{
			if (this == o) return true;
			if (o == null || !GetType().Equals(o.GetType())) return false;
		
			WorkflowWSTaskHistory wsTaskHistory = getWSTaskHistoryDataTransferObject();
			WorkflowWSTaskHistory compareObject = ((WSTaskHistory) o).getWSTaskHistoryDataTransferObject();
			if (wsTaskHistory == null || compareObject == null) {
				return false;
			}
			// object.Equals is true when both arrays are null. For two non-null arrays it uses
			// array equality, which is reference identity, so separately built arrays holding the
			// same steps compare unequal.
			if (!object.Equals(wsTaskHistory.stepsHistory, compareObject.stepsHistory)) {
				return false;
			}
			if (!object.Equals(wsTaskHistory.lastHumanStepUser, compareObject.lastHumanStepUser)) {
				return false;
			}
			return true;
		}
		
		public override int GetHashCode()
		{
			int result = 1;
			WorkflowWSTaskHistory wsTaskHistory = getWSTaskHistoryDataTransferObject();
			if (wsTaskHistory == null) {
				return 0;
			}
			// This is a 31-multiplier combine. With both fields null the result is 31*(31*1+0)+0 =
			// 961.
			result = 31 * result + ((wsTaskHistory.stepsHistory == null) ? 0 : wsTaskHistory.stepsHistory.GetHashCode());
			result = 31 * result + ((wsTaskHistory.lastHumanStepUser == null) ? 0 : wsTaskHistory.lastHumanStepUser.GetHashCode());
			return result;
		}
		
		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}
		
		public WSTaskStepHistory[] getStepsHistory
		{
			get
			{
				// A new wrapper array is built on every read, so storing into the returned array
				// leaves the transfer object unchanged. Assign through the setter instead.
				WorkflowWSTaskStepHistory[] _stepsHistory = getWSTaskHistoryDataTransferObject().stepsHistory;
				if (_stepsHistory == null) {
					return null;
				}
		
				WSTaskStepHistory[] returnObject = new WSTaskStepHistory[_stepsHistory.Length];
				for(int i = 0; i < returnObject.Length; i++) {
					// Null slots stay null, and each non-null entry is wrapped with this object as
					// its owner.
					returnObject[i] = (_stepsHistory[i] == null) ? null : WSTaskStepHistory.createWSTaskStepHistory(this, _stepsHistory[i]);
				}
				return returnObject;
			}
			set
			{
				WSTaskStepHistory[] _stepsHistory = value;
				Data.WorkflowWSTaskStepHistory[] _stepsHistoryData = new Data.WorkflowWSTaskStepHistory[_stepsHistory.Length];
				for(int i = 0; i < _stepsHistoryData.Length; i++) {
					// Unwraps each wrapper to its transfer object, keeping null slots as null,
					// then replaces the stored array with the new one.
					_stepsHistoryData[i] = (_stepsHistory[i] == null) ? null : _stepsHistory[i].getWSTaskStepHistoryDataTransferObject();
				}
				getWSTaskHistoryDataTransferObject().stepsHistory = _stepsHistoryData;
			}
		}
		
		public WSUser getLastHumanStepUser
		{
			get
			{
				UserWSUser lastHumanStepUser = getWSTaskHistoryDataTransferObject().lastHumanStepUser;
				if (lastHumanStepUser == null) {
					return null;
				}
				WSUser returnObject = null;
				returnObject = (lastHumanStepUser == null) ? null : WSUser.createWSUser(this, lastHumanStepUser);
				return returnObject;
			}
			set
			{
				WSUser lastHumanStepUser = value;
				UserWSUser lastHumanStepUserData = null;
				// Assigning null clears the user on the transfer object.
				lastHumanStepUserData = (lastHumanStepUser == null) ? null : lastHumanStepUser.getWSUserDataTransferObject();
				getWSTaskHistoryDataTransferObject().lastHumanStepUser = lastHumanStepUserData;
			}
		}
	}
}
