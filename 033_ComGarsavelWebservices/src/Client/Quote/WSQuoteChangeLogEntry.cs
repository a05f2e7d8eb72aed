namespace Com.Garsavel.Webservices.Client.Quote
{
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// Client wrapper for a single change log entry of a quote.
    /// </summary>
    public class WSQuoteChangeLogEntry : WSObject
    {
        
        /// <summary>
        /// The list of allowed identifier properties. An identifier property is a
        /// property that is used to uniquely identify a real-world object and that is
        /// immutable.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new string[] {
                    });
        
        /// <summary>
        /// The default constructor for WSQuoteChangeLogEntry.
        /// </summary>
        public WSQuoteChangeLogEntry() : 
                base()
        {
            // This is filled in after base() so the accessors, which read it without a null check,
            // always have an object.
            this.dataTransferObject = new Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry();
        }
        
        /// <summary>
        /// A constructor for WSQuoteChangeLogEntry that accepts a WSObject for inheritance 
        /// and a session id token parameter.
        /// </summary>
        public WSQuoteChangeLogEntry(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry())
        {
        }
        
        /// <summary>
        /// A constructor for WSQuoteChangeLogEntry that accepts a WSObject for inheritance 
        /// and a session id token parameter and a Data Transfer Object.
        /// </summary>
        public WSQuoteChangeLogEntry(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject)
        {
        }
        
        /// <summary>
        /// Returns the associated Data Transfer Object for WSQuoteChangeLogEntry.
        /// </summary>
        public Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry getWSQuoteChangeLogEntryDataTransferObject()
        {
            return ((Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry)(this.dataTransferObject));
        }

        /// <summary>
        /// Returns an instance of WSQuoteChangeLogEntry if wSQuoteChangeLogEntry is not null, otherwise null
        /// is returned.
        /// </summary>
        public static WSQuoteChangeLogEntry createWSQuoteChangeLogEntry(WSObject wSObject, Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry wSQuoteChangeLogEntry)
        {
            if ((wSQuoteChangeLogEntry == null))
            {
                // A null element from the service maps to a null wrapper, which
                // getChangeLogEntries keeps at the same position.
                return null;
            }
            else
            {
                return new WSQuoteChangeLogEntry(wSObject, wSQuoteChangeLogEntry);
            }
        }
        
        /// <summary>
        /// Returns true if the passed in object has the same entry, creator, creationDate.
        /// </summary>
        public override bool Equals(object o)
        {
            if ((this == o))
            {
                return true;
            }
            if (((o == null) 
                        || !this.GetType().Equals(o.GetType())))
            {
                return false;
            }
            Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry thisDataTransferObject = this.getWSQuoteChangeLogEntryDataTransferObject();
            Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry thatDataTransferObject = ((WSQuoteChangeLogEntry)(o)).getWSQuoteChangeLogEntryDataTransferObject();
            if (((thisDataTransferObject == null) 
                        || (thatDataTransferObject == null)))
            {
                return false;
            }
            // Change log entries have no id, so equality is by value: entry text, creator and
            // creation date must all match. object.Equals treats two nulls as equal and one null
            // as unequal, without throwing.
            if (!object.Equals(thisDataTransferObject.entry, thatDataTransferObject.entry))
            {
                return false;
            }
            // The creator is compared with its data type's own Equals, not by the identity of any
            // wrapper.
            if (!object.Equals(thisDataTransferObject.creator, thatDataTransferObject.creator))
            {
                return false;
            }
            // The creation date is compared exactly, so entries that differ by a single tick are
            // unequal.
            if (!thisDataTransferObject.creationDate.Equals(thatDataTransferObject.creationDate))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Returns the hash code of the entry, creator, creationDate of this object.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            Com.Garsavel.Webservices.Data.QuoteWSQuoteChangeLogEntry entry = this.getWSQuoteChangeLogEntryDataTransferObject();
            if ((entry == null))
            {
                // A missing data transfer object hashes to 0, while Equals treats such a wrapper
                // as equal only to itself.
                return 0;
            }
            result = ((31 * result) + ((entry.entry == null) ? 0 : entry.entry.GetHashCode()));
            result = ((31 * result) + ((entry.creator == null) ? 0 : entry.creator.GetHashCode()));
            // The fields mirror those in Equals, so equal entries hash alike, and nulls add 0.
            // With entry and creator both null the result is ((31 * 1 + 0) * 31 + 0) * 31 + date
            // hash, which is 29791 plus the date's hash.
            result = ((31 * result) + entry.creationDate.GetHashCode());
            return result;
        }
        
        /// <summary>
        /// Returns true if the property with name 'name' is an identifier property,
        /// false otherwise. An identifier property is a property that is used to uniquely
        /// identify a real-world object and that is immutable.
        /// </summary>
        public override bool IsIdentifierProperty(string name)
        {
            // The list is empty, so this always returns false: no property of a change log entry
            // counts as an identifier.
            return IDENTIFIERS.Contains(name);
        }
        
        /// <summary>
        /// Returns the entry. 
        /// </summary>
        public string getEntry
        {
            get
            {
                string result = this.getWSQuoteChangeLogEntryDataTransferObject().entry;
                return result;
            }
            set
            {
                this.getWSQuoteChangeLogEntryDataTransferObject().entry = value;
            }
        }
        
        /// <summary>
        /// Returns the creator. 
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSUser getCreator
        {
            get
            {
                Com.Garsavel.Webservices.Data.UserWSUser creator = this.getWSQuoteChangeLogEntryDataTransferObject().creator;
                if ((creator == null))
                {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSUser result = null;
                result = ((creator == null) ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, creator));
                return result;
            }
            set
            {
                Com.Garsavel.Webservices.Client.User.WSUser valueWrapper = value;
                Com.Garsavel.Webservices.Data.UserWSUser valueDataTransferObject = null;
                valueDataTransferObject = ((valueWrapper == null) ? null : valueWrapper.getWSUserDataTransferObject());
                this.getWSQuoteChangeLogEntryDataTransferObject().creator = valueDataTransferObject;
            }
        }
        
        /// <summary>
        /// Returns the creationDate. 
        /// </summary>
        public System.DateTime getCreationDate
        {
            get
            {
                System.DateTime result = this.getWSQuoteChangeLogEntryDataTransferObject().creationDate;
                return result;
            }
            set
            {
                this.getWSQuoteChangeLogEntryDataTransferObject().creationDate = value;
            }
        }
    }
}
