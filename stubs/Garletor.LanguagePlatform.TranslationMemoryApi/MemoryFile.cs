// Stand-in for the translation-memory engine's API (Garletor.LanguagePlatform.TranslationMemoryApi):
// how a memory is kept, one XML file per memory. A file-based memory holds one language
// direction, a server-based one any number:
//
//   <TranslationMemory id="GUID" name="" description="" copyright="" created="UTC" createdBy=""
//                      recognizers="RecognizeAll" container="" databaseServer="">
//     <Passwords administrator="" maintenance="" readWrite="" readOnly=""/>  (SHA-256, hex)
//     <Fields><Field name="" type="SinglePicklist"><Item>...</Item></Field></Fields>
//     <LanguageDirection source="en-US" target="de-DE">
//       <TU><Source><t>text</t><tag type="Start" id="x=1" anchor="1"/></Source><Target>...</Target>
//           <System creationUser="" creationDate="" changeUser="" changeDate="" useCount=""
//                   useUser="" useDate=""/>
//           <Value name="" type="MultipleString"><v>...</v></Value></TU>
//     </LanguageDirection>
//   </TranslationMemory>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.Core.Tokenization;
using Garletor.LanguagePlatform.TranslationMemory;

namespace Garletor.LanguagePlatform.TranslationMemoryApi
{
    /// <summary>What the password a memory was unlocked with allows, least first.</summary>
    internal enum Access
    {
        Locked = 0,
        ReadOnly = 1,
        ReadWrite = 2,
        Maintenance = 3,
        Administrator = 4,
    }

    internal class DirectionData
    {
        public CultureInfo Source;
        public CultureInfo Target;
        public List<TranslationUnit> Units = new List<TranslationUnit>();
    }

    internal class MemoryFile
    {
        private static readonly string[] PasswordNames = { "readOnly", "readWrite", "maintenance", "administrator" };

        private DateTime _loadedWriteTime;

        public string Path;
        public Guid Id;
        public string Name;
        public string Description;
        public string Copyright;
        public DateTime CreationDate;
        public string CreationUserName;
        public BuiltinRecognizers Recognizers;
        public string Container;
        public string DatabaseServer;
        public FieldDefinitionCollection Fields = new FieldDefinitionCollection();
        /// <summary>The password hash for each access, ReadOnly first.</summary>
        public Dictionary<Access, string> Passwords = new Dictionary<Access, string>();
        public List<DirectionData> Directions = new List<DirectionData>();
        public Access Access;

        public static MemoryFile Load(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("The translation memory file does not exist: " + path, path);
            MemoryFile memory = new MemoryFile { Path = path };
            memory.Read();
            memory.Access = memory.Passwords.Count == 0 ? Access.Administrator : Access.Locked;
            return memory;
        }

        public bool IsProtected
        {
            get { return Passwords.Count > 0; }
        }

        /// <summary>Gives the access of the password; a password the memory doesn't know throws.</summary>
        public void Unlock(string password)
        {
            if (!IsProtected)
                return;
            string hash = Hash(password ?? string.Empty);
            foreach (Access access in new[] { Access.Administrator, Access.Maintenance, Access.ReadWrite, Access.ReadOnly })
            {
                string known;
                if (Passwords.TryGetValue(access, out known) && string.Equals(known, hash, StringComparison.OrdinalIgnoreCase))
                {
                    Access = access;
                    return;
                }
            }
            throw new UnauthorizedAccessException("The password is not valid for the translation memory " + Name + ".");
        }

        public static string Hash(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(password));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>Throws unless the memory was opened with at least access.</summary>
        public void Demand(Access access)
        {
            if (Access == Access.Locked)
                throw new UnauthorizedAccessException("The translation memory " + Name + " is protected: unlock it with its password first.");
            if (Access < access)
                throw new UnauthorizedAccessException("The translation memory " + Name + " is open for reading only.");
        }

