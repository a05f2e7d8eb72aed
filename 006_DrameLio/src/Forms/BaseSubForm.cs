using System.Windows.Forms;
using DrameLio.Contracts;

namespace DrameLio.Forms
{
    /// <summary>
    ///     Base class when drived into sub form object of
    ///     ~/Forms/SetupForm/SetupForm.cs.
    /// </summary>
    public partial class BaseSubForm : UserControl
    {
        /// <summary>
        ///     Initializes a new instance of the BaseSubForm class.
        /// </summary>
        public BaseSubForm()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Reset user controls.
        /// </summary>
        /// <returns>
        ///     true if successfully reset.
        ///     False if reset failed.
        /// </returns>
        public virtual bool ResetData()
        {
            // Every base method does nothing and returns false. A sub form that does not override
            // a step therefore reports that step as not done.
            return false;
        }

        /// <summary>
        ///     Populating setup and configuration data onto the user controls.
        /// </summary>
        /// <param name="obj">
        ///     object of setup data.
        /// </param>
        /// <returns>
        ///     true if data successfully set, otherwise false if the data is
        ///     not populated.
        /// </returns>
        public virtual bool SetData(object obj)
        {
            // obj is typed as object, so each override must cast it to the setup type it expects
            // and return false when the cast does not fit.
            return false;
        }

        /// <summary>
        ///     Collecting setup from the user controls.
        /// </summary>
        /// <returns>
        ///     true if data collected.
        ///     false if data not collected.
        /// </returns>
        /// <remarks>
        ///     call SetAdditionalSetup to set additional settup.
        /// </remarks>
        public virtual bool GetData()
        {
            return false;
        }

        /// <summary>
        ///     Setting additional setup object to the form.
        /// </summary>
        /// <param name="obj">
        ///     object
        /// </param>
        /// <returns>
        ///     true if additional setup object is set successfully.
        ///     false if the additional setup object is not set.
        /// </returns>
        /// <remarks>
        ///     call SetData to set data.
        /// </remarks>
        public virtual bool SetAdditionalSetup(object obj)
        {
            return false;
        }

        /// <summary>
        /// set languageDirection 
        /// </summary>
        /// <param name="languageDirection">
        /// </param>
        public virtual void SetLanguageDirection(string languageDirection)
        {
        }
    }
}
