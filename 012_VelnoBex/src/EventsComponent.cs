using System;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace VelnoBex
{
    /// <summary>
    /// Passes program start and exit events from Elnemex on to the project open and close handlers.
    /// </summary>
    public class EventsComponent : Events
    {
        #region Declarations
        /// <summary>Delegate that signals opening of a Elnemex project.</summary>
        private OpenProjectHandler OpenProject;
        /// <summary>Delegate that signals closing of a Elnemex project.</summary>
        private CloseProjectHandler CloseProject;
        #endregion
        #region Constructor

        /// <summary>
        /// The constructor.
        /// </summary>
        public EventsComponent()
        {
            // Initialization that needs to be postponed until the object is created completely.
            ComponentCreated += new EventHandler<EventArgs>(EventsComponent_ComponentCreated);
        }

        /// <summary>
        /// The handlers are bound only once the component is fully created, so an event arriving
        /// earlier would find them null.
        /// </summary>
        private void EventsComponent_ComponentCreated(object sender, EventArgs e)
        {
            this.OpenProject = GlossaryTranslator.OpenElnemexProject;
            this.CloseProject = GlossaryTranslator.CloseElnemexProject;
        }
        #endregion

        #region Projects Handling

        #region Project Events
        /// <summary>
        /// Handle global project events sent by Elnemex.
        /// </summary>
        /// <param name="ev">Indicates which event occurred.</param>
        /// <param name="project">Contains the references of the Elnemex project that is broadcasting the event</param>
        /// <returns></returns>
        public override uint OnProjectEvent(ElnemexEvent ev, CPAIProject project)
        {
            // Only program start and exit are handled; all other project events are ignored and
            // return zero.
            if (ev == ElnemexEvent.PE_STARTED_PROGRAM)
            {
                OpenProject(project);
            }
            else if (ev == ElnemexEvent.PE_EXIT_PROGRAM)
            {
                CloseProject(project);
            }
            return 0;
        }
        #endregion

        #endregion

    }
}
