/*
 * A client-side wrapper for one translation memory history entry. It keeps a TmWSTmHistory data
 * object whose fields are read and written directly through the properties, and it sends remote
 * calls through a TmWSTmHistoryService SOAP proxy. Each remote method gets a proxy from the
 * class-wide services list for this.url, makes one call, and hands the proxy back in a finally
 * block. An entry returned by the server is wrapped in a new WSTmHistory whose parent is the
 * current object. Equality and hashing look only at the data object's id.
 */
namespace Com.Garsavel.Webservices.Client.Tm
{
   using System.Collections;
   using System.Collections;
   using WebServicesClientProtocol = Microsoft.Web.Services2.WebServicesClientProtocol;
   using TmWSTmHistory = Com.Garsavel.Webservices.Data.TmWSTmHistory;
   using TmWSTmHistoryService = Com.Garsavel.Webservices.Data.TmWSTmHistoryService;
   using SoapHttpClientProtocol = System.Web.Services.Protocols.SoapHttpClientProtocol;
   public class WSTmHistory:WSObject
   {
      /// <summary>
      /// Static, so one list is shared by every WSTmHistory instance and every thread that uses
      /// this class; it is passed to both getWebService and returnWebService.
      /// </summary>
      private static IList services = new ArrayList();
      /// <summary>
      /// Assigned once in the static constructor below, before any instance exists, so
      /// IsIdentifierProperty never sees it null.
      /// </summary>
      private static readonly IList IDENTIFIERS;
      public WSTmHistory()
         : base()
      {
         // The base constructor gets no data object here, so one is assigned afterwards; without
         // it every property accessor would dereference null.
         this.dataTransferObject = new TmWSTmHistory();
      }
      public WSTmHistory( WSObject wSObject )
         : base( wSObject , new TmWSTmHistory() )
      {
      }
      public WSTmHistory( WSObject wSObject , Com.Garsavel.Webservices.Data.WSObject dataObject )
         : base( wSObject , dataObject )
      {
      }
      public TmWSTmHistory getWSTmHistoryDataTransferObject()
      {
         // A plain cast, so a data object of another type set through the third constructor fails
         // here with InvalidCastException.
         return (TmWSTmHistory)this.dataTransferObject;
      }
      public static WSTmHistory createWSTmHistory( WSObject wSObject , TmWSTmHistory wSTmHistory )
      {
         // A null data object gives a null wrapper rather than a wrapper around nothing, so
         // callers can test the result directly.
         if(wSTmHistory == null)return null;
         return new WSTmHistory( wSObject , wSTmHistory );
      }
      protected override SoapHttpClientProtocol createWebService( string url )
      {
         TmWSTmHistoryService service = new TmWSTmHistoryService();
         // The service endpoint is the base URL with the service name appended; for example, base
         // "x/ws" gives "x/ws/TmWSTmHistory".
         service.Url = url + "/TmWSTmHistory";
         return service;
      }
      public override bool Equals( object o )
      {
         TmWSTmHistory wsObject,o_wsObject;
         if(this == o)return true;
         if(o == null || !this.GetType().Equals(o.GetType())) return false;
         wsObject = this.getWSTmHistoryDataTransferObject();
         o_wsObject = ((WSTmHistory)o).getWSTmHistoryDataTransferObject();
         // A wrapper with no data object equals only itself, through the reference check above.
         if( (wsObject == null) || (o_wsObject == null) )
         {
            return false;
         }
         // Identity is the id alone; two entries with the same id but different source or target
         // text compare equal.
         if(!wsObject.id.Equals(o_wsObject.id)) 
         {
            return false;
         }
         return true;
      }
      public override int GetHashCode()
      {
         int result = 1;
         TmWSTmHistory wsObject = this.getWSTmHistoryDataTransferObject();
         if(wsObject == null)
         {
            return 0;
         }
         // With result starting at 1 the hash is 31 + id; for example, id 5 gives 36. It matches
         // Equals because it also uses only the id.
         result = 31 * result + wsObject.id;
         return result;
      }
      public override bool IsIdentifierProperty( string name )
      {
         // True only for "getId", the single name placed in IDENTIFIERS.
         return IDENTIFIERS.Contains( name );
      }
      /// <summary>
      /// Each property reads or writes the data object field directly with no remote call, so a
      /// null data object makes every accessor throw NullReferenceException.
      /// </summary>
      public string getModifiedBy
      {
         get
         {
            string result;
            result = this.getWSTmHistoryDataTransferObject().modifiedBy;
            return result;
         }
         set
         {
            this.getWSTmHistoryDataTransferObject().modifiedBy = value;
         }
      }
      public int getTmDatabaseId
      {
         get
         {
            int result;
            result = this.getWSTmHistoryDataTransferObject().tmDatabaseId;
            return result;
         }
         set
         {
            this.getWSTmHistoryDataTransferObject().tmDatabaseId = value;
         }
      }
      public string getTarget
      {
         get
         {
            string result;
            result = this.getWSTmHistoryDataTransferObject().target;
            return result;
         }
         set
         {
            this.getWSTmHistoryDataTransferObject().target = value;
         }
      }
      public string getModifiedDate
      {
         get
         {
            string result;
            result = this.getWSTmHistoryDataTransferObject().modifiedDate;
            return result;
         }
         set
         {
            this.getWSTmHistoryDataTransferObject().modifiedDate = value;
         }
      }
      public string getSource
      {
         get
         {
            string result;
            result = this.getWSTmHistoryDataTransferObject().source;
            return result;
         }
         set
         {
            this.getWSTmHistoryDataTransferObject().source = value;
         }
      }
      public string[] getAttributes
      {
         get
         {
            string[] result;
            result = this.getWSTmHistoryDataTransferObject().attributes;
            return result;
         }
         set
         {
            this.getWSTmHistoryDataTransferObject().attributes = value;
         }
      }
      public virtual string getAttribute( string attributeName )
      {
         TmWSTmHistoryService service = (TmWSTmHistoryService)getWebService(services,this.url);
         try
         {
            // The server gets the caller's token and the whole data object, not just the id,
            // together with the attribute name.
            return service.getAttribute(this.tokenParameter,getWSTmHistoryDataTransferObject(),attributeName);
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTmHistory getPredecessor(  )
      {
         TmWSTmHistoryService service = (TmWSTmHistoryService)getWebService(services,this.url);
         try
         {
            // The current entry is sent as it is held locally, so unsaved local field changes
            // travel with the request.
            TmWSTmHistory returnData =service.getPredecessor(this.tokenParameter,getWSTmHistoryDataTransferObject());
            WSTmHistory result = null;
            result = returnData ==null?null:WSTmHistory.createWSTmHistory(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      /// <summary>
      /// Delegates to getPredecessor_; the distinct name keeps the remote operation apart from the
      /// parameterless overload.
      /// </summary>
      public virtual WSTmHistory getPredecessor(  string token, string tm, int historyEntryId )
      {
         return getPredecessor_(  token,  tm,  historyEntryId );
      }
      public virtual WSTmHistory getPredecessor_(  string token, string tm, int historyEntryId )
      {
         TmWSTmHistoryService service = (TmWSTmHistoryService)getWebService(services,this.url);
         try
         {
            // Unlike the other calls, this one sends the token passed in as an argument instead of
            // this.tokenParameter, and it names the entry by memory name and entry id instead of
            // sending the data object.
            TmWSTmHistory returnData =service.getPredecessor_(token,tm,historyEntryId);
            WSTmHistory result = null;
            result = returnData ==null?null:WSTmHistory.createWSTmHistory(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual void setAttribute( string attributeName, string attributeValue )
      {
         TmWSTmHistoryService service = (TmWSTmHistoryService)getWebService(services,this.url);
         try
         {
            service.setAttribute(this.tokenParameter,getWSTmHistoryDataTransferObject(),attributeName,attributeValue);
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual void setFileAttribute( string name, string attachedFile )
      {
         TmWSTmHistoryService service = (TmWSTmHistoryService)getWebService(services,this.url);
         try
         {
            // The file is attached to the proxy before the call so that it goes out with the same
            // request; the cast requires the generated service to derive from
            // WebServicesClientProtocol, or it throws InvalidCastException.
            addAttachment(attachedFile , (WebServicesClientProtocol)service);
            service.setFileAttribute(this.tokenParameter,getWSTmHistoryDataTransferObject(),name,attachedFile);
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      static WSTmHistory()
      {
         // "getId" is the only identifier name; every other property name is treated as a
         // non-identifier.
         IDENTIFIERS = new ArrayList(new string[] {"getId"});
      }
   }
}
