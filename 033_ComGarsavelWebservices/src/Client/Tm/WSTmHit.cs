/*
 * A local value object for a single translation memory search hit. It has no service proxy and
 * makes no remote calls, and all of its properties read and write fields of a TmWSTmHit data
 * object. Equality and hashing cover every field, so two hits match only when all nine fields
 * agree. The nested memory entry is exposed as a WSTmEntry wrapper that is built on each read.
 */
namespace Com.Garsavel.Webservices.Client.Tm
{
   using System.Collections;
   using System.Collections;
   using TmWSTmEntry = Com.Garsavel.Webservices.Data.TmWSTmEntry;
   using TmWSTmHit = Com.Garsavel.Webservices.Data.TmWSTmHit;
   public class WSTmHit:WSObject
   {
      public WSTmHit()
         : base()
      {
         // The base constructor gets no data object here, so an empty one is assigned; without it
         // every accessor would dereference null.
         this.dataTransferObject = new TmWSTmHit();
      }
      public WSTmHit( WSObject wSObject )
         : base( wSObject , new TmWSTmHit() )
      {
      }
      public WSTmHit( WSObject wSObject , Com.Garsavel.Webservices.Data.WSObject dataObject )
         : base( wSObject , dataObject )
      {
      }
      public TmWSTmHit getWSTmHitDataTransferObject()
      {
         return (TmWSTmHit)this.dataTransferObject;
      }
      public static WSTmHit createWSTmHit( WSObject wSObject , TmWSTmHit wSTmHit )
      {
         // A null data object gives a null wrapper, which lets getters pass server results through
         // without their own null check.
         if(wSTmHit == null)return null;
         return new WSTmHit( wSObject , wSTmHit );
      }
      public override bool Equals( object o )
      {
         TmWSTmHit wsObject,o_wsObject;
         if(this == o)return true;
         // Exact runtime type is required, so an instance of a subclass never equals a plain
         // WSTmHit even when their fields match.
         if(o == null || !this.GetType().Equals(o.GetType())) return false;
         wsObject = this.getWSTmHitDataTransferObject();
         o_wsObject = ((WSTmHit)o).getWSTmHitDataTransferObject();
         if( (wsObject == null) || (o_wsObject == null) )
         {
            return false;
         }
         // Value fields (tmDatabaseId, isReversedHit, score, isRepaired) are compared with their
         // own Equals; reference fields go through object.Equals, which treats two nulls as equal
         // and null against non-null as different.
         if(!wsObject.tmDatabaseId.Equals(o_wsObject.tmDatabaseId)) 
         {
            return false;
         }
         if(!object.Equals(wsObject.target, o_wsObject.target)) 
         {
            return false;
         }
         if(!object.Equals(wsObject.rawTarget, o_wsObject.rawTarget)) 
         {
            return false;
         }
         if(!wsObject.isReversedHit.Equals(o_wsObject.isReversedHit)) 
         {
            return false;
         }
         if(!object.Equals(wsObject.rawSource, o_wsObject.rawSource)) 
         {
            return false;
         }
         // Score is compared exactly as a double, so 0.9 and 0.90000001 are different hits.
         if(!wsObject.score.Equals(o_wsObject.score)) 
         {
            return false;
         }
         if(!object.Equals(wsObject.source, o_wsObject.source)) 
         {
            return false;
         }
         if(!wsObject.isRepaired.Equals(o_wsObject.isRepaired)) 
         {
            return false;
         }
         // The nested entry is compared with the TmWSTmEntry data object's own Equals, not with
         // WSTmEntry.Equals.
         if(!object.Equals(wsObject.tmEntry, o_wsObject.tmEntry)) 
         {
            return false;
         }
         return true;
      }
      public override int GetHashCode()
      {
         // Each field is folded in as result = 31 * result + fieldHash, so the hash depends on
         // field order; in an unchecked context a large sum wraps around.
         int result = 1;
         TmWSTmHit wsObject = this.getWSTmHitDataTransferObject();
         if(wsObject == null)
         {
            return 0;
         }
         result = 31 * result + wsObject.tmDatabaseId;
         result = 31 * result + (wsObject.target == null?0:wsObject.target.GetHashCode());
         result = 31 * result + (wsObject.rawTarget == null?0:wsObject.rawTarget.GetHashCode());
         // Booleans map true to 0 and false to 1; the mapping is only required to be consistent
         // with the one for isRepaired.
         result = 31 * result + (wsObject.isReversedHit?0:1);
         result = 31 * result + (wsObject.rawSource == null?0:wsObject.rawSource.GetHashCode());
         // The cast drops the fraction, so scores 87.2 and 87.9 both contribute 87; Equals still
         // tells them apart, so this only causes collisions.
         result = 31 * result + (int)wsObject.score;
         result = 31 * result + (wsObject.source == null?0:wsObject.source.GetHashCode());
         result = 31 * result + (wsObject.isRepaired?0:1);
         result = 31 * result + (wsObject.tmEntry == null?0:wsObject.tmEntry.GetHashCode());
         return result;
      }
      public override bool IsIdentifierProperty( string name )
      {
         // IDENTIFIERS is empty, so this is false for every name.
         return IDENTIFIERS.Contains( name );
      }
      public int getTmDatabaseId
      {
         get
         {
            int result;
            result = this.getWSTmHitDataTransferObject().tmDatabaseId;
            return result;
         }
         set
         {
            this.getWSTmHitDataTransferObject().tmDatabaseId = value;
         }
      }
      public string getTarget
      {
         get
         {
            string result;
            result = this.getWSTmHitDataTransferObject().target;
            return result;
         }
         set
         {
            this.getWSTmHitDataTransferObject().target = value;
         }
      }
      public string getRawTarget
      {
         get
         {
            string result;
            result = this.getWSTmHitDataTransferObject().rawTarget;
            return result;
         }
         set
         {
            this.getWSTmHitDataTransferObject().rawTarget = value;
         }
      }
      public bool isReversedHit
      {
         get
         {
            bool result;
            result = this.getWSTmHitDataTransferObject().isReversedHit;
            return result;
         }
         set
         {
            this.getWSTmHitDataTransferObject().isReversedHit = value;
         }
      }
      public string getRawSource
      {
         get
         {
            string result;
            result = this.getWSTmHitDataTransferObject().rawSource;
            return result;
         }
         set
         {
            this.getWSTmHitDataTransferObject().rawSource = value;
         }
      }
      public double getScore
      {
         get
         {
            double result;
            result = this.getWSTmHitDataTransferObject().score;
            return result;
         }
         set
         {
            this.getWSTmHitDataTransferObject().score = value;
         }
      }
      public string getSource
      {
         get
         {
            string result;
            result = this.getWSTmHitDataTransferObject().source;
            return result;
         }
         set
         {
            this.getWSTmHitDataTransferObject().source = value;
         }
      }
      public bool isRepaired
      {
         get
         {
            bool result;
            result = this.getWSTmHitDataTransferObject().isRepaired;
            return result;
         }
         set
         {
            this.getWSTmHitDataTransferObject().isRepaired = value;
         }
      }
      /// <summary>
      /// Each read builds a new WSTmEntry with this hit as its parent, so two reads give different
      /// wrapper objects around the same data object.
      /// </summary>
      public WSTmEntry getTmEntry
      {
         get
         {
            TmWSTmEntry returnData =this.getWSTmHitDataTransferObject().tmEntry;
            // This early return makes the null test in the ternary below redundant; either one
            // alone gives null for a missing entry.
            if(returnData == null)
            {
               return null;
            }
            WSTmEntry result = null;
            result = returnData ==null?null:WSTmEntry.createWSTmEntry(this,returnData);
            return result;
         }
         set
         {
            WSTmEntry cValue = value;
            TmWSTmEntry remoteData = null;
            // Only the wrapper's data object is stored; the WSTmEntry wrapper itself is not kept,
            // so a later read wraps it again.
            remoteData = (cValue == null)? null : cValue.getWSTmEntryDataTransferObject();
            this.getWSTmHitDataTransferObject().tmEntry = remoteData;
         }
      }
      /// <summary>
      /// Initialized by the static field initializer before the first static or instance member of
      /// the class is used.
      /// </summary>
      private static readonly IList IDENTIFIERS = new ArrayList(new string[0]);
   }
}
