/*
 * Holds a property name and an optional declaring type, both fixed at construction. ToString
 * prints the name. A declaring type named XmlNamespace with no namespace and no assembly makes it
 * print as an xmlns attribute instead.
 */
namespace Pass.BamlParser
{
    /// <summary>
    /// A PropertyDeclaration object describes a Propety defined in an Element.
    /// </summary>
    public class PropertyDeclaration
    {
        TypeDeclaration declaringType;
        string name;

        /// <summary>
        /// Constructor
        /// </summary>
        public PropertyDeclaration(string name)
        {
            this.name = name;
            this.declaringType = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PropertyDeclaration(string name, TypeDeclaration declaringType)
        {
            this.name = name;
            this.declaringType = declaringType;
        }

        /// <summary>
        /// Returns the name.
        /// </summary>
        public override string ToString()
        {
            // For example, name "x" gives "xmlns:x", and a null or empty name gives plain "xmlns".
            if (DeclaringType != null &&
               DeclaringType.Name == "XmlNamespace" &&
               DeclaringType.Namespace == null &&
               DeclaringType.Assembly == null)
            {
                if (Name == null || Name.Length == 0)
                {
                    return "xmlns";
                }
                else
                {
                    return "xmlns:" + Name;
                }
            }

            // Returns null when the name is null.
            return Name;
        }

        public TypeDeclaration DeclaringType
        {
            get
            {
                return declaringType;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }
    }
}
