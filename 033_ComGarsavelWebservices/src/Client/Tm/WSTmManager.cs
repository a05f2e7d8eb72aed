/*
 * A client for translation memory management calls: creating, looking up, listing and removing
 * memories, memory groups and history entries, and reading server-wide settings. Each method gets
 * a TmWSTmManagerService proxy from the class-wide services list for this.url, converts any
 * wrapper arguments to their data objects, makes one SOAP call with this.tokenParameter, wraps the
 * results with this manager as parent, and hands the proxy back in a finally block. Overloads with
 * a shared name pass through to uniquely named methods (suffix 2 or _) that match the remote
 * operation names. The manager's own data object has no fields compared by Equals.
 */
namespace Com.Garsavel.Webservices.Client.Tm
{
   using System.Collections;
   using System.Collections;
   using TmWSTm = Com.Garsavel.Webservices.Data.TmWSTm;
   using TmWSTmGroup = Com.Garsavel.Webservices.Data.TmWSTmGroup;
   using TmWSTmHistory = Com.Garsavel.Webservices.Data.TmWSTmHistory;
   using TmWSTmManager = Com.Garsavel.Webservices.Data.TmWSTmManager;
   using TmWSTmManagerService = Com.Garsavel.Webservices.Data.TmWSTmManagerService;
   using TmWSTmScoringConfiguration = Com.Garsavel.Webservices.Data.TmWSTmScoringConfiguration;
   using SoapHttpClientProtocol = System.Web.Services.Protocols.SoapHttpClientProtocol;
   public class WSTmManager:WSObject
   {
      /// <summary>
      /// Static, so every WSTmManager instance and thread shares one list of proxies; the finally
      /// blocks below return each proxy to it even when the call throws.
      /// </summary>
      private static IList services = new ArrayList();
      public WSTmManager()
         : base()
      {
         // The base constructor gets no data object here, so an empty one is assigned; Equals and
         // GetHashCode treat a null data object as a special case.
         this.dataTransferObject = new TmWSTmManager();
      }
      public WSTmManager( WSObject wSObject )
         : base( wSObject , new TmWSTmManager() )
      {
      }
      public WSTmManager( WSObject wSObject , Com.Garsavel.Webservices.Data.WSObject dataObject )
         : base( wSObject , dataObject )
      {
      }
      public TmWSTmManager getWSTmManagerDataTransferObject()
      {
         return (TmWSTmManager)this.dataTransferObject;
      }
      public static WSTmManager createWSTmManager( WSObject wSObject , TmWSTmManager wSTmManager )
      {
         if(wSTmManager == null)return null;
         return new WSTmManager( wSObject , wSTmManager );
      }
      protected override SoapHttpClientProtocol createWebService( string url )
      {
         TmWSTmManagerService service = new TmWSTmManagerService();
         // For example, base "x/ws" gives the endpoint "x/ws/TmWSTmManager".
         service.Url = url + "/TmWSTmManager";
         return service;
      }
      public override bool Equals( object o )
      {
         TmWSTmManager wsObject,o_wsObject;
         if(this == o)return true;
         if(o == null)return false;
         if(!this.GetType().Equals(o.GetType())) return false;
         wsObject = this.getWSTmManagerDataTransferObject();
         o_wsObject = ((WSTmManager)o).getWSTmManagerDataTransferObject();
         // Since no fields are compared, any two managers that both hold a data object are equal,
         // whatever URL or token each uses.
         if( (wsObject == null) || (o_wsObject == null) )
         {
            return false;
         }
         return true;
      }
      public override int GetHashCode()
      {
         int result = 1;
         TmWSTmManager wsObject = this.getWSTmManagerDataTransferObject();
         if(wsObject == null)
         {
            return 0;
         }
         // Every manager with a data object hashes to 1 and every one without hashes to 0, which
         // matches Equals but puts all managers in one hash bucket.
         return result;
      }
      public override bool IsIdentifierProperty( string name )
      {
         // IDENTIFIERS is empty, so this is false for every name.
         return IDENTIFIERS.Contains( name );
      }
      public virtual WSTm createTm( string name, string description )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            // A null reply becomes a null WSTm instead of an exception, so callers must check the
            // result.
            TmWSTm returnData =service.createTm(this.tokenParameter,name,description);
            WSTm result = null;
            result = returnData ==null?null:WSTm.createWSTm(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTmGroup createTmGroup( string name, string description, WSTm[] tms, WSTm writeTm )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            // tms must not be null: reading tClass.Length throws NullReferenceException, and the
            // finally block still returns the proxy. Null elements are allowed and are sent as
            // null.
            WSTm[] tClass = tms;
            TmWSTm[] tms_local = new TmWSTm[tClass.Length];
            for(int i=0;i<tms_local.Length;i++)
            {
               tms_local[i] = (tClass[i] == null)? null : tClass[i].getWSTmDataTransferObject();
            }
            WSTm cValue = writeTm;
            TmWSTm writeTm_local = null;
            // A null writeTm is sent to the server as null; whether the server accepts that is
            // decided on the server side.
            writeTm_local = (cValue == null)? null : cValue.getWSTmDataTransferObject();
            TmWSTmGroup returnData =service.createTmGroup(this.tokenParameter,name,description,tms_local,writeTm_local);
            WSTmGroup result = null;
            result = returnData ==null?null:WSTmGroup.createWSTmGroup(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTmGroup createTmGroup_( string name, string description, string[] tms, string writeTm )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            // Takes memory names as strings instead of wrappers, so no conversion is needed; the
            // token still comes from this manager.
            TmWSTmGroup returnData =service.createTmGroup_(this.tokenParameter,name,description,tms,writeTm);
            WSTmGroup result = null;
            result = returnData ==null?null:WSTmGroup.createWSTmGroup(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTmGroup[] getAllTmGroups(  )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            TmWSTmGroup[] returnData =service.getAllTmGroups(this.tokenParameter);
            // The result array has the same length and order as the reply; for example, a reply of
            // three groups with the second null gives three slots with a null in the middle. A
            // null reply array throws NullReferenceException on Length.
            WSTmGroup[] result = new WSTmGroup[returnData.Length];
            for(int i=0;i<result.Length;i++)
            {
               result[ i] = returnData[ i]==null?null:WSTmGroup.createWSTmGroup(this,returnData[ i]);
            }
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTm[] getAllTms(  )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            TmWSTm[] returnData =service.getAllTms(this.tokenParameter);
            WSTm[] result = new WSTm[returnData.Length];
            for(int i=0;i<result.Length;i++)
            {
               // Each memory gets its own new wrapper with this manager as parent, so wrappers
               // from two calls are never the same object even for the same memory.
               result[ i] = returnData[ i]==null?null:WSTm.createWSTm(this,returnData[ i]);
            }
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTm[] getAllTms(  bool includeTMGroups )
      {
         // Passes straight to getAllTms2; the remote call also carries includeTMGroups, unlike the
         // parameterless getAllTms.
         return getAllTms2( includeTMGroups );
      }
      public virtual WSTm[] getAllTms2(  bool includeTMGroups )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            TmWSTm[] returnData =service.getAllTms2(this.tokenParameter,includeTMGroups);
            WSTm[] result = new WSTm[returnData.Length];
            for(int i=0;i<result.Length;i++)
            {
               result[ i] = returnData[ i]==null?null:WSTm.createWSTm(this,returnData[ i]);
            }
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTmScoringConfiguration getScoringConfiguration(  )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            TmWSTmScoringConfiguration returnData =service.getScoringConfiguration(this.tokenParameter);
            WSTmScoringConfiguration result = null;
            // A null reply becomes a null configuration rather than an exception.
            result = returnData ==null?null:WSTmScoringConfiguration.createWSTmScoringConfiguration(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTm getTm( string name )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            // Looks the memory up by name; a null reply, for example when nothing matches on the
            // server, gives null.
            TmWSTm returnData =service.getTm(this.tokenParameter,name);
            WSTm result = null;
            result = returnData ==null?null:WSTm.createWSTm(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTm getTm( int id )
      {
         // The int overload is separate from the name lookup and passes through to getTm2, which
         // calls the id-based remote operation.
         return getTm2( id );
      }
      public virtual WSTm getTm2( int id )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            TmWSTm returnData =service.getTm2(this.tokenParameter,id);
            WSTm result = null;
            result = returnData ==null?null:WSTm.createWSTm(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTmGroup getTmGroup( string name )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            TmWSTmGroup returnData =service.getTmGroup(this.tokenParameter,name);
            WSTmGroup result = null;
            result = returnData ==null?null:WSTmGroup.createWSTmGroup(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual WSTmGroup getTmGroup( int id )
      {
         // Passes through to getTmGroup2 so that the id lookup reaches its own remote operation.
         return getTmGroup2( id );
      }
      public virtual WSTmGroup getTmGroup2( int id )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            TmWSTmGroup returnData =service.getTmGroup2(this.tokenParameter,id);
            WSTmGroup result = null;
            result = returnData ==null?null:WSTmGroup.createWSTmGroup(this,returnData);
            return result;
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual bool isLiveTmMode(  )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            // The value comes straight from the server on every call and is not cached.
            return service.isLiveTmMode(this.tokenParameter);
         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual void remove( WSTm tm )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            WSTm cValue = tm;
            TmWSTm tm_local = null;
            // A null memory is sent to the server as null rather than rejected here.
            tm_local = (cValue == null)? null : cValue.getWSTmDataTransferObject();
            service.remove(this.tokenParameter,tm_local);

         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual void remove( WSTmGroup tmGroup )
      {
         // The remove overloads are dispatched on the argument's static type: a group goes to
         // removeGroup, a history entry to removeHistory, and a name plus entry id to
         // removeHistory_.
         removeGroup( tmGroup );
      }
      public virtual void removeGroup( WSTmGroup tmGroup )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            WSTmGroup cValue = tmGroup;
            TmWSTmGroup tmGroup_local = null;
            tmGroup_local = (cValue == null)? null : cValue.getWSTmGroupDataTransferObject();
            service.removeGroup(this.tokenParameter,tmGroup_local);

         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual void removeGroup_( string tmGroup )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            // Removes a group by its name instead of by data object.
            service.removeGroup_(this.tokenParameter,tmGroup);

         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual void remove( WSTmHistory tmHistory )
      {
         removeHistory( tmHistory );
      }
      public virtual void removeHistory( WSTmHistory tmHistory )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            WSTmHistory cValue = tmHistory;
            TmWSTmHistory tmHistory_local = null;
            // Only the history entry's data object is sent; the WSTmHistory wrapper's own URL and
            // token are not used, and this manager's token applies.
            tmHistory_local = (cValue == null)? null : cValue.getWSTmHistoryDataTransferObject();
            service.removeHistory(this.tokenParameter,tmHistory_local);

         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual void remove( string tm, int historyEntryId )
      {
         removeHistory_( tm,  historyEntryId );
      }
      public virtual void removeHistory_( string tm, int historyEntryId )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            // Names the history entry by memory name and entry id, so no wrapper or data object is
            // needed.
            service.removeHistory_(this.tokenParameter,tm,historyEntryId);

         }
         finally
         {
            returnWebService(services,service);
         }
      }
      public virtual void remove_( string tm )
      {
         TmWSTmManagerService service = (TmWSTmManagerService)getWebService(services,this.url);
         try
         {
            // Removes a memory by name; the trailing underscore keeps it apart from remove(WSTm),
            // whose remote operation has another name.
            service.remove_(this.tokenParameter,tm);

         }
         finally
         {
            returnWebService(services,service);
         }
      }
      /// <summary>
      /// Initialized by the static field initializer before the first use of the class, so
      /// IsIdentifierProperty never sees it null.
      /// </summary>
      private static readonly IList IDENTIFIERS = new ArrayList(new string[0]);
   }
}
