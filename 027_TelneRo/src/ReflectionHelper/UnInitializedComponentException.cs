/*
 * Exception that only records a component name, given to its constructor and exposed read-only
 * through ComponentName.
 */
using System;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;


namespace ReflectionHelper
{
    public class UnInitializedComponentException : Exception
    {
        public string ComponentName { get; private set; }

        public UnInitializedComponentException(string componentname)
        {
            ComponentName = componentname;
        }
    }
}
