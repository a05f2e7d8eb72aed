using System;
using System.Web.Services;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Dime;
using Microsoft.Web.Services2.Messaging;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Dime;
using Microsoft.Web.Services2.Security.Tokens;
using Microsoft.Web.Services2.References;
using Hashtable = System.Collections.Hashtable;
using Boolean = System.Boolean;
using String = System.String;
using Object = System.Object;
using Int32 = System.Int32;
namespace Com.Garsavel.Webservices.Client.Tm {
/// <summary>
/// Client wrapper around a TmWSTmScoringConfiguration data object. The property accessors read and
/// write only that local object. The set methods, resetProperties and update are remote calls that
/// send it to the server together with tokenParameter. Equality and hashing go by the sixteen
/// scoring values, not by reference.
/// </summary>
public class WSTmScoringConfiguration : WSObject  {
      /// <summary>
      /// One list shared by every instance of this class. Each remote call passes it to
      /// getWebService and returnWebService.
      /// </summary>
      private static IList services = new ArrayList();



      /// <summary>
      /// Empty, so IsIdentifierProperty answers false for every name. This type has no identifier
      /// properties, unlike WSGroup with its name and id.
      /// </summary>
      private static readonly IList IDENTIFIERS = new ArrayList
            (new String[] {
            });







    /// <summary>
    /// Builds a standalone object with a fresh data object and no parent passed to the base.
    /// </summary>
    public WSTmScoringConfiguration() {
    dataTransferObject = new Com.Garsavel.Webservices.Data.TmWSTmScoringConfiguration();
    }

    public WSTmScoringConfiguration(WSObject wSObject) : base(
    wSObject, new Com.Garsavel.Webservices.Data.TmWSTmScoringConfiguration()) {
    }

    /// <summary>
    /// dataObject is typed as the base data class, but the typed accessor casts it to
    /// TmWSTmScoringConfiguration. Any other type passed here fails with InvalidCastException on
    /// first use.
    /// </summary>
    public WSTmScoringConfiguration(
    WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
    }


    /// <summary>
    /// Gets the data transfer object.
    ///
    /// @return the TmWSTmScoringConfiguration the data transfer object.     The TmWSTmScoringConfiguration is the server-side 
    /// implementation of a WSTmScoringConfiguration.
    /// </summary>
    /// <returns> the TmWSTmScoringConfiguration. </returns>
    public Com.Garsavel.Webservices.Data.TmWSTmScoringConfiguration getWSTmScoringConfigurationDataTransferObject() {
      // A null dataTransferObject casts to null. Equals and GetHashCode check for that, but the
      // property accessors do not and throw NullReferenceException.
      return (Com.Garsavel.Webservices.Data.TmWSTmScoringConfiguration) dataTransferObject;
    }

    /// <summary>
    /// Converts a data transfer object into a client object.
    /// </summary>
    /// <param name="wSObject">   the parent client. </param>
    /// <param name="wSTmScoringConfiguration">   the data transfer object to convert. </param>
    /// <returns> the new client object.     The new client object will have identical data, represented in the client
    /// native format.
    /// </returns>
    public static WSTmScoringConfiguration createWSTmScoringConfiguration(
    WSObject wSObject, Com.Garsavel.Webservices.Data.TmWSTmScoringConfiguration wSTmScoringConfiguration) {
      // A null data object yields null rather than an empty wrapper, so a server result can be
      // converted without a separate null check.
      if (wSTmScoringConfiguration == null) {
        return null;
      }
      return new WSTmScoringConfiguration(wSObject, wSTmScoringConfiguration);
    }
    

    /// <summary>
    /// Creates a native web service object, the client is the only one
    /// that knows this type.
    /// </summary>
    /// <param name="url"> the server url of the webservice. </param>
    /// <returns> the new SoapHttpClientProtocol, it's startingly the client
    /// machines responsibility to handle the return type. </returns>
    protected override SoapHttpClientProtocol createWebService(
            String url) {
        // Creates a new proxy on each call. Its address is the base url with
        // "/TmWSTmScoringConfiguration" appended, so url is expected without a trailing slash.
        Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = new Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService();
        service.Url = url + "/TmWSTmScoringConfiguration";
        return service;
    }

    