        /// <summary>Reads the units again when another writer changed the file.</summary>
        public void Refresh()
        {
            if (File.GetLastWriteTimeUtc(Path) != _loadedWriteTime)
                Read();
        }

        private void Read()
        {
            _loadedWriteTime = File.GetLastWriteTimeUtc(Path);
            XElement root = XDocument.Load(Path).Root;
            Id = Attribute(root, "id") == "" ? Guid.Empty : new Guid(Attribute(root, "id"));
            Name = Attribute(root, "name");
            if (Name == "")
                Name = System.IO.Path.GetFileNameWithoutExtension(Path);
            Description = Attribute(root, "description");
            Copyright = Attribute(root, "copyright");
            CreationDate = Attribute(root, "created") == "" ? DateTime.MinValue : DateTime.Parse(Attribute(root, "created"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            CreationUserName = Attribute(root, "createdBy");
            Recognizers = Attribute(root, "recognizers") == "" ? BuiltinRecognizers.RecognizeNone
                : (BuiltinRecognizers)Enum.Parse(typeof(BuiltinRecognizers), Attribute(root, "recognizers"));
            Container = Attribute(root, "container");
            DatabaseServer = Attribute(root, "databaseServer");

            Passwords.Clear();
            XElement passwords = root.Element("Passwords");
            for (int i = 0; passwords != null && i < PasswordNames.Length; i++)
            {
                if (Attribute(passwords, PasswordNames[i]) != "")
                    Passwords[(Access)(i + 1)] = Attribute(passwords, PasswordNames[i]);
            }

            Fields = new FieldDefinitionCollection();
            foreach (XElement field in root.Elements("Fields").Elements("Field"))
            {
                FieldDefinition definition = new FieldDefinition(Attribute(field, "name"),
                    (FieldValueType)Enum.Parse(typeof(FieldValueType), Attribute(field, "type")));
                definition.PicklistItemNames.AddRange(field.Elements("Item").Select(e => e.Value));
                Fields.Add(definition);
            }

            Directions.Clear();
            foreach (XElement direction in root.Elements("LanguageDirection"))
            {
                DirectionData data = new DirectionData
                {
                    Source = CultureInfo.GetCultureInfo(Attribute(direction, "source")),
                    Target = CultureInfo.GetCultureInfo(Attribute(direction, "target")),
                };
                foreach (XElement tu in direction.Elements("TU"))
                    data.Units.Add(ReadUnit(tu, data));
                Directions.Add(data);
            }
        }

        public void Save()
        {
            XElement root = new XElement("TranslationMemory",
                new XAttribute("id", Id.ToString()),
                new XAttribute("name", Name ?? ""),
                new XAttribute("description", Description ?? ""),
                new XAttribute("copyright", Copyright ?? ""),
                new XAttribute("created", CreationDate.ToString("o", CultureInfo.InvariantCulture)),
                new XAttribute("createdBy", CreationUserName ?? ""),
                new XAttribute("recognizers", Recognizers.ToString()),
                new XAttribute("container", Container ?? ""),
                new XAttribute("databaseServer", DatabaseServer ?? ""));
            XElement passwords = new XElement("Passwords");
            for (int i = 0; i < PasswordNames.Length; i++)
            {
                string hash;
                if (Passwords.TryGetValue((Access)(i + 1), out hash))
                    passwords.Add(new XAttribute(PasswordNames[i], hash));
            }
            root.Add(passwords);
            root.Add(new XElement("Fields", Fields.Select(d => new XElement("Field",
                new XAttribute("name", d.Name), new XAttribute("type", d.ValueType.ToString()),
                d.PicklistItemNames.Select(i => new XElement("Item", i))))));
            foreach (DirectionData direction in Directions)
            {
                root.Add(new XElement("LanguageDirection",
                    new XAttribute("source", direction.Source.Name), new XAttribute("target", direction.Target.Name),
                    direction.Units.Select(WriteUnit)));
            }
            string temp = Path + ".tmp";
            new XDocument(root).Save(temp);
            File.Copy(temp, Path, true);
            File.Delete(temp);
            _loadedWriteTime = File.GetLastWriteTimeUtc(Path);
        }

        private static string Attribute(XElement element, string name)
        {
            XAttribute attribute = element.Attribute(name);
            return attribute == null ? "" : attribute.Value;
        }

        private static TranslationUnit ReadUnit(XElement tu, DirectionData direction)
        {
            TranslationUnit unit = new TranslationUnit();
            unit.SourceSegment = ReadSegment(tu.Element("Source"), direction.Source);
            unit.TargetSegment = ReadSegment(tu.Element("Target"), direction.Target);
            XElement system = tu.Element("System");
            if (system != null)
            {
                unit.SystemFields.CreationUser = Attribute(system, "creationUser");
                unit.SystemFields.CreationDate = Date(Attribute(system, "creationDate"));
                unit.SystemFields.ChangeUser = Attribute(system, "changeUser");
                unit.SystemFields.ChangeDate = Date(Attribute(system, "changeDate"));
                unit.SystemFields.UseCount = Attribute(system, "useCount") == "" ? 0 : int.Parse(Attribute(system, "useCount"), CultureInfo.InvariantCulture);
                unit.SystemFields.UseUser = Attribute(system, "useUser");
                unit.SystemFields.UseDate = Date(Attribute(system, "useDate"));
            }
            foreach (XElement value in tu.Elements("Value"))
            {
                FieldValue fieldValue = unit.FieldValues.LookupOrCreate(Attribute(value, "name"),
                    (FieldValueType)Enum.Parse(typeof(FieldValueType), Attribute(value, "type")));
                foreach (XElement v in value.Elements("v"))
                    fieldValue.Add(v.Value);
            }
            return unit;
        }

        private static DateTime Date(string text)
        {
            return text == "" ? DateTime.MinValue : DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        private static XElement WriteUnit(TranslationUnit unit)
        {
            SystemFields system = unit.SystemFields;
            return new XElement("TU",
                WriteSegment("Source", unit.SourceSegment),
                WriteSegment("Target", unit.TargetSegment),
                new XElement("System",
                    new XAttribute("creationUser", system.CreationUser ?? ""),
                    new XAttribute("creationDate", system.CreationDate.ToString("o", CultureInfo.InvariantCulture)),
                    new XAttribute("changeUser", system.ChangeUser ?? ""),
                    new XAttribute("changeDate", system.ChangeDate.ToString("o", CultureInfo.InvariantCulture)),
                    new XAttribute("useCount", system.UseCount.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("useUser", system.UseUser ?? ""),
                    new XAttribute("useDate", system.UseDate.ToString("o", CultureInfo.InvariantCulture))),
                unit.FieldValues.Select(v => new XElement("Value",
                    new XAttribute("name", v.Name), new XAttribute("type", v.ValueType.ToString()),
                    v.Texts.Select(t => new XElement("v", t)))));
        }

        private static Segment ReadSegment(XElement element, CultureInfo culture)
        {
            Segment segment = new Segment(culture);
            foreach (XElement part in element == null ? Enumerable.Empty<XElement>() : element.Elements())
            {
                if (part.Name == "t")
                    segment.Add(new Text(part.Value));
                else
                    segment.Add(new Tag((TagType)Enum.Parse(typeof(TagType), Attribute(part, "type")),
                        Attribute(part, "id"), int.Parse(Attribute(part, "anchor"), CultureInfo.InvariantCulture)));
            }
            return segment;
        }

        private static XElement WriteSegment(string name, Segment segment)
        {
            return new XElement(name, segment.Elements.Select(e => e is Tag
                ? new XElement("tag", new XAttribute("type", ((Tag)e).Type.ToString()),
                    new XAttribute("id", ((Tag)e).TagID ?? ""), new XAttribute("anchor", ((Tag)e).Anchor))
                : new XElement("t", e.ToString())));
        }
    }
}
