using System;

namespace DotNetSetup
{
    /// <summary>
    /// A property the .NET parser handles beyond its built-in list: the property name, the control
    /// type it applies to (null, empty or "*" for every type) and whether it is localizable.
    /// </summary>
    public class CustomProperty
    {
        public string Property { get; set; }
        public string Controltype { get; set; }
        public bool Localizable { get; set; }

        public CustomProperty(string property, string controltype, bool localizable)
        {
            Property = property;
            Controltype = controltype;
            Localizable = localizable;
        }
    }

    /// <summary>
    /// A property the .NET parser leaves out: the property name and the control type it applies to
    /// (null, empty or "*" for every type).
    /// </summary>
    public class ExcludedProperty
    {
        public string Property { get; set; }
        public string Controltype { get; set; }
    }

    /// <summary>
    /// The .NET parser's settings of the current project.
    /// </summary>
    public class ProjectSettings
    {
        /// <summary>
        /// A satellite (.resources.dll) is parsed as a main assembly of its own, without looking
        /// for its main assembly one folder up.
        /// </summary>
        public bool IsResourcesAssemblyHandledAsMain { get; set; }
    }
}