    /// <summary>
    /// Checks to see if two objects are equal.
    /// This method checks to see if two objects hold the same values
    ///
    /// </summary>
    /// <param name="o">   the reference object with which to compare. </param>
    /// <returns> <code>true</code> if the Object are the same; <code>false</code> otherwise. </returns>
    public override bool Equals(Object o) {
      // The same reference is equal without looking at the data objects.
      if (this == o) {
        return true;
      }
      // Requires an exact runtime type match, so an instance of a subclass never equals an
      // instance of this class even with identical values. This keeps the comparison symmetric.
      if (o == null || !GetType().Equals(o.GetType())) {
        return false;
      }
      Com.Garsavel.Webservices.Data.TmWSTmScoringConfiguration v = this.getWSTmScoringConfigurationDataTransferObject();
      Com.Garsavel.Webservices.Data.TmWSTmScoringConfiguration that = ((WSTmScoringConfiguration) o).getWSTmScoringConfigurationDataTransferObject();
      // A missing data object on either side makes the two unequal, even when both are missing.
      if (v == null || that == null) {
        return false;
      }
      // Doubles compare with Equals, so NaN equals NaN here. Any field hashed in GetHashCode must
      // also be compared here, or two equal objects could get different hash codes.
      if (!v.outerPlaceholderWeight.Equals(that.outerPlaceholderWeight)) {
        return false;
      }
      if (!v.innerPlaceholderWeight.Equals(that.innerPlaceholderWeight)) {
        return false;
      }
      if (!v.multipleExactMatchPenalty.Equals(that.multipleExactMatchPenalty)) {
        return false;
      }
      if (!v.whitespaceDifferencePenalty.Equals(that.whitespaceDifferencePenalty)) {
        return false;
      }
      if (!v.numberDiffPenalty.Equals(that.numberDiffPenalty)) {
        return false;
      }
      if (!v.numberWeight.Equals(that.numberWeight)) {
        return false;
      }
      if (!v.sIDMismatchPenalty.Equals(that.sIDMismatchPenalty)) {
        return false;
      }
      if (!v.wordWeight.Equals(that.wordWeight)) {
        return false;
      }
      if (!v.assetMismatchPenalty.Equals(that.assetMismatchPenalty)) {
        return false;
      }
      if (!v.placeholderMismatchPenalty.Equals(that.placeholderMismatchPenalty)) {
        return false;
      }
      if (!v.unreviewedMatchPenalty.Equals(that.unreviewedMatchPenalty)) {
        return false;
      }
      if (!v.sameStemPenalty.Equals(that.sameStemPenalty)) {
        return false;
      }
      if (!v.metadataMismatchPenalty.Equals(that.metadataMismatchPenalty)) {
        return false;
      }
      if (!v.capitalizationPenalty.Equals(that.capitalizationPenalty)) {
        return false;
      }
      if (!v.punctuationPenalty.Equals(that.punctuationPenalty)) {
        return false;
      }
      if (!v.reverseLeveragePenalty.Equals(that.reverseLeveragePenalty)) {
        return false;
      }

      return true;
    }

    
    

    
   

    /// <summary>
    /// This method returns the hash code for the given object.
    /// This method overrides the standard implementation to provide proper hashing
    /// of objects instead of of the default object reference.
    /// </summary>
    public override int GetHashCode() {
      // Fields are combined in a fixed order as result = 31*result + (int)field. The cast
      // truncates toward zero, so 0.2 and 0.9 both contribute 0, and equal values always give
      // equal hashes. With the first two fields, an outer weight of 2.7 gives 31*1+2 = 33, and an
      // inner weight of 1.0 then gives 31*33+1 = 1024.
      int result = 1;
      Com.Garsavel.Webservices.Data.TmWSTmScoringConfiguration v = this.getWSTmScoringConfigurationDataTransferObject();
      // Consistent with Equals, which treats an object without data as unequal to everything else.
      if (v == null) {
        return 0;
      }
      // In the default unchecked context the products wrap around on overflow instead of throwing.
      // That happens after a few of the sixteen steps.
      result = 31*result + (int) v.outerPlaceholderWeight;
      result = 31*result + (int) v.innerPlaceholderWeight;
      result = 31*result + (int) v.multipleExactMatchPenalty;
      result = 31*result + (int) v.whitespaceDifferencePenalty;
      result = 31*result + (int) v.numberDiffPenalty;
      result = 31*result + (int) v.numberWeight;
      result = 31*result + (int) v.sIDMismatchPenalty;
      result = 31*result + (int) v.wordWeight;
      result = 31*result + (int) v.assetMismatchPenalty;
      result = 31*result + (int) v.placeholderMismatchPenalty;
      result = 31*result + (int) v.unreviewedMatchPenalty;
      result = 31*result + (int) v.sameStemPenalty;
      result = 31*result + (int) v.metadataMismatchPenalty;
      result = 31*result + (int) v.capitalizationPenalty;
      result = 31*result + (int) v.punctuationPenalty;
      result = 31*result + (int) v.reverseLeveragePenalty;
      return result;
    }

