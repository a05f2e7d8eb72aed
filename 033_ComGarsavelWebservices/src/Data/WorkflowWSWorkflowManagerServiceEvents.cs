// The completion events of WorkflowWSWorkflowManagerService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// cancelProject's handler must take cancelProjectCompletedEventArgs and reads the bool outcome
    /// through e.Result. e.UserState returns the token passed when the call began, which lets one
    /// handler tell overlapping calls apart.
    /// </summary>
    public delegate void cancelProjectCompletedEventHandler(object sender, cancelProjectCompletedEventArgs e);

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this class's members instead of into them,
    /// so stopping inside Result needs a breakpoint there. DesignerCategory("code") keeps the IDE
    /// from opening the file in a designer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class cancelProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Keeps a reference to the constructor's array, not a copy, so later writes to that array
        /// show through Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these arguments. The exception, the
        /// cancelled flag and userState go to the base class, which exposes them as Error,
        /// Cancelled and UserState.
        /// </summary>
        internal cancelProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Runs before the array is indexed. A failed call throws a
                // TargetInvocationException with Error as its inner exception, and a cancelled
                // call throws an InvalidOperationException, so a handler that reads Result without
                // checking e.Error gets an exception rather than false.
                this.RaiseExceptionIfNecessary();
                // Unboxes the first slot, which needs a boxed bool there; a null slot throws
                // NullReferenceException instead of reading as false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as cancelProject's event but a distinct type, so a delegate made for one cannot
    /// be added to the other's event.
    /// </summary>
    public delegate void cancelTaskCompletedEventHandler(object sender, cancelTaskCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class cancelTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Nothing else is stored: the getter recomputes its value on every read, with no caching.
        /// </summary>
        private object[] results;

        internal cancelTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // The check repeats on every read of Result, so each access after a failed call
                // throws again.
                this.RaiseExceptionIfNecessary();
                // The result is the first element only; any later elements of the array are never
                // read by this class.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Has no arguments class of its own: the handler gets plain AsyncCompletedEventArgs with no
    /// Result. Nothing calls RaiseExceptionIfNecessary here, so the handler must test e.Error and
    /// e.Cancelled itself to learn whether the call succeeded.
    /// </summary>
    public delegate void completeCurrentTaskStepCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// A separate delegate type from completeCurrentTaskStepCompletedEventHandler4 with the same
    /// signature. One method taking AsyncCompletedEventArgs can be bound to both, but each event
    /// accepts only its own delegate type.
    /// </summary>
    public delegate void completeCurrentTaskStep_CompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The handler reads a WorkflowWSProjectGroup through e.Result. Every createProjectGroup
    /// variant in this file returns that type except createProjectGroup3.
    /// </summary>
    public delegate void createProjectGroupCompletedEventHandler(object sender, createProjectGroupCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the response values exactly as the constructor received them; only index 0 is ever
        /// read.
        /// </summary>
        private object[] results;

        internal createProjectGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                // Reading Result after a failure or cancellation throws here, instead of returning
                // whatever the first slot holds.
                this.RaiseExceptionIfNecessary();
                // A reference cast: null passes through as null, an instance of a subclass keeps
                // its runtime type, and an object of any other type throws InvalidCastException.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createProjectGroup2's handler type. Its arguments class matches createProjectGroup's slot
    /// for slot but is unrelated to it, so one cannot be cast to the other.
    /// </summary>
    public delegate void createProjectGroup2CompletedEventHandler(object sender, createProjectGroup2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null comes through unchanged, so a handler that uses the group's members must
                // check for null first.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createProjectGroup2_ and createProjectGroup2 are separate delegate types with parallel
    /// arguments classes. Subscribing to an event needs the matching one, since the compiler
    /// rejects the other.
    /// </summary>
    public delegate void createProjectGroup2_CompletedEventHandler(object sender, createProjectGroup2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as createProjectGroup2: the group comes back as the stored object,
                // with no copy made.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Unlike the other createProjectGroup variants, this handler receives a string through
    /// e.Result, so switching a caller between them changes the type it reads.
    /// </summary>
    public delegate void createProjectGroup3CompletedEventHandler(object sender, createProjectGroup3CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is kept as given; the string is taken from it only when Result is read.
            this.results = results;
        }

        public string Result {
            get {
                // Throws on failure or cancellation before the string is read, so no string from a
                // failed call is handed out.
                this.RaiseExceptionIfNecessary();
                // Casting to string lets null through, and null and an empty string stay distinct,
                // so a check with string.IsNullOrEmpty covers both.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Delegate for createProjectGroup4. As with the other group variants, e.Result gives a
    /// WorkflowWSProjectGroup and throws if e.Error is set or e.Cancelled is true.
    /// </summary>
    public delegate void createProjectGroup4CompletedEventHandler(object sender, createProjectGroup4CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array as given, so a later change to its first element changes what
            // Result returns.
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty results array would make this index throw IndexOutOfRangeException once
                // the error check has passed.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Paired with createProjectGroup4 but a distinct delegate. A method declared with an
    /// AsyncCompletedEventArgs parameter can serve both, though it then cannot read Result without
    /// a cast to the right class.
    /// </summary>
    public delegate void createProjectGroup4_CompletedEventHandler(object sender, createProjectGroup4_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup4_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup4_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the first slot cast to the group type; nothing checks the value beyond
                // the cast.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createProjectGroup5's handler type. Testing e.Cancelled and e.Error before reading Result
    /// avoids the exception that Result raises in those cases.
    /// </summary>
    public delegate void createProjectGroup5CompletedEventHandler(object sender, createProjectGroup5CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast succeeds for null and for any WorkflowWSProjectGroup or subclass
                // instance.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Parallel to createProjectGroup5CompletedEventHandler. The two arguments classes share no
    /// base class below AsyncCompletedEventArgs.
    /// </summary>
    public delegate void createProjectGroup5_CompletedEventHandler(object sender, createProjectGroup5_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup5_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup5_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                // Reading Result in a handler after a cancellation throws
                // InvalidOperationException here.
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createProjectGroup6's delegate. As with its neighbours, Result is recomputed on each read
    /// rather than stored.
    /// </summary>
    public delegate void createProjectGroup6CompletedEventHandler(object sender, createProjectGroup6CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup6CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                // A TargetInvocationException thrown here carries the call's error as its
                // InnerException.
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of createProjectGroup6CompletedEventHandler, with its own arguments class of the
    /// same shape.
    /// </summary>
    public delegate void createProjectGroup6_CompletedEventHandler(object sender, createProjectGroup6_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup6_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup6_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Result reads only the first response value; any further values are ignored.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createProjectGroup7's delegate. Because the constructor is internal, the handler only ever
    /// receives arguments built by code in this assembly.
    /// </summary>
    public delegate void createProjectGroup7CompletedEventHandler(object sender, createProjectGroup7CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup7CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Holds the array itself, not a copy.
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast with no conversion: the handler gets the same object that sits
                // in the first slot.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of createProjectGroup7CompletedEventHandler; a delegate of one type cannot be
    /// added to the other's event.
    /// </summary>
    public delegate void createProjectGroup7_CompletedEventHandler(object sender, createProjectGroup7_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup7_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup7_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                // Throws on error or cancellation before the slot is read.
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createProjectGroup8's delegate; the group result is read through e.Result.
    /// </summary>
    public delegate void createProjectGroup8CompletedEventHandler(object sender, createProjectGroup8CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup8CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes through unchanged, and an object of an unrelated type throws
                // InvalidCastException.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of createProjectGroup8CompletedEventHandler. The arguments classes carry the
    /// same content but are not interchangeable as types.
    /// </summary>
    public delegate void createProjectGroup8_CompletedEventHandler(object sender, createProjectGroup8_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup8_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup8_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as createProjectGroup8: one read of the first slot per access.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createProjectGroup9's delegate; Result gives a WorkflowWSProjectGroup.
    /// </summary>
    public delegate void createProjectGroup9CompletedEventHandler(object sender, createProjectGroup9CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup9CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup9CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failed call throws a TargetInvocationException here, and a cancelled one
                // throws an InvalidOperationException.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of createProjectGroup9CompletedEventHandler, with its own arguments class.
    /// </summary>
    public delegate void createProjectGroup9_CompletedEventHandler(object sender, createProjectGroup9_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup9_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup9_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Subclass instances keep their runtime type through this cast.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createProjectGroup_'s delegate. Its arguments class has the same shape as
    /// createProjectGroup's but is a distinct type.
    /// </summary>
    public delegate void createProjectGroup_CompletedEventHandler(object sender, createProjectGroup_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectGroup_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectGroup_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As for createProjectGroup, this gives null or a WorkflowWSProjectGroup; other
                // types throw InvalidCastException.
                return ((WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createProjectType's handler receives a WorkflowWSProjectType through e.Result.
    /// </summary>
    public delegate void createProjectTypeCompletedEventHandler(object sender, createProjectTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createProjectTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createProjectTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectType Result {
            get {
                // The check comes before the cast, so the handler learns of a failure from the
                // exception rather than from a returned value.
                this.RaiseExceptionIfNecessary();
                // Null passes through the reference cast, so a handler must check for it before
                // use.
                return ((WorkflowWSProjectType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A handler bound to createTaskCompletedEventHandler1 reads a string through e.Result.
    /// </summary>
    public delegate void createTaskCompletedEventHandler1(object sender, createTaskCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTaskCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTaskCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null and an empty string both pass this cast unchanged.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A handler bound to createTasksCompletedEventHandler1 reads a string array through e.Result,
    /// which can be null or empty.
    /// </summary>
    public delegate void createTasksCompletedEventHandler1(object sender, createTasksCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createTasksCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createTasksCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts the first slot to string[]. The array handed back is the stored one, so
                // changes a handler makes to its elements show in later reads of Result.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// createWorkflowPhase's handler receives a WorkflowWSWorkflowPhase through e.Result.
    /// </summary>
    public delegate void createWorkflowPhaseCompletedEventHandler(object sender, createWorkflowPhaseCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createWorkflowPhaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal createWorkflowPhaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflowPhase Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes through, and an object of another type throws InvalidCastException.
                return ((WorkflowWSWorkflowPhase)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// deleteProjectType reports no value: the handler gets plain AsyncCompletedEventArgs and must
    /// read e.Error and e.Cancelled itself, since nothing raises their exception for it.
    /// </summary>
    public delegate void deleteProjectTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// A second delegate with the same signature as deleteProjectTypeCompletedEventHandler. The two
    /// types are not convertible, though one method can be bound to both.
    /// </summary>
    public delegate void deleteProjectType_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// deleteWorkflowPhase also reports only success, failure or cancellation, through the base
    /// arguments class.
    /// </summary>
    public delegate void deleteWorkflowPhaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// getAssignedProjectCount's handler reads an int through e.Result.
    /// </summary>
    public delegate void getAssignedProjectCountCompletedEventHandler(object sender, getAssignedProjectCountCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedProjectCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedProjectCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                // Throws on failure or cancellation before unboxing, so a failed call never reads
                // as zero.
                this.RaiseExceptionIfNecessary();
                // Unboxing needs exactly a boxed int: a null slot throws NullReferenceException,
                // and a boxed long or short throws InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getAssignedProjectCountCompletedEventHandler, with its own arguments class.
    /// </summary>
    public delegate void getAssignedProjectCount_CompletedEventHandler(object sender, getAssignedProjectCount_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedProjectCount_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedProjectCount_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same unboxing rule as getAssignedProjectCount: only a boxed int in the first
                // slot succeeds.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getAssignedProjectGroupsForUser's handler reads a WorkflowWSProjectGroup array through
    /// e.Result.
    /// </summary>
    public delegate void getAssignedProjectGroupsForUserCompletedEventHandler(object sender, getAssignedProjectGroupsForUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedProjectGroupsForUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedProjectGroupsForUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array may be null or empty. By array covariance the cast also accepts an
                // array whose element type derives from WorkflowWSProjectGroup, and writing a
                // plain WorkflowWSProjectGroup into such an array throws
                // ArrayTypeMismatchException.
                return ((WorkflowWSProjectGroup[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getAssignedProjectGroupsForUserCompletedEventHandler. A single handler method
    /// with an AsyncCompletedEventArgs parameter can be bound to both delegates.
    /// </summary>
    public delegate void getAssignedProjectGroupsForUser_CompletedEventHandler(object sender, getAssignedProjectGroupsForUser_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedProjectGroupsForUser_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedProjectGroupsForUser_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProjectGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored array itself, so sorting or editing it in a handler changes
                // what later reads of Result return.
                return ((WorkflowWSProjectGroup[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getAssignedProjectsForUser's handler reads a WorkflowWSProject array through e.Result.
    /// </summary>
    public delegate void getAssignedProjectsForUserCompletedEventHandler(object sender, getAssignedProjectsForUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedProjectsForUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedProjectsForUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null, empty and covariant arrays all pass the cast; an array of an unrelated
                // element type throws InvalidCastException.
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getAssignedProjectsForUserCompletedEventHandler, with a parallel arguments
    /// class.
    /// </summary>
    public delegate void getAssignedProjectsForUser_CompletedEventHandler(object sender, getAssignedProjectsForUser_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedProjectsForUser_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedProjectsForUser_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as getAssignedProjectsForUser; the handler has to allow for null as
                // well as an empty array.
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getAssignedTaskCount's handler reads an int through e.Result.
    /// </summary>
    public delegate void getAssignedTaskCountCompletedEventHandler(object sender, getAssignedTaskCountCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedTaskCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedTaskCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes the first slot; a null there throws NullReferenceException rather than
                // giving zero.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getAssignedTaskCountCompletedEventHandler, with its own arguments class of
    /// the same shape.
    /// </summary>
    public delegate void getAssignedTaskCount_CompletedEventHandler(object sender, getAssignedTaskCount_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedTaskCount_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedTaskCount_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                // On failure or cancellation this throws, so a handler can test e.Error and
                // e.Cancelled first instead of catching the exception.
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getAssignedTasksForProjectAndUser's handler reads a WorkflowWSTask array through e.Result.
    /// </summary>
    public delegate void getAssignedTasksForProjectAndUserCompletedEventHandler(object sender, getAssignedTasksForProjectAndUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedTasksForProjectAndUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedTasksForProjectAndUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array may be null or empty, and the same array object is returned on every
                // read.
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getAssignedTasksForProjectAndUserCompletedEventHandler, with its own
    /// arguments class.
    /// </summary>
    public delegate void getAssignedTasksForProjectAndUser_CompletedEventHandler(object sender, getAssignedTasksForProjectAndUser_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAssignedTasksForProjectAndUser_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAssignedTasksForProjectAndUser_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as the event above it: a null, empty or covariant task array passes
                // through.
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getDefaultWorkflow's handler reads a WorkflowWSWorkflow through e.Result.
    /// </summary>
    public delegate void getDefaultWorkflowCompletedEventHandler(object sender, getDefaultWorkflowCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDefaultWorkflowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDefaultWorkflowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflow Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The workflow's type property is SoapIgnore'd, so on an object read from the wire
                // it holds the enum's default of zero.
                return ((WorkflowWSWorkflow)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getDefaultWorkflowCompletedEventHandler, with a parallel arguments class.
    /// </summary>
    public delegate void getDefaultWorkflow_CompletedEventHandler(object sender, getDefaultWorkflow_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDefaultWorkflow_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDefaultWorkflow_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflow Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null result passes through the cast unchanged.
                return ((WorkflowWSWorkflow)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getHumanAction's handler reads a WorkflowWSHumanAction through e.Result.
    /// </summary>
    public delegate void getHumanActionCompletedEventHandler(object sender, getHumanActionCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHumanActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHumanActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSHumanAction Result {
            get {
                // Throws if the call failed or was cancelled; otherwise the first slot is cast.
                this.RaiseExceptionIfNecessary();
                // Null passes through, and subclass instances keep their runtime type.
                return ((WorkflowWSHumanAction)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getHumanAction2's handler also reads a WorkflowWSHumanAction, through its own arguments
    /// class.
    /// </summary>
    public delegate void getHumanAction2CompletedEventHandler(object sender, getHumanAction2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHumanAction2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHumanAction2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSHumanAction Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same reference cast as getHumanAction.
                return ((WorkflowWSHumanAction)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The getHumanActions handler reads a WorkflowWSHumanAction array through e.Result.
    /// </summary>
    public delegate void getHumanActionsCompletedEventHandler(object sender, getHumanActionsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHumanActionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHumanActionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSHumanAction[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array may be null or empty and is returned as stored, not copied.
                return ((WorkflowWSHumanAction[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A handler bound to getProjectCompletedEventHandler5 reads a single project through e.Result.
    /// </summary>
    public delegate void getProjectCompletedEventHandler5(object sender, getProjectCompletedEventArgs5 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectCompletedEventArgs5 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectCompletedEventArgs5(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The fully qualified name denotes the same type as the short WorkflowWSProject used
        /// elsewhere in this namespace, so either spelling works.
        /// </summary>
        public Com.Garsavel.Webservices.Data.WorkflowWSProject Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes through, and another type throws InvalidCastException.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProject)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A handler bound to getProjectGroupCompletedEventHandler1 reads one WorkflowWSProjectGroup
    /// through e.Result.
    /// </summary>
    public delegate void getProjectGroupCompletedEventHandler1(object sender, getProjectGroupCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectGroupCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectGroupCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This names the same type as the short WorkflowWSProjectGroup, and the cast lets
                // null through.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProjectGroupsCreatedByUser's handler reads a WorkflowWSProjectGroup array through
    /// e.Result.
    /// </summary>
    public delegate void getProjectGroupsCreatedByUserCompletedEventHandler(object sender, getProjectGroupsCreatedByUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectGroupsCreatedByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectGroupsCreatedByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Covariant, null and empty arrays pass the cast, and the stored array itself is
                // returned.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getProjectGroupsCreatedByUserCompletedEventHandler, with its own arguments
    /// class.
    /// </summary>
    public delegate void getProjectGroupsCreatedByUser_CompletedEventHandler(object sender, getProjectGroupsCreatedByUser_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectGroupsCreatedByUser_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectGroupsCreatedByUser_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast and null handling as the event above.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectGroup[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The getProjects handler reads a WorkflowWSProject array through e.Result.
    /// </summary>
    public delegate void getProjectsCompletedEventHandler(object sender, getProjectsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array may be null or empty, so a handler that iterates over it must test for
                // null first.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProjects2's handler reads a WorkflowWSProject array through its own arguments class.
    /// </summary>
    public delegate void getProjects2CompletedEventHandler(object sender, getProjects2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjects2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjects2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as getProjects.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getProjects2CompletedEventHandler, with a parallel arguments class.
    /// </summary>
    public delegate void getProjects2_CompletedEventHandler(object sender, getProjects2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjects2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjects2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] Result {
            get {
                // Throws if e.Error is set or e.Cancelled is true; otherwise the stored array is
                // returned.
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProjectsCreatedByUser's handler reads a WorkflowWSProject array through e.Result.
    /// </summary>
    public delegate void getProjectsCreatedByUserCompletedEventHandler(object sender, getProjectsCreatedByUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsCreatedByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsCreatedByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null and empty arrays pass through unchanged.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getProjectsCreatedByUserCompletedEventHandler, with its own arguments class.
    /// </summary>
    public delegate void getProjectsCreatedByUser_CompletedEventHandler(object sender, getProjectsCreatedByUser_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsCreatedByUser_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsCreatedByUser_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] Result {
            get {
                // A cancelled call throws InvalidOperationException here rather than returning
                // null.
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProjectsForClient's handler reads a WorkflowWSProject array through e.Result.
    /// </summary>
    public delegate void getProjectsForClientCompletedEventHandler(object sender, getProjectsForClientCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsForClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsForClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same array handling as the other project lists: null, empty or covariant arrays
                // pass.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getProjectsForClientCompletedEventHandler, with its own arguments class.
    /// </summary>
    public delegate void getProjectsForClient_CompletedEventHandler(object sender, getProjectsForClient_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsForClient_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsForClient_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProject[] Result {
            get {
                // A failed call throws a TargetInvocationException, with the call's error as its
                // InnerException.
                this.RaiseExceptionIfNecessary();
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProjectsForLocale's handler reads a WorkflowWSProject array. This file spells that type
    /// both short and fully qualified, and both name the same class.
    /// </summary>
    public delegate void getProjectsForLocaleCompletedEventHandler(object sender, getProjectsForLocaleCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsForLocaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsForLocaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null or empty arrays pass through the cast.
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getProjectsForLocaleCompletedEventHandler, with its own arguments class.
    /// </summary>
    public delegate void getProjectsForLocale_CompletedEventHandler(object sender, getProjectsForLocale_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsForLocale_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsForLocale_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns the stored array itself, so edits made in one handler show in later
                // reads.
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProjectsForLocaleAndStatus's handler reads a WorkflowWSProject array through e.Result.
    /// </summary>
    public delegate void getProjectsForLocaleAndStatusCompletedEventHandler(object sender, getProjectsForLocaleAndStatusCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsForLocaleAndStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsForLocaleAndStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null, empty or covariant arrays pass, and other types throw
                // InvalidCastException.
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getProjectsForLocaleAndStatusCompletedEventHandler, with its own arguments
    /// class.
    /// </summary>
    public delegate void getProjectsForLocaleAndStatus_CompletedEventHandler(object sender, getProjectsForLocaleAndStatus_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsForLocaleAndStatus_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsForLocaleAndStatus_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                // Each read repeats the error check, so a failed call throws on every access.
                this.RaiseExceptionIfNecessary();
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProjectsForStatus's handler reads a WorkflowWSProject array through e.Result.
    /// </summary>
    public delegate void getProjectsForStatusCompletedEventHandler(object sender, getProjectsForStatusCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsForStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsForStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as the other project lists.
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Counterpart of getProjectsForStatusCompletedEventHandler, with its own arguments class.
    /// </summary>
    public delegate void getProjectsForStatus_CompletedEventHandler(object sender, getProjectsForStatus_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectsForStatus_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectsForStatus_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty results array would throw IndexOutOfRangeException here once the check
                // has passed.
                return ((WorkflowWSProject[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProjectType's handler reads one WorkflowWSProjectType through e.Result.
    /// </summary>
    public delegate void getProjectTypeCompletedEventHandler(object sender, getProjectTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes the cast unchanged.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getProjectType2's handler reads a WorkflowWSProjectType through its own arguments class.
    /// </summary>
    public delegate void getProjectType2CompletedEventHandler(object sender, getProjectType2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectType2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectType2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as getProjectType.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectType)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The getProjectTypes handler reads a WorkflowWSProjectType array through e.Result.
    /// </summary>
    public delegate void getProjectTypesCompletedEventHandler(object sender, getProjectTypesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getProjectTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getProjectTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Com.Garsavel.Webservices.Data.WorkflowWSProjectType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null, empty or covariant arrays pass, and the stored array is returned without a
                // copy.
                return ((Com.Garsavel.Webservices.Data.WorkflowWSProjectType[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A handler bound to getTaskCompletedEventHandler3 reads one WorkflowWSTask. This is a
    /// different type from getTaskCompletedEventHandler2 in the task step events, even though both
    /// carry a WorkflowWSTask.
    /// </summary>
    public delegate void getTaskCompletedEventHandler3(object sender, getTaskCompletedEventArgs3 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTaskCompletedEventArgs3 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTaskCompletedEventArgs3(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes through the cast.
                return ((WorkflowWSTask)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The getTasksForAssets handler reads a WorkflowWSTask array through e.Result.
    /// </summary>
    public delegate void getTasksForAssetsCompletedEventHandler(object sender, getTasksForAssetsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getTasksForAssetsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTasksForAssetsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSTask[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null or empty arrays pass, and the same array object comes back on every read.
                return ((WorkflowWSTask[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A handler bound to getWorkflowCompletedEventHandler1 reads one WorkflowWSWorkflow through
    /// e.Result.
    /// </summary>
    public delegate void getWorkflowCompletedEventHandler1(object sender, getWorkflowCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkflowCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkflowCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflow Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As with getDefaultWorkflow, the workflow's SoapIgnore'd type reads as the enum
                // default on an object read from the wire.
                return ((WorkflowWSWorkflow)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getWorkflow2's handler reads a WorkflowWSWorkflow through its own arguments class.
    /// </summary>
    public delegate void getWorkflow2CompletedEventHandler(object sender, getWorkflow2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkflow2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkflow2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflow Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as getWorkflowCompletedEventArgs1.
                return ((WorkflowWSWorkflow)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getWorkflowPhase's handler reads one WorkflowWSWorkflowPhase through e.Result.
    /// </summary>
    public delegate void getWorkflowPhaseCompletedEventHandler(object sender, getWorkflowPhaseCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkflowPhaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkflowPhaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflowPhase Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null passes, and an unrelated type throws InvalidCastException.
                return ((WorkflowWSWorkflowPhase)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getWorkflowPhase2's handler reads a WorkflowWSWorkflowPhase through its own arguments class.
    /// </summary>
    public delegate void getWorkflowPhase2CompletedEventHandler(object sender, getWorkflowPhase2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkflowPhase2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkflowPhase2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflowPhase Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as getWorkflowPhase.
                return ((WorkflowWSWorkflowPhase)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The getWorkflowPhases handler reads a WorkflowWSWorkflowPhase array through e.Result.
    /// </summary>
    public delegate void getWorkflowPhasesCompletedEventHandler(object sender, getWorkflowPhasesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkflowPhasesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkflowPhasesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflowPhase[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null or empty arrays pass through unchanged.
                return ((WorkflowWSWorkflowPhase[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The getWorkflows handler reads a WorkflowWSWorkflow array through e.Result.
    /// </summary>
    public delegate void getWorkflowsCompletedEventHandler(object sender, getWorkflowsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkflowsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkflowsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflow[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The stored array itself is returned, not a copy.
                return ((WorkflowWSWorkflow[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getWorkflowsByType's handler reads a WorkflowWSWorkflow array through e.Result.
    /// </summary>
    public delegate void getWorkflowsByTypeCompletedEventHandler(object sender, getWorkflowsByTypeCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getWorkflowsByTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getWorkflowsByTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WorkflowWSWorkflow[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same array cast as getWorkflows.
                return ((WorkflowWSWorkflow[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// setDefaultWorkflow reports no value, so the handler tests e.Error and e.Cancelled itself.
    /// </summary>
    public delegate void setDefaultWorkflowCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Same signature as setDefaultWorkflowCompletedEventHandler, but a separate delegate type that
    /// cannot be converted to it.
    /// </summary>
    public delegate void setDefaultWorkflow_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// waitForHumanStep also uses the base arguments class, so success shows only as a null e.Error
    /// and a false e.Cancelled.
    /// </summary>
    public delegate void waitForHumanStepCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Like waitForHumanStep, this event carries no result to read.
    /// </summary>
    public delegate void waitForProjectGroupCancellationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// With no Result, the handler learns of a failure only through e.Error.
    /// </summary>
    public delegate void waitForProjectGroupCompletionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Completion of this call is likewise reported only through e.Error and e.Cancelled.
    /// </summary>
    public delegate void waitForProjectGroupCompletionOrCancellationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
