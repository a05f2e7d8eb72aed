/*
 * Wraps a WorkflowWSHumanAction transfer object, kept in the inherited dataTransferObject field,
 * as a client-side human action. Constructors either create an empty transfer object or adopt one
 * passed in with a parent WSObject, and createWSHumanAction turns a null transfer object into null
 * instead of a wrapper. Equality and hashing depend only on the transfer object's id. The two
 * string properties read and write straight through to it.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Workflow
{
	public class WSHumanAction : WSObject
	{
		private static readonly IList IDENTIFIERS = new ArrayList(new String[]{"getId"});

		public WSHumanAction(): base()
		{
			dataTransferObject = new WorkflowWSHumanAction();
		}

		public WSHumanAction(WSObject wSObject): base(wSObject, new WorkflowWSHumanAction())
		{
		}

		public WSHumanAction(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject): base(wSObject, dataObject)
		{
		}
		/// <summary>
		/// The cast throws InvalidCastException if the constructor taking a Data.WSObject was given
		/// some other transfer type.
		/// </summary>
		public WorkflowWSHumanAction getWSHumanActionDataTransferObject()
		{
			return (WorkflowWSHumanAction) dataTransferObject;
		}
		public static WSHumanAction createWSHumanAction(WSObject wSObject, WorkflowWSHumanAction wSHumanAction)
		{
			if (wSHumanAction == null) 
			{
				return null;
			}
			
			return new WSHumanAction(wSObject, wSHumanAction);
		}
		
		public override bool Equals(object o)
		{
			if (this == o) 
			{
				return true;
			}			
			
			if (o == null || !this.GetType().Equals(o.GetType())) 
			{
				return false;
			}
			
			WorkflowWSHumanAction t = getWSHumanActionDataTransferObject();
			WorkflowWSHumanAction u = ((WSHumanAction) o).getWSHumanActionDataTransferObject();
			// Two wrappers that both lack a transfer object are unequal unless they are the same
			// reference.
			if ((t == null) || (u == null)) 
			{
				return false;
			}
			if (!t.id.Equals(u.id)) 
			{
				return false;
			}
			return true;
		}
		public override int GetHashCode()
		{
			int result = 1;
			WorkflowWSHumanAction t = getWSHumanActionDataTransferObject();
			if (t == null) 
			{
				return default(int);
			}
			// For id 7 this gives 31 * 1 + 7 = 38, and a missing transfer object hashes to 0.
			result = 31 * result + t.id;
			return result;
		}
		public override bool IsIdentifierProperty(String name)
		{
			return IDENTIFIERS.Contains(name);
		}
		
		public String getName
		{
			get
			{
				String result = getWSHumanActionDataTransferObject().name;
				return result;
			}
			set
			{
				getWSHumanActionDataTransferObject().name = value;
			}
		}
		public String getDefaultInstructions
		{
			get
			{
				String result = getWSHumanActionDataTransferObject().defaultInstructions;
				return result;
			}
			set
			{
				getWSHumanActionDataTransferObject().defaultInstructions = value;
			}
		}
	}
}
