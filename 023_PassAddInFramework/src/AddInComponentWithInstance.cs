using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    /// <summary>
    /// Base class for the add-in components that belong to an add-in instance.
    /// </summary>
    public abstract class AddInComponentWithInstance : AddInComponent
    {
        /// <summary>
        /// Gets the add-in instance manager object.
        /// </summary>
        public AddIn AddInInstance
        {
            // The add-in that owns this component, set by the framework; null until assigned.
            get { return _addInInstance; }
            internal set { _addInInstance = value; }
        }

        private AddIn _addInInstance;
    }
}
