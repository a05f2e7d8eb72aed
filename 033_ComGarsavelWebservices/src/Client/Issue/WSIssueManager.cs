using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Issue
{
    /// <summary>
    /// Web service interface for creating and managing issues.
    /// </summary>
    public class WSIssueManager : WSObject
    {
        /// <summary>
        /// This list is static, so every WSIssueManager passes the same list to getWebService and
        /// returnWebService.
        /// </summary>
        private static IList services = new ArrayList();
        /// <summary>
        /// This class has no identifier properties, so IsIdentifierProperty always returns false
        /// here.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] { });

        /// <summary>
        /// Creates a new WSIssueManager object.
        /// </summary>
        public WSIssueManager()
            : base()
        {
            dataTransferObject = new IssueWSIssueManager();
        }

        /// <summary>
        /// Creates a new WSIssueManager object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        public WSIssueManager(WSObject wSObject)
            : base(wSObject, new IssueWSIssueManager())
        {
        }

        /// <summary>
        /// Creates a new WSIssueManager object.
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="dataObject">a WSIssueManager that is wrapped by this WSIssueManager</param>
        public WSIssueManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
            : base(wSObject, dataObject)
        {
        }

        public IssueWSIssueManager getWSIssueManagerDataTransferObject()
        {
            return (IssueWSIssueManager) dataTransferObject;
        }

        /// <summary>
        /// Static method that creates a WSIssueManager.
        /// 
        /// </summary>
        /// <param name="wSObject">a WSObject that is used to retrieve the end point
        /// of a specific Java Dash Application Server and the authentication token to
        /// be used for any data manipulation or retrieval</param>
        /// <param name="wSIssueManager">a IssueWSIssueManager that is wrapped by this WSIssueManager</param>
        public static WSIssueManager createWSIssueManager(WSObject wSObject, IssueWSIssueManager wSIssueManager)
        {
            if (wSIssueManager == null)
            {
                return null;
            }
            return new WSIssueManager(wSObject, wSIssueManager);
        }

        /// <summary>
        /// Builds the SOAP proxy. The service name is appended to the base url, so a base ending in
        /// /services becomes /services/IssueWSIssueManager.
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(string url)
        {
            IssueWSIssueManagerService webService = new IssueWSIssueManagerService();
            webService.Url = url + "/IssueWSIssueManager";
            return webService;
        }

        /// <summary>
        /// This method checks if the Objects are the same.
        /// It work in a recursive fashion.
        /// </summary>
        public override bool Equals(object o)
        {
            if (this == o)
                return true;
            if (o == null)
                return false;
            // There is no identifier. Any two managers of this exact type that both have transfer
            // objects are equal.
            if (!this.GetType().Equals(o.GetType()))
                return false;

            IssueWSIssueManager data1 = this.getWSIssueManagerDataTransferObject();
            IssueWSIssueManager data2 = ((WSIssueManager) o).getWSIssueManagerDataTransferObject();
            if (data1 == null || data2 == null)
                return false;
            return true;
        }

        /// <summary>
        /// This method returns a hashCode for the WSObject.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            IssueWSIssueManager dataObject = this.getWSIssueManagerDataTransferObject();
            if (dataObject == null)
                return 0;
            // The hash is the constant 1 for every manager with a transfer object, which matches
            // Equals treating them all as equal.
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
        /// Creates a dependent issue.
        /// This method does not reference a test scenario. To add the
        /// issue to a test scenario please use the createDependentIssue()
        /// that accepts a test scenario id.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="task"> workflow task associated with issue</param>
        /// <returns>returns the created issue</returns>
        public virtual WSDependentIssue createDependentIssue(String title, IssueWSIssueSeverity severity, WSTask task)
        {
            // The proxy is taken before the try block. That way the finally block returns only a
            // proxy that was actually obtained, and it does so even when the call throws.
            IssueWSIssueManagerService webService = (IssueWSIssueManagerService) getWebService(services, url);
            try
            {
                WSTask temp = task;
                WorkflowWSTask tempTask = null;
                // A null task is sent as null. Otherwise only the task's transfer object goes to
                // the server.
                tempTask = (temp == null) ? null : temp.getWSTaskDataTransferObject();
                // tokenParameter carries the authentication token with every call.
                IssueWSDependentIssue returnObject = webService.createDependentIssue(tokenParameter, title, severity,
                                                                                     tempTask);
                WSDependentIssue returnWSObject = null;
                // A null reply from the server becomes null, not an empty issue.
                returnWSObject = (returnObject == null)
                                     ? null
                                     : WSDependentIssue.createWSDependentIssue(this, returnObject);
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Creates a dependent issue with a note.
        /// This method does not reference a test scenario. To add the
        /// issue to a test scenario please use the createDependentIssue()
        /// that accepts a test scenario id.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="notes"> note to add to the issue</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="task"> workflow task associated with issue</param>
        /// <returns>returns the created issue</returns>
        public virtual WSDependentIssue createDependentIssue(String title, IssueWSIssueSeverity severity, WSTask task,
                                                             String notes)
        {
            // This overload with notes delegates to createDependentIssue2. Both names reach the
            // same service operation.
            return createDependentIssue2(title, severity, task, notes);
        }

        /// Creates a dependent issue with a note.
        /// This method does not reference a test scenario. To add the
        /// issue to a test scenario please use the createDependentIssue()
        /// that accepts a test scenario id.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="notes"> note to add to the issue</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="task"> workflow task associated with issue</param>
        /// <returns>returns the created issue</returns>
        public virtual WSDependentIssue createDependentIssue2(String title, IssueWSIssueSeverity severity, WSTask task,
                                                              String notes)
        {
            // Same proxy handling as above: the proxy is taken outside the try block and always
            // given back in finally.
            IssueWSIssueManagerService webService = (IssueWSIssueManagerService) getWebService(services, url);
            try
            {
                WSTask temp = task;
                WorkflowWSTask tempTask = null;
                tempTask = (temp == null) ? null : temp.getWSTaskDataTransferObject();
                IssueWSDependentIssue returnObject = webService.createDependentIssue2(tokenParameter, title, severity,
                                                                                      tempTask, notes);
                WSDependentIssue returnWSObject = null;
                returnWSObject = (returnObject == null)
                                     ? null
                                     : WSDependentIssue.createWSDependentIssue(this, returnObject);
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// Creates a dependent issue with a note.
        /// This method does not reference a test scenario. To add the
        /// issue to a test scenario please use the createDependentIssue()
        /// that accepts a test scenario id.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="notes"> note to add to the issue</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="task"> workflow task associated with issue</param>
        /// <returns>returns the created issue</returns>
        public virtual WSDependentIssue createDependentIssue2_(String title, IssueWSIssueSeverity severity, int task,
                                                               String notes)
        {
            IssueWSIssueManagerService webService = (IssueWSIssueManagerService) getWebService(services, url);
            try
            {
                // The task is passed as an int id, unchanged, instead of as a WSTask.
                IssueWSDependentIssue returnObject = webService.createDependentIssue2_(tokenParameter, title, severity,
                                                                                       task, notes);
                WSDependentIssue returnWSObject = null;
                returnWSObject = (returnObject == null)
                                     ? null
                                     : WSDependentIssue.createWSDependentIssue(this, returnObject);
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Creates a dependent issue.
        /// This method does not reference a test scenario. To add the
        /// issue to a test scenario please use the createDependentIssue()
        /// that accepts a test scenario id.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="task"> workflow task associated with issue</param>
        /// <returns>returns the created issue</returns>
        public virtual WSDependentIssue createDependentIssue_(String title, IssueWSIssueSeverity severity, int task)
        {
            IssueWSIssueManagerService webService = (IssueWSIssueManagerService) getWebService(services, url);
            try
            {
                // Same as the int overload with notes, but without the notes argument.
                IssueWSDependentIssue returnObject = webService.createDependentIssue_(tokenParameter, title, severity,
                                                                                       task);
                WSDependentIssue returnWSObject = null;
                returnWSObject = (returnObject == null)
                                     ? null
                                     : WSDependentIssue.createWSDependentIssue(this, returnObject);
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Creates an independent issue.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="locale"> locale</param>
        /// <param name="workgroup"> workgroup</param>
        /// <param name="roles"> roles</param>
        /// <param name="users"> owningUsers</param>
        /// <returns>returns the created issue</returns>
        public virtual WSIndependentIssue createIndependentIssue(String title, IssueWSIssueSeverity severity,
                                                                 WSLocale locale, WSWorkgroup workgroup, WSRole[] roles,
                                                                 WSUser[] users)
        {
            IssueWSIssueManagerService webService = (IssueWSIssueManagerService) getWebService(services, url);
            try
            {
                // A null locale or workgroup is sent as null. Otherwise only its transfer object
                // is sent.
                WSLocale temp = locale;
                UserWSLocale tempLocale = null;
                tempLocale = (temp == null) ? null : temp.getWSLocaleDataTransferObject();
                WSWorkgroup temp_2 = workgroup;
                UserWSWorkgroup tempWorkgroup = null;
                tempWorkgroup = (temp_2 == null) ? null : temp_2.getWSWorkgroupDataTransferObject();
                WSRole[] temp_3 = roles;
                // roles must not be null, because its Length is read without a check. A null
                // element stays null at the same index, and an empty array is sent empty.
                UserWSRole[] tempRoles = new UserWSRole[temp_3.Length];
                for (int i_4_ = 0; i_4_ < tempRoles.Length; i_4_++)
                    tempRoles[i_4_] = temp_3[i_4_] == null ? null : temp_3[i_4_].getWSRoleDataTransferObject();
                WSUser[] temp_5_ = users;
                // users follows the same rule as roles: it must be non-null, null elements pass
                // through and an empty array stays empty.
                UserWSUser[] tempUsers = new UserWSUser[temp_5_.Length];
                for (int i_6_ = 0; i_6_ < tempUsers.Length; i_6_++)
                    tempUsers[i_6_] = temp_5_[i_6_] == null ? null : temp_5_[i_6_].getWSUserDataTransferObject();
                // The arrays are sent in the same order the caller gave them.
                IssueWSIndependentIssue returnObject = webService.createIndependentIssue(tokenParameter, title, severity,
                                                                                         tempLocale, tempWorkgroup,
                                                                                         tempRoles, tempUsers);
                WSIndependentIssue returnWSObject = null;
                returnWSObject = (returnObject == null)
                                     ? null
                                     : WSIndependentIssue.createWSIndependentIssue(this, returnObject);
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Creates an independent issue with notes.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="locale"> locale</param>
        /// <param name="workgroup"> workgroup</param>
        /// <param name="roles"> roles</param>
        /// <param name="users"> owningUsers</param>
        /// <returns>returns the created issue</returns>
        public virtual WSIndependentIssue createIndependentIssue(String title, IssueWSIssueSeverity severity,
                                                                 WSLocale locale, WSWorkgroup workgroup, WSRole[] roles,
                                                                 WSUser[] users, String notes)
        {
            // This overload with notes delegates to createIndependentIssue2.
            return createIndependentIssue2(title, severity, locale, workgroup, roles, users, notes);
        }

        /// <summary>
        /// Creates an independent issue with notes.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="locale"> locale</param>
        /// <param name="workgroup"> workgroup</param>
        /// <param name="roles"> roles</param>
        /// <param name="users"> owningUsers</param>
        /// <returns>returns the created issue</returns>
        public virtual WSIndependentIssue createIndependentIssue2(String title, IssueWSIssueSeverity severity,
                                                                  WSLocale locale, WSWorkgroup workgroup,
                                                                  WSRole[] roles, WSUser[] users, String notes)
        {
            IssueWSIssueManagerService webService = (IssueWSIssueManagerService) getWebService(services, url);
            try
            {
                WSLocale temp = locale;
                UserWSLocale tempLocale = null;
                tempLocale = (temp == null) ? null : temp.getWSLocaleDataTransferObject();
                WSWorkgroup temp_2 = workgroup;
                UserWSWorkgroup tempWorkgroup = null;
                tempWorkgroup = (temp_2 == null) ? null : temp_2.getWSWorkgroupDataTransferObject();
                // roles and users must be non-null arrays here too, since their Length is read
                // without a check. The proxy is still returned in finally if this throws.
                WSRole[] temp_3 = roles;
                UserWSRole[] tempRoles = new UserWSRole[temp_3.Length];
                for (int i_4_ = 0; i_4_ < tempRoles.Length; i_4_++)
                    tempRoles[i_4_] = temp_3[i_4_] == null ? null : temp_3[i_4_].getWSRoleDataTransferObject();
                WSUser[] temp_5_ = users;
                UserWSUser[] tempUsers = new UserWSUser[temp_5_.Length];
                for (int i_6_ = 0; i_6_ < tempUsers.Length; i_6_++)
                    tempUsers[i_6_] = temp_5_[i_6_] == null ? null : temp_5_[i_6_].getWSUserDataTransferObject();
                IssueWSIndependentIssue returnObject = webService.createIndependentIssue2(tokenParameter, title,
                                                                                          severity, tempLocale,
                                                                                          tempWorkgroup, tempRoles,
                                                                                          tempUsers, notes);
                WSIndependentIssue returnWSObject = null;
                returnWSObject = (returnObject == null)
                                     ? null
                                     : WSIndependentIssue.createWSIndependentIssue(this, returnObject);
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Creates an independent issue with notes.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="locale"> locale</param>
        /// <param name="workgroup"> workgroup</param>
        /// <param name="roles"> roles</param>
        /// <param name="users"> owningUsers</param>
        /// <returns>returns the created issue</returns>
        public virtual WSIndependentIssue createIndependentIssue2_(String title, IssueWSIssueSeverity severity,
                                                                   String locale, String workgroup, String[] roles,
                                                                   String[] users, String notes)
        {
            IssueWSIssueManagerService webService = (IssueWSIssueManagerService) getWebService(services, url);
            try
            {
                // Locale, workgroup, roles and users are plain strings passed through unchanged,
                // with no conversion and no null check.
                IssueWSIndependentIssue returnObject = webService.createIndependentIssue2_(tokenParameter, title,
                                                                                           severity, locale, workgroup,
                                                                                           roles, users, notes);
                WSIndependentIssue returnWSObject = null;
                returnWSObject = (returnObject == null)
                                     ? null
                                     : WSIndependentIssue.createWSIndependentIssue(this, returnObject);
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }

        /// <summary>
        /// Creates an independent issue.
        /// </summary>
        /// <param name="title"> issue title</param>
        /// <param name="severity"> issue severity</param>
        /// <param name="locale"> locale</param>
        /// <param name="workgroup"> workgroup</param>
        /// <param name="roles"> roles</param>
        /// <param name="users"> owningUsers</param>
        /// <returns>returns the created issue</returns>
        public virtual WSIndependentIssue createIndependentIssue_(String title, IssueWSIssueSeverity severity, String locale, String workgroup, String[] roles, String[] users)
        {
            IssueWSIssueManagerService webService = (IssueWSIssueManagerService) getWebService(services, url);
            try
            {
                // Same as the string overload with notes, but without the notes argument.
                IssueWSIndependentIssue returnObject = webService.createIndependentIssue_(tokenParameter,
                                                                                          title, severity, locale,
                                                                                          workgroup, roles, users);
                WSIndependentIssue returnWSObject = null;
                returnWSObject = (returnObject == null)
                                     ? null
                                     : WSIndependentIssue.createWSIndependentIssue(this, returnObject);
                return returnWSObject;
            }
            finally
            {
                returnWebService(services, webService);
            }
        }
    }
}
