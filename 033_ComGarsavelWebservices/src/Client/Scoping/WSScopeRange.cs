using System;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Scoping
{
	/// <summary>
	/// Title: WSScopeRange
	/// Description: Web Services Object for Scope Ranges
	/// </summary>
	public  class WSScopeRange : WSObject
	{
		/// <summary>The set of properties that identify this object.</summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {

	"getId"
});
		/// <summary>
		/// The default constructor.
		/// </summary>
		public WSScopeRange()
		{
			// No parent WSObject is given here; only the data object is created.
			this.dataTransferObject = new ScopingWSScopeRange();
		}

		/// <summary>
		/// The WSObject constructor.
		/// </summary>
		/// <param name="wsObject">The WSObject for this object.</param>
		public WSScopeRange(WSObject wsObject)
			: base(wsObject, new ScopingWSScopeRange()) {}

		/// <summary>
		/// The copy constructor.
		/// </summary>
		/// <param name="wsObject">The WSObject for this object.</param>
		/// <param name="dataObject">The Web Services data object for this object.</param>
		public WSScopeRange(WSObject wsObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wsObject, dataObject) {}

		/// <summary>
		/// Returns the WSScopingService.ScopeRange data object that is associated with this object.
		/// </summary>
		/// <returns>The WSScopingService.ScopeRange data object that is associated with this object.</returns>
		public ScopingWSScopeRange getWSScopeRangeDataTransferObject() 
		{
			// Throws InvalidCastException if the copy constructor was given a data object of
			// another type.
			return (ScopingWSScopeRange)dataTransferObject;
		}

		/// <summary>
		/// Create a new object based on the input data object.
		/// </summary>
		/// <param name="wsObject">The WSObject for this object.</param>
		/// <param name="wsScopeRange">The WSScopingService.ScopeRange data object to create a new object from.</param>
		/// <returns>A new WSScopeRange.</returns>
		public static WSScopeRange createWSScopeRange(WSObject wsObject, ScopingWSScopeRange wsScopeRange)
		{
			// A null data object yields null rather than an empty wrapper, so callers must check
			// the result.
			return (wsScopeRange == null) ? null : new WSScopeRange(wsObject, wsScopeRange);
		}

		/// <summary>
		/// Compares if the supplied object is "Equal" to this object.
		/// </summary>
		/// <param name="o">The object to compare to.</param>
		/// <returns>true if "Equal".  false otherwise.</returns>
		public override bool Equals(object o)
		{
			if(this == o) return true;
			// The exact runtime type must match, so a subclass instance never equals a
			// WSScopeRange.
			if(o == null || !(this.GetType().Equals(o.GetType()))) return false;
            ScopingWSScopeRange scopeRange = getWSScopeRangeDataTransferObject();
            ScopingWSScopeRange scopeRange2 = ((WSScopeRange)o).getWSScopeRangeDataTransferObject();
			// Two wrappers without data objects are not equal unless they are the same instance.
			if(scopeRange == null || scopeRange2 == null) 
			{
				return false;
			}
			// Only id decides equality, in line with the single IDENTIFIERS entry and with
			// GetHashCode.
			if(!scopeRange.id.Equals(scopeRange2.id))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns a hash code value for the object.
		/// </summary>
		/// <returns>The hash code for this object.</returns>
		public override int GetHashCode()
		{
			int result = 1;
            ScopingWSScopeRange scopeRange = getWSScopeRangeDataTransferObject();
			if(scopeRange == null)
			{
				return 0;
			}
			// For id 7 this gives 31*1 + 7 = 38; an overflow wraps silently under unchecked
			// arithmetic.
			result = 31*result + scopeRange.id;
			return result;
		}

		/// <summary>
		/// Determines if this is an identifier property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>true if property is an identifier property.  false otherwise.</returns>
		public override bool IsIdentifierProperty(string name) 
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// Gets the max score for this range.
		/// </summary>
		/// <value>The max score for this range.</value>
		public System.Int32 getMaxScore
		{
			get
			{ 
				// Reads straight from the data object; the wrapper keeps no copy of the value.
				System.Int32 result = getWSScopeRangeDataTransferObject().maxScore;
				return result;
			}
			set
			{ 
				// Set independently of getMinScore; nothing here keeps the minimum at or below the
				// maximum.
				getWSScopeRangeDataTransferObject().maxScore = value;
			}
		}


		/// <summary>
		/// Gets the min score for this range.
		/// </summary>
		/// <value>The min score for this range.</value>
		public System.Int32 getMinScore
		{
			get
			{ 
				System.Int32 result = getWSScopeRangeDataTransferObject().minScore;
				return result;
			}
			set
			{ 
				getWSScopeRangeDataTransferObject().minScore = value;
			}
		}

	}

}
