using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Sql
{
	/// <summary>
	/// Title: WSConnectionManager
	/// Description: Web Services Object for Sql Functions
	/// </summary>
	public  class WSConnectionManager : WSObject
	{
		/// <summary>The set of properties that identify this object.</summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] 
		{
		});

		/// <summary>
		/// The default constructor.
		/// </summary>
		public WSConnectionManager()
		{
			// Only the data object is created; no parent WSObject is given.
			dataTransferObject = new SqlWSConnectionManager();
		}

		/// <summary>
		/// The WSObject constructor.
		/// </summary>
		/// <param name="wsObject">The WSObject for this object.</param>
		public WSConnectionManager(WSObject wsObject)
			: base(wsObject, new SqlWSConnectionManager()) 
		{
		}

		/// <summary>
		/// The copy constructor.
		/// </summary>
		/// <param name="wsObject">The WSObject for this object.</param>
		/// <param name="dataObject">The Web Services data object for this object.</param>
		public WSConnectionManager(WSObject wsObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wsObject, dataObject) 
		{
		}

		/// <summary>
		/// Returns the WSSqlService.ConnectionManager data object that is associated with this object.
		/// </summary>
		/// <returns>The WSSqlService.ConnectionManager data object that is associated with this object.</returns>
		public SqlWSConnectionManager getWSConnectionManagerDataTransferObject() 
		{
			// Throws InvalidCastException if the copy constructor was given a data object of
			// another type.
			return (SqlWSConnectionManager)dataTransferObject;
		}

		/// <summary>
		/// Create a new object based on the input data object.
		/// </summary>
		/// <param name="wsObject">The WSObject for this object.</param>
		/// <param name="wsConnectionManager">The WSSqlService.ConnectionManager data object to create a new object from.</param>
		/// <returns>A new WSConnectionManager.</returns>
		public static WSConnectionManager createWSConnectionManager(WSObject wsObject, SqlWSConnectionManager wsConnectionManager)
		{
			// A null data object yields null rather than an empty wrapper, so callers must check
			// the result.
			return (wsConnectionManager == null) ? null : new WSConnectionManager(wsObject, wsConnectionManager);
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
			// WSConnectionManager.
			if(o == null || !(this.GetType().Equals(o.GetType()))) return false;
			SqlWSConnectionManager connectionManager = getWSConnectionManagerDataTransferObject();
            SqlWSConnectionManager connectionManager2 = ((WSConnectionManager)o).getWSConnectionManagerDataTransferObject();
			// Nothing beyond the presence of both data objects is compared, so any two instances
			// of this exact type that have data objects are equal.
			if(connectionManager == null || connectionManager2 == null) 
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
			SqlWSConnectionManager connectionManager = getWSConnectionManagerDataTransferObject();
			if(connectionManager == null)
			{
				// Every instance without a data object hashes to 0 and every one with a data
				// object hashes to 1, which keeps hashing consistent with Equals.
				return 0;
			}
			return result;
		}

		/// <summary>
		/// Determines if this is an identifier property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>true if property is an identifier property.  false otherwise.</returns>
		public override bool IsIdentifierProperty(string name) 
		{
			// IDENTIFIERS is empty, so this always returns false.
			return IDENTIFIERS.Contains(name);
		}
	}
}
