using System;
using System.Collections;

using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Costmodel;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Costmodel {
	/// <summary>
	///		Description of the structure modeling a costmodel action clause.
	///		<br>
	///		An example of a clause would be : Add 3 cents per word.
	///		</br>
	/// </summary>
	public class WSCostModelActionClause : WSCostModelClause {
		/// <summary>
		/// This list is separate from the base class list and also empty, so IsIdentifierProperty
		/// always returns false here.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList( new String[0] );





		/*======================================================================================================*/	
	/*	Constructors																						*/
		/*======================================================================================================*/	
		
		public WSCostModelActionClause() {
			dataTransferObject = new CostmodelWSCostModelActionClause();
		}
		
		public WSCostModelActionClause( WSObject wSObject ) : base( wSObject, new CostmodelWSCostModelActionClause() ) 
		{ }
		
		public WSCostModelActionClause( WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject ) : base( wSObject, dataObject ) 
		{ }






		/*======================================================================================================*/	
	/*	Returns the data transfer object attached to this wrapper.											*/
		/*======================================================================================================*/	
		
		public CostmodelWSCostModelActionClause getWSCostModelActionClauseDataTransferObject() {
			return (CostmodelWSCostModelActionClause) dataTransferObject;
		}

		/*======================================================================================================*/	
	/*	Create a WSCostModelActionClause wrapper object associated with the given WSObject, based on the type of the given data object.	*/
		/*======================================================================================================*/	
		
		public static WSCostModelActionClause createWSCostModelActionClause( WSObject wSObject, CostmodelWSCostModelActionClause wSCostModelActionClause ) {
			if ( wSCostModelActionClause == null )
				return null;
				

			// Only this exact wrapper type is built; there is no further subtype dispatch below
			// action clauses.
			return new WSCostModelActionClause( wSObject, wSCostModelActionClause );
		}
		
			
		/*======================================================================================================*/	
	/*	Compares 2 objects of the same type.																*/
		/*======================================================================================================*/	

		public override bool Equals( System.Object o ) {
			if ( this == o ) 
				return true;
				
			// Requires an exact runtime type match, so an action clause never equals a plain or
			// condition clause.
			if ( o == null || !GetType().Equals( o.GetType() ) ) 
				return false;
	
			CostmodelWSCostModelActionClause firstO = getWSCostModelActionClauseDataTransferObject();
			CostmodelWSCostModelActionClause secondO = ((WSCostModelActionClause) o).getWSCostModelActionClauseDataTransferObject();
		
			if ( ( firstO == null ) || ( secondO == null ) )
				return false;
				 
			// The clause fields decide, as the base class compares them; one without a data object
			// equals only itself.
			if ( !base.Equals( o ) )
				return false;

			return true; 
		}
		
		/*======================================================================================================*/	
	/*	Generates a hashcode for this class of object.														*/
		/*======================================================================================================*/	

		public override int GetHashCode() 
		{
			int result = 1;
			CostmodelWSCostModelActionClause wSCostModelActionClause = getWSCostModelActionClauseDataTransferObject();
			
			if (wSCostModelActionClause == null)
				return 0;

			// The clause fields that Equals compares, as the base class mixes them in.
			result = base.GetHashCode();
		
			return result;
		}
		
		
		/*======================================================================================================*/	
/*	Utilities																							*/
		/*======================================================================================================*/	
		
		/*======================================================================================================*/	
	/*	Returns whether the given name is the id property of this object or not.							*/
		/*======================================================================================================*/	

		public override bool IsIdentifierProperty( String name ) {
			return IDENTIFIERS.Contains( name );
		}
				
		
	}
}