    /// <summary>
    /// Returns <code>true</code> if the named property is an identifier property.
    /// </summary>
    /// <param name="name">   the name of the property in question. </param>
    /// <returns> whether it is the name of an identifier. </returns>
    public override bool IsIdentifierProperty(String name) {
      return IDENTIFIERS.Contains(name);
    }
    
	
	
	
    


    
    

    
    
    


	/// <summary>
	/// This is the outerPlaceholderWeight property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getouterPlaceholderWeight</tt> get accessor method. </value>
	public double getOuterPlaceholderWeight {
	// Reads and writes only the local data object, and nothing reaches the server until update is
	// called. The method setOuterPlaceholderWeight, by contrast, sends its value to the server.
	// The same split holds for every property below.
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().outerPlaceholderWeight;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().outerPlaceholderWeight = value;
	}
	}

	/// <summary>
	/// This is the innerPlaceholderWeight property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getinnerPlaceholderWeight</tt> get accessor method. </value>
	public double getInnerPlaceholderWeight {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().innerPlaceholderWeight;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().innerPlaceholderWeight = value;
	}
	}
	
	/// <summary>
	/// This is the multipleExactMatchPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getmultipleExactMatchPenalty</tt> get accessor method. </value>
	public double getMultipleExactMatchPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().multipleExactMatchPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().multipleExactMatchPenalty = value;
	}
	}

	/// <summary>
	/// This is the whitespaceDifferencePenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getwhitespaceDifferencePenalty</tt> get accessor method. </value>
	public double getWhitespaceDifferencePenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().whitespaceDifferencePenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().whitespaceDifferencePenalty = value;
	}
	}

	/// <summary>
	/// This is the numberDiffPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getnumberDiffPenalty</tt> get accessor method. </value>
	public double getNumberDiffPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().numberDiffPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().numberDiffPenalty = value;
	}
	}

	/// <summary>
	/// This is the numberWeight property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getnumberWeight</tt> get accessor method. </value>
	public double getNumberWeight {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().numberWeight;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().numberWeight = value;
	}
	}

	/// <summary>
	/// This is the sIDMismatchPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getsIDMismatchPenalty</tt> get accessor method. </value>
	public double getSIDMismatchPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().sIDMismatchPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().sIDMismatchPenalty = value;
	}
	}

	/// <summary>
	/// This is the wordWeight property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getwordWeight</tt> get accessor method. </value>
	public double getWordWeight {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().wordWeight;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().wordWeight = value;
	}
	}
	
	/// <summary>
	/// This is the assetMismatchPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getassetMismatchPenalty</tt> get accessor method. </value>
	public double getAssetMismatchPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().assetMismatchPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().assetMismatchPenalty = value;
	}
	}

	/// <summary>
	/// This is the placeholderMismatchPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getplaceholderMismatchPenalty</tt> get accessor method. </value>
	public double getPlaceholderMismatchPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().placeholderMismatchPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().placeholderMismatchPenalty = value;
	}
	}

	/// <summary>
	/// This is the unreviewedMatchPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getunreviewedMatchPenalty</tt> get accessor method. </value>
	public double getUnreviewedMatchPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().unreviewedMatchPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().unreviewedMatchPenalty = value;
	}
	}

	/// <summary>
	/// This is the sameStemPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getsameStemPenalty</tt> get accessor method. </value>
	public double getSameStemPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().sameStemPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().sameStemPenalty = value;
	}
	}

	/// <summary>
	/// This is the metadataMismatchPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getmetadataMismatchPenalty</tt> get accessor method. </value>
	public double getMetadataMismatchPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().metadataMismatchPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().metadataMismatchPenalty = value;
	}
	}

	/// <summary>
	/// This is the capitalizationPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getcapitalizationPenalty</tt> get accessor method. </value>
	public double getCapitalizationPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().capitalizationPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().capitalizationPenalty = value;
	}
	}

	/// <summary>
	/// This is the punctuationPenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getpunctuationPenalty</tt> get accessor method. </value>
	public double getPunctuationPenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().punctuationPenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().punctuationPenalty = value;
	}
	}

	/// <summary>
	/// This is the reverseLeveragePenalty property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getreverseLeveragePenalty</tt> get accessor method. </value>
	public double getReverseLeveragePenalty {
	get {
		
		double result = getWSTmScoringConfigurationDataTransferObject().reverseLeveragePenalty;
		return result;
        }
	set  {
		getWSTmScoringConfigurationDataTransferObject().reverseLeveragePenalty = value;
	}
	}

	/// <summary>
	/// Status: This property reset the defaults for TM leverage scoring system.
	/// </summary>
    public virtual void resetProperties(
    
      
    )
    {
		// Asks the server to restore the default scoring values. Nothing is returned, so the local
		// properties keep the values they had before the call.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.resetProperties(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject()
		);
		} finally {
		// Runs even when the remote call throws, so the service object is always handed back to
		// services.
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for asset mismatch found.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setAssetMismatchPenalty(
    double value  
      
    )
    {
		// Sends the whole current data object plus the new value in one remote call. This method
		// does not write value into the local assetMismatchPenalty, so the property still holds
		// the earlier value. The set methods below follow the same pattern.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setAssetMismatchPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for capitalization difference found in exact match.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setCapitalizationPenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local capitalizationPenalty is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setCapitalizationPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the weight of inner placeholder difference found in fuzzy match.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setInnerPlaceholderWeight(
    double value  
      
    )
    {
		// The server gets the new value, and the local innerPlaceholderWeight is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setInnerPlaceholderWeight(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for metadata mismatch found.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setMetadataMismatchPenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local metadataMismatchPenalty is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setMetadataMismatchPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for multiple exact match.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setMultipleExactMatchPenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local multipleExactMatchPenalty is left as it
		// was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setMultipleExactMatchPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value of number difference.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setNumberDiffPenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local numberDiffPenalty is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setNumberDiffPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the weight of numbers in the string score.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setNumberWeight(
    double value  
      
    )
    {
		// The server gets the new value, and the local numberWeight is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setNumberWeight(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the weight of outer placeholder difference found in fuzzy match.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setOuterPlaceholderWeight(
    double value  
      
    )
    {
		// The server gets the new value, and the local outerPlaceholderWeight is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setOuterPlaceholderWeight(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for placeholder mismatch found.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setPlaceholderMismatchPenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local placeholderMismatchPenalty is left as it
		// was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setPlaceholderMismatchPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for punctuation difference found in exact match.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setPunctuationPenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local punctuationPenalty is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setPunctuationPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for reverse leverage.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setReverseLeveragePenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local reverseLeveragePenalty is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setReverseLeveragePenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for Securiscape ID mismatch found in exact match.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setSIDMismatchPenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local sIDMismatchPenalty is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setSIDMismatchPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for same stem penalty found.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setSameStemPenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local sameStemPenalty is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setSameStemPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value for unreviewed match found in leverage.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setUnreviewedMatchPenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local unreviewedMatchPenalty is left as it was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setUnreviewedMatchPenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Status: This property sets the penalty value of whitespace difference in fuzzy match.
	/// </summary>
	/// <param name="value"> double indicating a value {@ranges 0-NullDouble} </param>
    public virtual void setWhitespaceDifferencePenalty(
    double value  
      
    )
    {
		// The server gets the new value, and the local whitespaceDifferencePenalty is left as it
		// was.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.setWhitespaceDifferencePenalty(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject(),
		value
		);
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Updates the TM leverage scoring object definition.
	/// </summary>
    public virtual void update(
    
      
    )
    {
		// Sends the whole local data object in one call, including every value changed through the
		// property setters.
		Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService service = (Com.Garsavel.Webservices.Data.TmWSTmScoringConfigurationService)getWebService(services, url);
		try {
       	service.update(tokenParameter,
		getWSTmScoringConfigurationDataTransferObject()
		);
		} finally {
		returnWebService(services, service);
		}
    }
    
}

}
