/*
 * Holds file translation-memory credentials, one entry per access mode, and persists them as XML.
 * FileTMUser reads and writes a single TMUser element, encrypting the password with DataProtector
 * on save and decrypting it on load. FileTMUsers keeps the entries in a list, writes them inside a
 * TMUsers element and rebuilds them by handing each TMUser start tag to FileTMUser.Load. GetUser()
 * then picks the entry with the strongest access mode.
 */
using Pass.AddIn.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using DrameLio.Contracts;
using System.Xml;

namespace DrameLio.Data
{
    public class FileTMUser : IBaseSetup, System.ICloneable
    {
        public FileTMUser()
        {
        }

        // Properties
        public PETranslationMemoryFileAccessMode AccessMode { get; set; }
        public string Password { get; set; }
        public bool RememberPassword { get; set; }

        // Load from XML
        public bool Load(XmlTextReader xmlTextReader)
        {
            bool result = true;
            String currentElement = String.Empty;
            // currentElement remembers the last start tag, so each text node is assigned to the
            // property named by its enclosing element; text under any other element is ignored. An
            // empty element yields no text node and leaves the property at its default.
            while (xmlTextReader.Read())
            {
                switch (xmlTextReader.NodeType)
                {
                    case XmlNodeType.Element:
                        currentElement = xmlTextReader.Name;
                        break;

                    case XmlNodeType.Text:
                        switch (currentElement)
                        {
                            case "AccessMode":
                                // Enum.Parse here is case-sensitive and throws on an unknown name;
                                // nothing in this method catches that.
                                AccessMode = (PETranslationMemoryFileAccessMode)Enum.Parse(typeof(PETranslationMemoryFileAccessMode), xmlTextReader.Value);
                                break;
                            case "Password":
                                // DecryptData returns null when the stored value cannot be
                                // decrypted, so Password may be null after loading.
                                Password = DataProtector.DecryptData(xmlTextReader.Value);
                                break;
                            case "RememberPassword":
                                // Only the exact text "1" counts as true; "true", "0" or anything
                                // else gives false.
                                RememberPassword = (xmlTextReader.Value == "1") ? true : false;
                                break;
                        }
                        break;
                }

                // Stopping at this element's own end tag leaves the reader just past the user, so
                // FileTMUsers.Load can continue with the next sibling.
                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("TMUser"))
                {
                    break;
                }
            }

            // result is never changed, so Load always reports true.
            return result;
        }

        // Save to XML
        public bool Save(XmlTextWriter xmlTextWriter)
        {
            xmlTextWriter.WriteStartElement("TMUser");

            xmlTextWriter.WriteElementString("AccessMode", Enum.GetName(typeof(PETranslationMemoryFileAccessMode), AccessMode));
            // The password goes through EncryptData; a null Password makes that call return null.
            xmlTextWriter.WriteElementString("Password", DataProtector.EncryptData(Password));
            xmlTextWriter.WriteElementString("RememberPassword", (RememberPassword == true ? "1" : "0"));

            xmlTextWriter.WriteEndElement();

            return true;
        }

        // Clone
        public object Clone()
        {
            // Copies each property; the copy and the source can then be changed independently.
            FileTMUser user = new FileTMUser
            {
                AccessMode = this.AccessMode,
                Password = this.Password,
                RememberPassword = this.RememberPassword
            };

            return user;
        }
    }

    public class FileTMUsers : IBaseSetup, IEnumerable<FileTMUser>, System.ICloneable
    {
        List<FileTMUser> _tmUsers;

        public FileTMUsers()
        {
            _tmUsers = new List<FileTMUser>();
        }

        // Enumeration
        public System.Collections.Generic.IEnumerator<FileTMUser> GetEnumerator()
        {
            return _tmUsers.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _tmUsers.GetEnumerator();
        }

        // Properties
        public int Count
        {
            get { return _tmUsers.Count; }
        }

        // Makes a copy
        public FileTMUsers(FileTMUsers copy)
        {
            _tmUsers = new List<FileTMUser>();

            foreach (FileTMUser item in copy)
            {
                _tmUsers.Add(item);
            }
        }

        // Add item
        public void Add(FileTMUser user)
        {
            // Add keeps at most one entry per access mode. If an entry with that mode exists, its
            // Password and RememberPassword are overwritten and the passed object itself is not
            // stored.
            FileTMUser fileUser = _tmUsers.Find(delegate(FileTMUser obj)
                {
                    return obj.AccessMode == user.AccessMode;
                });

            if (fileUser == null)
            {
                _tmUsers.Add(user);
            }
            else
            {
                fileUser.Password = user.Password;
                fileUser.RememberPassword = user.RememberPassword;
            }
        }

        // Get user item
        public FileTMUser GetUser(PETranslationMemoryFileAccessMode accessMode)
        {
            return _tmUsers.Find(delegate(FileTMUser obj)
                {
                    return obj.AccessMode == accessMode;
                });
        }

        // Determine the users having the best access mode
        public FileTMUser GetUser()
        {
            // Checks Administrator, then ReadWrite, then Maintenance, then ReadOnly, returning the
            // first found. For a list holding ReadOnly and ReadWrite users the ReadWrite user
            // wins; if none of the four modes is present the result is null.
            FileTMUser user;

            user = GetUser(PETranslationMemoryFileAccessMode.Administrator);
            if (user != null) return user;
            user = GetUser(PETranslationMemoryFileAccessMode.ReadWrite);
            if (user != null) return user;
            user = GetUser(PETranslationMemoryFileAccessMode.Maintenance);
            if (user != null) return user;
            user = GetUser(PETranslationMemoryFileAccessMode.ReadOnly);
            if (user != null) return user;

            return null;
        }

        // Clear list
        public void Clear()
        {
            _tmUsers.Clear();
        }

        // Load from XML
        public bool Load(XmlTextReader xmlTextReader)
        {
            // Existing entries are not cleared first. Users are appended directly rather than
            // through Add, so two TMUser elements with the same access mode both end up in the
            // list.
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.Equals("TMUser"))
                {
                    FileTMUser user = new FileTMUser();
                    user.Load(xmlTextReader);

                    _tmUsers.Add(user);
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("TMUsers"))
                {
                    break;
                }
            }

            return true;
        }

        // Save to XML
        public bool Save(XmlTextWriter xmlTextWriter)
        {
            xmlTextWriter.WriteStartElement("TMUsers");

            foreach (FileTMUser user in _tmUsers)
            {
                user.Save(xmlTextWriter);
            }

            xmlTextWriter.WriteEndElement();

            return true;
        }

        // Clone
        public object Clone()
        {
            // Deep copy: each user is cloned and then added through Add, so duplicate access modes
            // collapse into one entry in the copy.
            FileTMUsers copy = new FileTMUsers();

            foreach (FileTMUser user in this)
            {
                copy.Add((FileTMUser)user.Clone());
            }

            return copy;
        }
    }
}
