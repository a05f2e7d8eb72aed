/*
 * Wraps one AssetWSTextSegmentTranslationHistory data object, a saved version of a segment's
 * translation, so client code can read and write its fields through properties and compare records
 * by value. Every property reads or writes straight through
 * getWSTextSegmentTranslationHistoryDataTransferObject, and the wrapper keeps no field state of
 * its own besides that object. The class overrides no web-service factory and defines no service
 * methods. Equals and GetHashCode both read the same six fields.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;
namespace Com.Garsavel.Webservices.Client.Asset
{
    /// <summary>
    /// Whenever a text segment's translation is changed, a new
    /// WSTextSegmentTranslationHistory is created with the translation's
    /// contents and attached to the text segment's translation history.
    /// This class holds the actual translations.
    /// </summary>

    
    public class WSTextSegmentTranslationHistory : WSObject
    {
	/// <summary>
	/// Starts with an empty data object, so every property reads its field's default until it is
	/// set.
	/// </summary>
	public WSTextSegmentTranslationHistory()
	{
	    dataTransferObject = new AssetWSTextSegmentTranslationHistory();
	}

	/// <summary>
	/// Pairs the new wrapper with a fresh, empty data object and passes it, together with the given
	/// wSObject, to the base constructor.
	/// </summary>
	public WSTextSegmentTranslationHistory(WSObject wSObject)
	    : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new AssetWSTextSegmentTranslationHistory())
	{}
	
	public WSTextSegmentTranslationHistory(WSObject wSObject,
					       Com.Garsavel.Webservices.Data.WSObject dataObject)
	    : base(wSObject, dataObject)
	{}
	
	/// <summary>
	/// Every property goes through this cast. It returns null when no data object is held and
	/// throws InvalidCastException when the held object is another data type.
	/// </summary>
	public AssetWSTextSegmentTranslationHistory getWSTextSegmentTranslationHistoryDataTransferObject()
	{
	    return (AssetWSTextSegmentTranslationHistory) dataTransferObject;
	}
	
	/// <summary>
	/// Returns null instead of a wrapper when no data object was supplied, so a service result can
	/// be passed straight through.
	/// </summary>
	public static WSTextSegmentTranslationHistory createWSTextSegmentTranslationHistory(WSObject wSObject, AssetWSTextSegmentTranslationHistory wSTextSegmentTranslationHistory)
        {
            if (wSTextSegmentTranslationHistory == null)
            {
                return null;
            }
            else
            {
                return new WSTextSegmentTranslationHistory(wSObject, wSTextSegmentTranslationHistory);
            }
        }

	/// <summary>
	/// Empty, so IsIdentifierProperty answers false for every name.
	/// </summary>
	private static readonly IList IDENTIFIERS = new ArrayList(new String[] {  });
	/// <summary>
	/// Value equality over the data object. The exact runtime types must match, so a subclass
	/// instance never equals a base instance. Two distinct wrappers without data objects are never
	/// equal, not even to each other. comments, target and creator are compared null-safely through
	/// Object.Equals.
	/// </summary>
	public override bool Equals (Object o)
	{
	    if (this == o)
		return true;
	    if (o == null)
		return false;
	    if (!(this.GetType ().Equals (o.GetType ())))
		return false;
	    AssetWSTextSegmentTranslationHistory thiz =
		this.getWSTextSegmentTranslationHistoryDataTransferObject ();
	    AssetWSTextSegmentTranslationHistory that =
		((WSTextSegmentTranslationHistory) o).getWSTextSegmentTranslationHistoryDataTransferObject ();
	    if (thiz == null || that == null)
		return false;
	    if (!Object.Equals (thiz.comments, that.comments))
		return false;
	    if (!Object.Equals (thiz.target, that.target))
		return false;
	    if (!Object.Equals (thiz.creator, that.creator))
		return false;
	    if (!thiz.translationStatus.Equals (that.translationStatus))
		return false;
	    if (!thiz.translationType.Equals (that.translationType))
		return false;
	    if (!thiz.creationDate.Equals (that.creationDate))
		return false;
	    return true;
	}
	/// <summary>
	/// Folds six field hashes into result with the factor 31, counting each null as 0. Example:
	/// with comments, target and creator all null, result goes 31, 961, 29791 before the status
	/// hash is added. In the default unchecked context, int overflow wraps around.
	/// </summary>
	public override int GetHashCode ()
	{
	    int result = 1;
	    AssetWSTextSegmentTranslationHistory me =
		getWSTextSegmentTranslationHistoryDataTransferObject ();
	    if (me == null)
		return 0;
	    result = 31 * result + (me.comments == null ? 0 : me.comments.GetHashCode ());
	    result = 31 * result + (me.target == null ? 0 : me.target.GetHashCode ());
	    result = 31 * result + (me.creator == null ? 0 : me.creator.GetHashCode ());
	    result = 31 * result + me.translationStatus.GetHashCode ();
	    result = 31 * result + me.translationType.GetHashCode ();
	    result = 31 * result + me.creationDate.GetHashCode ();
	    return result;
	}
	public override  bool IsIdentifierProperty (string name)
	{
	    return IDENTIFIERS.Contains (name);
	}
	public string getComments {
	    get	{
		string comments = getWSTextSegmentTranslationHistoryDataTransferObject().comments;
		return comments;
	    }
	    set	{
		getWSTextSegmentTranslationHistoryDataTransferObject().comments = value;
	    }
	}
	public string getTarget {
	    get	{
		string target = getWSTextSegmentTranslationHistoryDataTransferObject().target;
		return target;
	    }
	    set	{
		getWSTextSegmentTranslationHistoryDataTransferObject().target = value;
	    }
	}
	/// <summary>
	/// A read builds a client WSUser from the stored data user through WSUser.createWSUser, passing
	/// this record as the first argument, and returns null when no creator is set. A write stores
	/// the user's data object, and null clears it.
	/// </summary>
	public WSUser getCreator {
	    get	{
		Com.Garsavel.Webservices.Data.UserWSUser creator = getWSTextSegmentTranslationHistoryDataTransferObject().creator;
		if (creator == null)
		{
		    return null;
		}

		WSUser creator1 = null;
		creator1 = creator == null ? null : WSUser.createWSUser(this, creator);
		return creator1;
	    }
	    set	{
		WSUser wSUser = value;
		Com.Garsavel.Webservices.Data.UserWSUser _value = null;
		_value = wSUser == null ? null : wSUser.getWSUserDataTransferObject();
		getWSTextSegmentTranslationHistoryDataTransferObject().creator = _value;
	    }
	}
	public AssetWSTranslationStatus getTranslationStatus {
	    get	{
		AssetWSTranslationStatus translationStatus = getWSTextSegmentTranslationHistoryDataTransferObject().translationStatus;
		return translationStatus;
	    }
	    set	{
		getWSTextSegmentTranslationHistoryDataTransferObject().translationStatus = value;
	    }
	}
	public AssetWSTranslationType getTranslationType {
	    get	{
		AssetWSTranslationType translationType = getWSTextSegmentTranslationHistoryDataTransferObject().translationType;
		return translationType;
	    }
	    set	{
		getWSTextSegmentTranslationHistoryDataTransferObject().translationType = value;
	    }
	}
	/// <summary>
	/// DateTime cannot be null, so an unset date reads as default(DateTime) rather than null.
	/// </summary>
	public System.DateTime getCreationDate {
	    get	{
		System.DateTime creationDate = getWSTextSegmentTranslationHistoryDataTransferObject().creationDate;
		return creationDate;
	    }
	    set	{
		getWSTextSegmentTranslationHistoryDataTransferObject().creationDate = value;
	    }
	}
    }
}
