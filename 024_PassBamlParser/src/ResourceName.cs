/*
 * Names a resource by a plain string, optionally with an integer id, or by a property declaration
 * whose name it copies. FullName joins the namespace, type name and name with dots when a
 * declaration is present. ToBinary and FromBinary store only the declaration and the id, and use a
 * marker string when there's no declaration.
 */
using System.IO;
using System.Text;

namespace Pass.BamlParser
{
    public class ResourceName
    {
        private string _name;
        private PropertyDeclaration _propertyDeclaration;
        private int _id;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResourceName(string name)
        {
            _name = name;
        }

        public ResourceName(string name, int id)
        {
            _name = name;
            _id = id;
        }

        public ResourceName(PropertyDeclaration propertyDeclaration)
        {
            _propertyDeclaration = propertyDeclaration;
            // The declaration must be non-null, since its name is read at once.
            _name = propertyDeclaration.Name;
        }

        public override string ToString()
        {
            return Name;
        }

        public string Name
        {
            get { return _name; }
        }

        public int Id
        {
            get { return _id; }
        }

        public PropertyDeclaration PropertyDeclaration
        {
            get { return _propertyDeclaration; }
        }

        public string FullName
        {
            get
            {
                if (_propertyDeclaration == null)
                    return _name;

                // Needs a declaring type. For example, namespace "System.Windows", type "Button"
                // and name "Content" give "System.Windows.Button.Content". A null namespace adds
                // nothing, so the result starts with a dot.
                string fullname = new StringBuilder().Append(_propertyDeclaration.DeclaringType.Namespace).Append(".").Append(_propertyDeclaration.DeclaringType.Name).Append(".").Append(_name).ToString();
                return fullname;
            }
        }

        public byte[] ToBinary()
        {
            MemoryStream memStream = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(memStream);

            // The plain name is never written, so a name without a declaration is stored only as
            // the marker and the id.
            if (_propertyDeclaration == null)
            {
                bw.Write("null");
            }
            else
            {
                // All four strings must be non-null, because BinaryWriter rejects null strings.
                bw.Write(_propertyDeclaration.DeclaringType.Assembly);
                bw.Write(_propertyDeclaration.DeclaringType.Name);
                bw.Write(_propertyDeclaration.DeclaringType.Namespace);
                bw.Write(_propertyDeclaration.Name);
            }

            // The id is written in both branches, after the marker or after the four strings.
            bw.Write(_id);

            bw.Flush();
            return memStream.ToArray();
        }

        public static ResourceName FromBinary(byte[] data)
        {
            ResourceName resourceName = null;

            BinaryReader br = new BinaryReader(new MemoryStream(data));

            string assemblyName = br.ReadString();
            if (assemblyName != "null")
            {
                string name = br.ReadString();
                string nameSpace = br.ReadString();
                string propertyName = br.ReadString();

                // The strings are used as read, so empty strings stay empty rather than becoming
                // null.
                TypeDeclaration type = new TypeDeclaration(name, nameSpace, assemblyName);
                resourceName = new ResourceName(new PropertyDeclaration(propertyName, type));
            }

            // When the marker is read, the result is null and the trailing id is never read.
            if (resourceName != null)
                resourceName._id = br.ReadInt32();

            return resourceName;
        }
    }
}
