using System;
using System.Collections;

using Com.Garsavel.Webservices;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Costmodel;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Costmodel {
	/// <summary>
	///		Description of the structure modeling a costmodel clause.
	///		<br>
	///		An example of a clause would be : When a translation productivity is between 0 and 500, then add 3 cents per word.
	///		</br>
	/// </summary>
	public class WSCostModelClause : WSObject {
		/// <summary>
		/// Empty list, so IsIdentifierProperty always returns false for clauses.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList( new String[0] );





		/*======================================================================================================*/	
	/*	Constructors																						*/
		/*======================================================================================================*/	
		
		public WSCostModelClause() {
			dataTransferObject = new CostmodelWSCostModelClause();
		}
		
		public WSCostModelClause( WSObject wSObject ) : base( wSObject, new CostmodelWSCostModelClause() ) 
		{ }
		
		public WSCostModelClause( WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject ) : base( wSObject, dataObject ) 
		{ }












		/*======================================================================================================*/	
	/*	Returns the data transfer object attached to this wrapper.											*/
		/*======================================================================================================*/	
		
		public CostmodelWSCostModelClause getWSCostModelClauseDataTransferObject() {
			return (CostmodelWSCostModelClause) dataTransferObject;
		}

		/*======================================================================================================*/	
	/*	Create a WSCostModelClause wrapper object associated with the given WSObject, based on the type of the given data object.	*/
		/*======================================================================================================*/	
		
		public static WSCostModelClause createWSCostModelClause( WSObject wSObject, CostmodelWSCostModelClause wSCostModelClause ) {
			// A null data object gives a null wrapper.
			if ( wSCostModelClause == null )
				return null;
				
			// The subtypes are tested before the generic constructor so condition and action data
			// objects get their own wrapper classes; a plain clause falls through to the base
			// wrapper. Neither check may move below the fallback, or it would never run.
			if ( wSCostModelClause is CostmodelWSCostModelConditionClause ) 
				return WSCostModelConditionClause.createWSCostModelConditionClause( wSObject, (CostmodelWSCostModelConditionClause) wSCostModelClause );
			if ( wSCostModelClause is CostmodelWSCostModelActionClause ) 
				return WSCostModelActionClause.createWSCostModelActionClause( wSObject, (CostmodelWSCostModelActionClause) wSCostModelClause );

			return new WSCostModelClause( wSObject, wSCostModelClause );
		}
		
			
		/*======================================================================================================*/	
	/*	Compares 2 objects of the same type.																*/
		/*======================================================================================================*/	

		public override bool Equals( System.Object o ) {
			if ( this == o ) 
				return true;
				
			// Requires an exact runtime type match, so a condition clause never equals an action
			// clause or a plain clause.
			if ( o == null || !GetType().Equals( o.GetType() ) ) 
				return false;
	
			CostmodelWSCostModelClause firstO = getWSCostModelClauseDataTransferObject();
			CostmodelWSCostModelClause secondO = ((WSCostModelClause) o).getWSCostModelClauseDataTransferObject();
		
			if ( ( firstO == null ) || ( secondO == null ) )
				return false;
				 
		// Identity covers type, description, generated description and name, the same fields
		// GetHashCode uses.
		if ( !firstO.type.Equals( secondO.type ) )
			return false;
		if ( !String.Equals( firstO.description, secondO.description ) )
			return false;
		if ( !String.Equals( firstO.generatedDescription, secondO.generatedDescription ) )
			return false;
		if ( !String.Equals( firstO.name, secondO.name ) )
			return false;

			return true; 
		}
		
		/*======================================================================================================*/	
	/*	Generates a hashcode for this class of object.														*/
		/*======================================================================================================*/	

		public override int GetHashCode() 
		{
			int result = 1;
			CostmodelWSCostModelClause wSCostModelClause = getWSCostModelClauseDataTransferObject();
			
			if (wSCostModelClause == null)
				return 0;

			// Null strings count as 0. Example: if the type hashes to 0 and the three strings are
			// null, the result is 31 to the fourth power, 923521. Overflow wraps in the default
			// unchecked int context.
			result = 31 * result + wSCostModelClause.type.GetHashCode();
			result = 31 * result + ( wSCostModelClause.description == null ? 0 : wSCostModelClause.description.GetHashCode() );
			result = 31 * result + ( wSCostModelClause.generatedDescription == null ? 0 : wSCostModelClause.generatedDescription.GetHashCode() );
			result = 31 * result + ( wSCostModelClause.name == null ? 0 : wSCostModelClause.name.GetHashCode() );
		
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
				
		/*======================================================================================================*/	
	/*	Access the properties of the composite data transfer object.										*/
		/*======================================================================================================*/	

		/// <summary>
		///		The type of this costmodel clause.  
		/// </summary>
		public Com.Garsavel.Webservices.Data.CostmodelWSCostModelClauseType getType {
			// These accessors change only the local data object and throw NullReferenceException
			// when it is missing.
			get { return getWSCostModelClauseDataTransferObject().type;}
			set { getWSCostModelClauseDataTransferObject().type = value;}
		}
		/// <summary>
		///		Detailed description of this costmodel clause.  
		/// </summary>
		public String getDescription {
			get { String result = getWSCostModelClauseDataTransferObject().description;
				  return result;}
			set { getWSCostModelClauseDataTransferObject().description = value;}
		}
		/// <summary>
		///		dynamically-generated detailed description of this costmodel clause.  
		/// </summary>
		public String getGeneratedDescription {
			get { String result = getWSCostModelClauseDataTransferObject().generatedDescription;
				  return result;}
			set { getWSCostModelClauseDataTransferObject().generatedDescription = value;}
		}
		/// <summary>
		///		Name of this costmodel clause.  
		/// </summary>
		public String getName {
			get { String result = getWSCostModelClauseDataTransferObject().name;
				  return result;}
			set { getWSCostModelClauseDataTransferObject().name = value;}
		}
	}
}
