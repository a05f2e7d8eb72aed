/*
 * Wraps a UserWSUserPreferences data object that holds a time zone string and a user, and exposes
 * both through properties that read and write that data object directly. Equality and hashing use
 * those two fields, and the user is converted between its data form and a WSUser wrapper on every
 * access.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.User
{
	/// <summary>
	/// User Preferences object
	/// </summary>
	public class WSUserPreferences : WSObject
	{
		public WSUserPreferences() {
			dataTransferObject = new UserWSUserPreferences();
		}

		public WSUserPreferences(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.UserWSUserPreferences()) {
		}

		public WSUserPreferences(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject,  dataObject) {
		}

		public UserWSUserPreferences getWSUserPreferencesDataTransferObject() {
			return (UserWSUserPreferences) dataTransferObject;
		}

		/// <summary>
		/// create object from data object
		/// </summary>
		/// <param name="wSObject">wSObject</param>
		/// <param name="wSUserPreferences">wSUserPreferences</param>
		public static WSUserPreferences createWSUserPreferences(WSObject wSObject, UserWSUserPreferences wSUserPreferences) {
			if (wSUserPreferences == null) {
				return null;
			}
			return new WSUserPreferences(wSObject, wSUserPreferences);

		}

		public override bool Equals(System.Object o) {
			if (System.Object.ReferenceEquals(this, o))
                return true;
            if (o == null || !GetType().Equals(o.GetType()))
                return false;
			UserWSUserPreferences thisObject = this.getWSUserPreferencesDataTransferObject();
			UserWSUserPreferences thatObject = ((WSUserPreferences)o).getWSUserPreferencesDataTransferObject();
			// check for null
			if ((thisObject == null) || (thatObject == null))
				return false;
			// Two preferences are equal only when both the time zone and the user data object
			// match by Object.Equals. A null on both sides counts as a match.
			if (!System.Object.Equals(thisObject.timeZone, thatObject.timeZone))
				return false;
			if (!System.Object.Equals(thisObject.user, thatObject.user))
				return false;
			return true;
		}

		public override int GetHashCode() {
			int result = 1;
			UserWSUserPreferences thisObject = getWSUserPreferencesDataTransferObject();
			// check for null
			if (thisObject == null)
				return 0;
			// With time zone hash t and user hash u, the result is 31*(31+t)+u, which is
			// 961+31t+u. Both fields null gives 961, and a missing data object gives 0.
			result = 31 * result + (thisObject.timeZone == null ? 0 : thisObject.timeZone.GetHashCode());
			result = 31 * result + (thisObject.user == null ? 0 : thisObject.user.GetHashCode());
			return result;
		}

		private static readonly IList IDENTIFIERS = new ArrayList(new String[]{});

		public override bool IsIdentifierProperty(string name) {
			return IDENTIFIERS.Contains(name);
		}

		public string getTimeZone {
			get {
				string timeZone = getWSUserPreferencesDataTransferObject().timeZone;
				return timeZone;
			}
			set {
				// Writes straight into the data object with no check on the value.
				getWSUserPreferencesDataTransferObject().timeZone = value;
			}
		}

		/// <summary>
		/// The user this preference set belongs to.
		/// </summary>
		public WSUser getUser {
			get {
				UserWSUser user = getWSUserPreferencesDataTransferObject().user;
				if (user == null) {
					return null;
				}
				WSUser retVal = null;
				// Builds a new WSUser wrapper on each read, with this preferences object as its
				// parent wrapper.
				retVal = user == null ? null : WSUser.createWSUser(this, user);
				return retVal;
			}
			set {
                WSUser userObject = value;
				UserWSUser userData = null;
				// Stores the given user's data object, or null when value is null.
				userData = userObject == null ? null : userObject.getWSUserDataTransferObject();
				getWSUserPreferencesDataTransferObject().user = userData;
			}
		}
	}
}
