using System;
using System.Collections;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Issue
{
    /// <summary>
    /// This object represents changes to an Issue.
    /// </summary>
    public class WSIssueHistory : WSObject
    {
        /// <summary>
        /// The only property treated as an identifier. IsIdentifierProperty compares names against
        /// this list by exact string, so it must match the property name as callers pass it.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] { "getId" });

        /// <summary>
        /// Creates a new WSIssueHistory object.
        /// </summary>
        public WSIssueHistory()
            : base()
        {
            // There is no source WSObject here, so this object gets an empty transfer object to
            // fill in before use.
            dataTransferObject = new IssueWSIssueHistory();
        }

        /// <summary>
        /// Creates a new WSIssueHistory object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        public WSIssueHistory(WSObject wSObject)
            : base(wSObject, new IssueWSIssueHistory())
        {
        }

        /// <summary>
        /// Creates a new WSIssueHistory object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="dataObject">a WSIssueHistory that is wrapped by this WSIssueHistory</param>
        public WSIssueHistory(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
            : base(wSObject, dataObject)
        {
        }

        /// <summary>
        /// The cast returns the same wrapped reference, not a copy. Every property below reads and
        /// writes this one object.
        /// </summary>
        public IssueWSIssueHistory getWSIssueHistoryDataTransferObject()
        {
            return (IssueWSIssueHistory) dataTransferObject;
        }

        /// <summary>
        /// Static method that creates a WSIssueHistory.
        /// 
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="wSIssueHistory">a IssueWSIssueHistory that is wrapped by this WSIssueHistory</param>
        public static WSIssueHistory createWSIssueHistory(WSObject wSObject, IssueWSIssueHistory wSIssueHistory)
        {
            // A null transfer object yields null instead of an empty wrapper, so a missing server
            // result stays null for the caller.
            if (wSIssueHistory == null)
            {
                return null;
            }
            return new WSIssueHistory(wSObject, wSIssueHistory);
        }

        /// <summary>
        /// This method checks if the Objects are the same.
        /// It work in a recursive fashion.
        /// </summary>
        public override bool Equals(object o)
        {
            if (this == o)
                return true;
            // Only the exact same runtime type matches, so a subclass instance never equals an
            // instance of this class.
            if (o == null || !this.GetType().Equals(o.GetType()))
                return false;

            IssueWSIssueHistory data1 = this.getWSIssueHistoryDataTransferObject();
            IssueWSIssueHistory data2 = ((WSIssueHistory) o).getWSIssueHistoryDataTransferObject();
            if (data1 == null || data2 == null)
                return false;
            // Identity is the id alone. Two entries with equal ids are equal even if their status,
            // date, user or notes differ.
            if (!data1.id.Equals(data2.id))
                return false;
            return true;
        }

        /// <summary>
        /// This method returns a hashCode for the WSObject.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            IssueWSIssueHistory dataObject = this.getWSIssueHistoryDataTransferObject();
            if (dataObject == null)
                return 0;
            // Uses only the id, to stay consistent with Equals. For example, id 7 gives 31 * 1 + 7
            // = 38.
            result = 31 * result + dataObject.id;
            return result;
        }

        /// <summary>
        /// This method checks if the identifier
        /// has been set or just initialized to defaults.
        /// </summary>
        public override bool IsIdentifierProperty(String name)
        {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Gives get/set access to the status field.
        /// </summary>
        public IssueWSIssueStatus getStatus
        {
            get { return this.getWSIssueHistoryDataTransferObject().status; }
            set { this.getWSIssueHistoryDataTransferObject().status = value; }
        }

        /// <summary>
        /// Gives get/set access to the date field.
        /// </summary>
        public DateTime getDate
        {
            get
            {
                DateTime tmp = this.getWSIssueHistoryDataTransferObject().date;
                return tmp;
            }
            set { this.getWSIssueHistoryDataTransferObject().date = value; }
        }

        /// <summary>
        /// Gives get/set access to the updatedByUser field.
        /// </summary>
        public WSUser getUpdatedByUser
        {
            get
            {
                UserWSUser data = this.getWSIssueHistoryDataTransferObject().updatedByUser;
                if (data == null)
                    return null;
                WSUser temp = null;
                // The user is wrapped with this history as its context, so it reuses this object's
                // endpoint and token.
                temp = (data == null) ? null : WSUser.createWSUser(this, data);
                return temp;
            }
            set
            {
                WSUser temp = value;
                UserWSUser tempWeb = null;
                // Only the user's transfer object is stored, and a null user clears the field.
                tempWeb = (temp == null) ? null : temp.getWSUserDataTransferObject();
                this.getWSIssueHistoryDataTransferObject().updatedByUser = tempWeb;
            }
        }

        /// <summary>
        /// Gives get/set access to the notes field.
        /// </summary>
        public string getNotes
        {
            get
            {
                string tmp = this.getWSIssueHistoryDataTransferObject().notes;
                return tmp;
            }
            set { this.getWSIssueHistoryDataTransferObject().notes = value; }
        }
    }
}
