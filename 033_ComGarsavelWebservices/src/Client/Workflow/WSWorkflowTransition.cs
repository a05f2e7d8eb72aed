/*
 * Wraps a workflow transition data transfer object and exposes its name, its index and the steps
 * it leads from and to. The step properties convert between the raw WorkflowWSWorkflowStep records
 * held in the transition and WSWorkflowStep wrappers. Each read builds a fresh wrapper around the
 * stored record, and each write stores the given wrapper's record itself, so both objects then
 * share the same step data. Equality and hashing depend only on the transition id.
 */
using System;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Workflow {
	public class WSWorkflowTransition : WSObject {
		/// <summary>Constant marking a transition outgoing from a step is a Redo transition</summary>
		public static readonly string REDO = "Redo";
		/// <summary>
		/// IsIdentifierProperty checks names against this list with case-sensitive string equality,
		/// so "getId" is the only name that counts as an identifier.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getId"});
		
		/// <summary>Creates a new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowTransition object.
		/// </summary>
		public WSWorkflowTransition() : base() {
			// Only this constructor creates its own empty record. The others receive one and pass
			// it to the base constructor.
			dataTransferObject = new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition();
		}
		
		/// <summary>Creates a new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowTransition object.
		/// </summary>
		public WSWorkflowTransition(WSObject wSObject) : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition()) {
		}
		
		/// <summary>Creates a new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowTransition object.
		/// </summary>
		public WSWorkflowTransition(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
		}
		
		public Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition getWSWorkflowTransitionDataTransferObject() {
			// This cast of the base field passes null through and throws InvalidCastException if
			// the field holds a different data type.
			return (Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition) dataTransferObject;
		}
		
		public static WSWorkflowTransition createWSWorkflowTransition(WSObject wSObject, Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition wSWorkflowTransition) {
			// A null record yields a null wrapper. This is what lets the step properties and
			// callers map optional values without checking first.
			if (wSWorkflowTransition == null) {
				return null;
			}
			return new WSWorkflowTransition(wSObject, (Com.Garsavel.Webservices.Data.WSObject) wSWorkflowTransition);
		}
		
		/// <summary>equals overriden method for instances of this class</summary>
		/// <param name="o">Other object</param>
		/// <returns>true if equal, else false</returns>
		public override bool Equals(object o) {
			// The reference shortcut comes first, so a transition equals itself even when it holds
			// no record.
			if (this == o) {
				return true;
			}
			// The runtime types must match exactly, so a subclass instance is never equal to a
			// plain WSWorkflowTransition.
			if (o == null || !GetType().Equals(o.GetType())) {
				return false;
			}
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition theWSWorkflowTransition = getWSWorkflowTransitionDataTransferObject();
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition theObject = ((WSWorkflowTransition) o).getWSWorkflowTransitionDataTransferObject();
			// Two distinct wrappers without records are unequal to each other, even though
			// GetHashCode gives each of them 0.
			if (theWSWorkflowTransition == null || theObject == null) {
				return false;
			}
			if (!theWSWorkflowTransition.id.Equals(theObject.id)) {
				return false;
			}
			return true;
		}

		/// <summary>hashCode overriden method for instances of this class</summary>
		/// <returns>hashcode</returns>
		public override int GetHashCode() {
			int result = 1;
			Com.Garsavel.Webservices.Data.WorkflowWSWorkflowTransition theWSWorkflowTransition = getWSWorkflowTransitionDataTransferObject();
			if (theWSWorkflowTransition == null) {
				return 0;
			}
			// The hash is 31 + id, so id 12 gives 43. Transitions with equal ids hash alike, which
			// matches Equals.
			result = 31 * result + theWSWorkflowTransition.id;
			return result;
		}
		
		public override bool IsIdentifierProperty(string name) {
			return IDENTIFIERS.Contains(name);
		}
		
		public WSWorkflowStep getToStep {
			get {
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep returnValue = getWSWorkflowTransitionDataTransferObject().toStep;
				// With no target step set, the getter returns null. Otherwise it builds a new
				// wrapper with this transition passed as its WSObject, so two reads give distinct
				// objects that are still Equal by step id.
				if (returnValue == null) {
					return null;
				}
				WSWorkflowStep anyValue = null;
				anyValue = (returnValue == null ? null : WSWorkflowStep.createWSWorkflowStep(this, returnValue));
				return anyValue;
			}
			set {
				WSWorkflowStep aValue = value;
				  Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep anyValue = null;
				  // The setter stores the step's record itself rather than a copy, so later edits
				  // through that step wrapper show up here. Assigning null clears the link.
				  anyValue = (aValue == null ? null : aValue.getWSWorkflowStepDataTransferObject());
				getWSWorkflowTransitionDataTransferObject().toStep = anyValue;
			}
		}
		
		public WSWorkflowStep getFromStep {
			get {
				Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep returnValue = getWSWorkflowTransitionDataTransferObject().fromStep;
				// Same conversion as getToStep, applied to the source step.
				if (returnValue == null) {
					return null;
				}
				WSWorkflowStep anyValue = null;
				anyValue = (returnValue == null ? null : WSWorkflowStep.createWSWorkflowStep(this, returnValue));
				return anyValue;
			}
			set {
				WSWorkflowStep aValue = value;
				  Com.Garsavel.Webservices.Data.WorkflowWSWorkflowStep anyValue = null;
				  anyValue = (aValue == null ? null : aValue.getWSWorkflowStepDataTransferObject());
				getWSWorkflowTransitionDataTransferObject().fromStep = anyValue;
			}
		}
		
		public int getIndex {
			get {
				// The index is read and written straight through with no range check, and access
				// throws NullReferenceException if the wrapper holds no record.
				int returnValue = getWSWorkflowTransitionDataTransferObject().index;
				return returnValue;
			}
			set {
				 getWSWorkflowTransitionDataTransferObject().index = value;
			}
		}
		
		public string getName {
			get {
				// Like getIndex, the name passes straight through to the record, and a null value
				// is stored as given.
				string returnValue = getWSWorkflowTransitionDataTransferObject().name;
				return returnValue;
			}
			set {
				 getWSWorkflowTransitionDataTransferObject().name = value;
			}
		}
	}
}
