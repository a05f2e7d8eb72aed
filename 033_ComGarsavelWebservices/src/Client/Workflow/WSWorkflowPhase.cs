/*
 * Wraps a workflow phase data transfer object for client code, adopting a record handed in or
 * creating an empty one. The getName and getDescription properties read and write that record's
 * fields directly, with no copy in between. Equality and hashing depend only on the record's id,
 * and IsIdentifierProperty reports "getId" as the single identifier property name.
 */
using System;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Workflow {
	/// <summary>WebService Workflow Phase client interface</summary>
	public class WSWorkflowPhase : WSObject {
		/// <summary>
		/// IsIdentifierProperty looks names up here with case-sensitive string equality, so only
		/// the exact text "getId" matches.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getId"});
		
		/// <summary>Creates a new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowPhase object.
		/// </summary>
		public WSWorkflowPhase() : base() {
			// Only the parameterless path builds its own empty record. The other constructors pass
			// one to the base constructor instead.
			dataTransferObject = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase();
		}
		
		/// <summary>Creates a new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowPhase object.
		/// </summary>
		public WSWorkflowPhase(WSObject wSObject) : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase()) {
		}
		
		/// <summary>Creates a new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowPhase object.
		/// </summary>
		public WSWorkflowPhase(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
		}
		
		public Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase getWSWorkflowPhaseDataTransferObject() {
			// This cast of the base field passes null through and throws InvalidCastException if
			// the field holds another data type.
			return (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase) dataTransferObject;
		}
		
		public static WSWorkflowPhase createWSWorkflowPhase(WSObject wSObject, Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase wSWorkflowPhase) {
			// Null in gives null out, so callers can map an optional nested record without
			// checking it first.
			if (wSWorkflowPhase == null) {
				return null;
			}
			return new WSWorkflowPhase(wSObject, (Com.Garsavel.Webservices.Data.WSObject) wSWorkflowPhase);
		}
		
		/// <summary>equals overriden method for instances of this class</summary>
		/// <param name="o">Other object</param>
		/// <returns>true if equal, else false</returns>
		public override bool Equals(object o) {
			// The reference check comes first, so an instance equals itself even when it holds no
			// record.
			if (this == o) {
				return true;
			}
			// The runtime types must match exactly, so a subclass instance never equals a plain
			// WSWorkflowPhase.
			if (o == null || !GetType().Equals(o.GetType())) {
				return false;
			}
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase theWSWorkflowPhase = getWSWorkflowPhaseDataTransferObject();
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase theObject = ((WSWorkflowPhase) o).getWSWorkflowPhaseDataTransferObject();
			// Two distinct wrappers without records are unequal to each other, although
			// GetHashCode gives both 0.
			if (theWSWorkflowPhase == null || theObject == null) {
				return false;
			}
			if (!theWSWorkflowPhase.id.Equals(theObject.id)) {
				return false;
			}
			return true;
		}

		/// <summary>hashCode overriden method for instances of this class</summary>
		/// <returns>hashcode</returns>
		public override int GetHashCode() {
			int result = 1;
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowPhase theWSWorkflowPhase = getWSWorkflowPhaseDataTransferObject();
			if (theWSWorkflowPhase == null) {
				return 0;
			}
			// The hash is 31 + id, so id 7 gives 38 and equal ids always hash alike, as Equals
			// needs.
			result = 31 * result + theWSWorkflowPhase.id;
			return result;
		}
		
		public override bool IsIdentifierProperty(string name) {
			return IDENTIFIERS.Contains(name);
		}
		
		/// <summary>This attribute should holdthe description for the phase.</summary>
		public string getDescription {
			get {
				string returnValue = getWSWorkflowPhaseDataTransferObject().description;
				return returnValue;
			}
			set {
				 getWSWorkflowPhaseDataTransferObject().description = value;
			}
		}
		
		public string getName {
			get {
				string returnValue = getWSWorkflowPhaseDataTransferObject().name;
				return returnValue;
			}
			set {
				 getWSWorkflowPhaseDataTransferObject().name = value;
			}
		}
	}
}
