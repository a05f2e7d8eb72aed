/*
 * Receives project and token events. The explicit IPAINetEvents members pass the event, the
 * project and, for token events, the token to overridable methods, whose defaults ignore them and
 * return 0U. An override sees exactly the arguments the interface call received.
 */
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class Events : AddInComponentWithInstance, IPAINetEvents
    {
        #region IPAINetEvents Members

        public virtual uint OnProjectEvent(ElnemexEvent ev, CPAIProject project)
        {
            return 0U;
        }

        public virtual uint OnTokenEvent(ElnemexEvent ev, CPAIProject project, CPAIToken token)
        {
            return 0U;
        }

        uint IPAINetEvents.OnProjectEvent(ElnemexEvent ev, CPAIProject project)
        {
            return OnProjectEvent(ev, project);
        }

        uint IPAINetEvents.OnTokenEvent(ElnemexEvent ev, CPAIProject project, CPAIToken token)
        {
            return OnTokenEvent(ev, project, token);
        }

        #endregion
    }
}
