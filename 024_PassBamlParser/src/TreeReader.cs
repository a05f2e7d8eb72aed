/*
 * Walks a parsed BAML element tree and fills a ResourceTree with the localizable texts and
 * properties of elements that carry an x:uid. CreateResourceTree runs TraverseTree twice over the
 * same tree. The first pass, with TraverseCheckOnlyDuplicateUid set, only counts uids into
 * _duplicateUid and logs repeats. The second pass reads values and skips any uid seen more than
 * once. An element stack lets the property readers find the element that owns the property being
 * read. The localizability resolver decides whether each value becomes text or a non-text
 * property.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using TelneRo.ReflectionHelper;
using Pass.AddIn.Core;

namespace Pass.BamlParser
{
    /// <summary>
    /// Creates a logic tree from a given rich content baml tree.
    /// </summary>
    internal class TreeReader
    {
        #region members
        /// <summary>
        /// Elements being traversed; the top is the owner of the properties currently being read,
        /// as the readers' Peek calls expect.
        /// </summary>
        private Stack<Element> _elementStack = new Stack<Element>();
        private Element currentTree;
        private ResourceTree _resourceTree = new ResourceTree();
        /// <summary>
        /// Maps a child element to its position in its parent's content list, filled by
        /// SetContentList.
        /// </summary>
        private Dictionary<Element, int> _indexMap = new Dictionary<Element, int>();
        /// <summary>
        /// Per-uid counts from the first pass: 0 after the first sighting, 1 once a repeat has been
        /// seen. UidIsDuplicate reads them in the second pass.
        /// </summary>
        private Dictionary<string, int> _duplicateUid = new Dictionary<string, int>();
        private string _fileName = "";
        private string _resourcePath = "";
        private ILocalizabilityResolver _locResolver;

        /// <summary>
        /// Set at most once, for the first class-tag element without a uid that has content;
        /// MissingUIDType then holds that element's full type name.
        /// </summary>
        public bool MissingUID
        {
            get;
            private set;
        }
        public string MissingUIDType
        { 
            get; 
            private set; 
        }

        /// <summary>
        /// True during the first traversal, which only registers uids; the readers check it so they
        /// add no resources then.
        /// </summary>
        private bool TraverseCheckOnlyDuplicateUid = false;
        #endregion members


        /// <summary>
        /// Initializes a new instance of the <see cref="TreeReader"/> class.
        /// </summary>
        /// <param name="parseTree">The parse tree.</param>
        public TreeReader(Element parseTree, ILocalizabilityResolver locResolver,
            global::Pass.BamlParser.Localizibility.CecilDerivationTester derivationTester)
        {
            this.currentTree = parseTree;
            this._locResolver = locResolver;

            string targetName = AstTools.CreateFullQualifiedName(parseTree);

            // The resource tree is marked as an application definition when the root type, looked
            // up in the root's assembly, derives from System.Windows.Application.
            if (derivationTester.DerivesFrom(parseTree.TypeDeclaration.Assembly, targetName,
                    @"System.Windows.Application"))
            {
                _resourceTree.IsApplicationDefinition = true;
            }
        }

        /// <summary>
        /// Creates the resource tree for the file read by the TreeReader.
        /// </summary>
        /// <returns></returns>
        public ResourceTree CreateResourceTree(string filename, string res_path)
        {
            _fileName = filename;
            _resourcePath = res_path;
            // Order matters: the duplicate counts must be complete before the reading pass.
            // Otherwise a uid repeated later in the tree would already have been added before its
            // repeat was seen.
            TraverseCheckOnlyDuplicateUid = true;
            TraverseTree(currentTree);
            TraverseCheckOnlyDuplicateUid = false;
            TraverseTree(currentTree);
            return _resourceTree;
        }

        private void TraverseTree(Element element)
        {
            string uid = null;

            // Pushed before the property loop and popped at its end, so the stack depth follows
            // the recursion.
            _elementStack.Push(element);
            foreach (Property property in element.Properties)
            {
                switch (property.PropertyType)
                {
                    case PropertyType.Declaration:
                        // The first declaration that ReadUid recognises as x:uid wins. Properties
                        // listed before it in the element see a null uid.
                        if (uid == null)
                        {
                            uid = ReadUid(property);
                        }
                        break;
                    case PropertyType.List:
                    case PropertyType.Dictionary:
                        // Child lists are walked in both passes, so nested uids are counted first
                        // and read later.
                        TraverseChildList(property.Value as IList);
                        break;
                    case PropertyType.Value:
                        if (!TraverseCheckOnlyDuplicateUid)
                        {
                            // skip for "static" .class properties...
                            if (property.PropertyDeclaration.DeclaringType != null && uid != null)
                            {
                                ReadPropertyValue(property, uid);
                            }
                        }

                        break;
                    case PropertyType.Content:
                        // Content and complex properties are dispatched in both passes; the
                        // readers check the pass themselves.
                        ReadPropertyContent(property, uid);
                        break;
                    case PropertyType.Complex:
                        ReadPropertyComplex(property, uid);
                        break;
                    case PropertyType.LiteralContent:
                        if (!TraverseCheckOnlyDuplicateUid)
                        {
                            if (uid != null)
                            {
                                ReadLiteralContent(property, uid);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            if (TraverseCheckOnlyDuplicateUid)
            {
                if (uid != null)
                {
                    // A repeat sets the count to 1 and logs an information message. A third
                    // sighting logs again and leaves the count at 1.
                    if (_duplicateUid.ContainsKey(uid))
                    {
                        _duplicateUid.Remove(uid);
                        _duplicateUid.Add(uid, 1);

                        GlobalParseData.Singleton().AppTools.WriteLog(
                            string.Format(Strings.InfMsgDuplicateUID, uid, _fileName, _resourcePath),
                            ATLogType.Information);
                    }
                    else
                    {
                        _duplicateUid.Add(uid, 0);
                    }
                }
            }
            else
            {
                if (uid != null)
                {
                    // Attaches the element's localization comment and attributes to the resource
                    // element for this uid, if one exists by this point.
                    _resourceTree.SetLocalizationCommentAndAttributes(uid,
                        element.LocalizationComment, element.LocalizationAttributes);
                }
                else
                {
                    if (MissingUID == false && AstTools.IsClassTag(element))
                    {
                        // The element is flagged only if it has more than one property, or a
                        // single content property whose value is a string, e.g. one plain text
                        // child.
                        if (element.Properties.Count > 1 ||
                            (element.Properties.Count > 0 &&
                             element.Properties[0].PropertyType == PropertyType.Content &&
                             element.Properties[0].Value is string))
                        {
                            MissingUID = true;
                            MissingUIDType = AstTools.CreateFullQualifiedName(element);
                        }
                    }
                }
            }
            // Matches the push at the top, keeping the stack balanced for the caller.
            _elementStack.Pop();
        }
       
        private bool UidIsDuplicate(string uid)
        {
            if (uid == null)
            {
                // A null uid counts as a duplicate, so the readers never add resources for
                // elements without a uid.
                return true;
            }
            else if (!_duplicateUid.ContainsKey(uid))
            {
                return false;
            }
            else
            {
                int val = _duplicateUid[uid];
                // Uids not seen in the first pass are not duplicates; e.g. a uid seen twice has
                // the value 1 and is skipped.
                return val > 0;
            }
        }

        private void ReadLiteralContent(Property property, string uid)
        {
            if (DisregardPropertyByLocalizability(property))
            {
                return;
            }

            // e.g. from a DataProvider
            if (property.PropertyDeclaration.DeclaringType.Name == "XmlDataProvider")
            {
                // Literal content is read only when the declaring type is XmlDataProvider; all
                // other literal content is ignored.
                ReadPropertyValue(property, uid);
            }
        }

        private void ReadPropertyComplex(Property property, string uid)
        {
            if (DisregardPropertyByLocalizability(property))
            {
                return;
            }

            // In the first pass an ArrayList value goes through SetContentList so nested uids get
            // registered. In the second pass only its element children are traversed.
            if (property.Value is ArrayList)
            {
                if (TraverseCheckOnlyDuplicateUid)
                {
                    SetContentList(property, uid);
                }
                else
                {
                    TraverseChildList(property.Value as IList);
                }
            }
            else if (uid != null && (property.Value as Element) != null)
            {
                // StaticExtension and StaticResourceExtension values become linked-resource
                // entries under the owning uid in the second pass. The last argument tells
                // AddTextFromStaticResource which of the two it is.
                if ((property.Value as Element).TypeDeclaration.KnownElement == KnownElements.StaticExtension ||
                    (property.Value as Element).TypeDeclaration.KnownElement == KnownElements.StaticResourceExtension)
                {
                    if (!TraverseCheckOnlyDuplicateUid && !UidIsDuplicate(uid))
                    {
                        _resourceTree.AddTextFromStaticResource(uid, property, 0,
                            (property.Value as Element).TypeDeclaration.KnownElement == KnownElements.StaticResourceExtension);
                    }
                }
                else
                {
                    // Any other element value is walked as a nested element.
                    TraverseTree(property.Value as Element);
                }
            }
            else
            {
                TraverseTree(property.Value as Element);
            }
        }

        private void ReadPropertyContent(Property property, string uid)
        {
            if (DisregardPropertyByLocalizability(property))
            {
                return;
            }

            Element currentElement = _elementStack.Peek();
            if (property.Value is ArrayList)
            {
                // The owner is pushed again for the duration of SetContentList and popped right
                // after, so the stack is unchanged afterwards.
                _elementStack.Push(currentElement);
                SetContentList(property, uid);
                _elementStack.Pop();
            }
            else if (property.Value is string)
            {
                // String content is read only in the second pass and only for uids seen once.
                if (TraverseCheckOnlyDuplicateUid)
                {
                    return;
                }

                if (UidIsDuplicate(uid))
                {
                    return;
                }

                // The resolver must be initialised with the owning element and the property before
                // its IsLocalizable and IsTextual flags are read.
                _locResolver.InitializeRequest(currentElement, property);

                if (_locResolver.IsLocalizable)
                {
                    if (_locResolver.IsTextual)
                    {
                        // Single string content is stored with list index 0.
                        _resourceTree.AddText(uid, property, 0);
                    }
                    else
                    {
                        _resourceTree.AddProperty(uid, property);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the property values from the baml tree.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <param name="uid">The uid.</param>
        private void ReadPropertyValue(Property property, string uid)
        {
            if (DisregardPropertyByLocalizability(property))
            {
                return;
            }

            Element currentElement = _elementStack.Peek();

            // Names starting with x: in any case, such as x:Uid, are not read as localizable
            // values.
            if (!property.PropertyDeclaration.Name.ToLower().StartsWith("x:"))
            {
                if (UidIsDuplicate(uid))
                {
                    return;
                }

                _locResolver.InitializeRequest(currentElement, property);

                if (_locResolver.IsLocalizable)
                {
                    if (_locResolver.IsTextual)
                    {
                        // A null list index means the value is not part of a list.
                        _resourceTree.AddText(uid, property, null);
                    }
                    else
                    {
                        _resourceTree.AddProperty(uid, property);
                    }
                }
            }
        }

        /// <summary>
        /// Traverses those type Lists of an Element given from a baml tree.
        /// </summary>
        /// <param name="childList">The child list.</param>
        private void TraverseChildList(IList childList)
        {
            // A null value means the property's value was not an IList. Only Element items are
            // visited; anything else is skipped.
            if (childList == null) return;

            for (int i = 0; i < childList.Count; i++)
            {
                object item = childList[i];

                if (item is Element)
                {
                    TraverseTree(item as Element);
                }
            }
        }

        /// <summary>
        /// Sets the content child list.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <param name="uid">The uid.</param>
        private void SetContentList(Property property, string uid)
        {
            Element currentElement = _elementStack.Peek();
            IList content = property.Value as IList;

            // Each element child is recorded with its index and then traversed. In the second pass
            // each string child becomes a text entry at its index, e.g. position 2 becomes
            // _Content(2) when the property has no declaration.
            for (int i = 0; i < content.Count; i++)
            {
                if (content[i] is Element)
                {
                    _indexMap[content[i] as Element] = i;
                    TraverseTree(content[i] as Element);
                }
                else if (content[i] is String)
                {
                    // Strings are skipped when there is no uid, during the counting pass, or for a
                    // repeated uid.
                    if (uid == null || TraverseCheckOnlyDuplicateUid || UidIsDuplicate(uid))
                    {
                        continue;
                    }
                    else
                    {
                        _resourceTree.AddTextFromList(uid, property, i);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the Uid from the baml tree.
        /// </summary>
        /// <param name="property">The property.</param>
        private string ReadUid(Property property)
        {
            string tmp;

            // The name is lowercased before comparing, so X:Uid also matches; the value's string
            // form becomes the uid.
            if ((tmp = property.PropertyDeclaration.Name.ToLower()) == "x:uid")
            {
                return property.Value.ToString();
            }

            return null;
        }

        /// <summary>
        /// A null property or one without localizability info is kept. A property marked
        /// NeverLocalize or Unreadable is dropped by every reader that calls this.
        /// </summary>
        private bool DisregardPropertyByLocalizability(Property property)
        {
            if (property == null)
            {
                return false;
            }

            if (property.LocalizabilityInfo == null)
            {
                return false;
            }

            return ((property.LocalizabilityInfo.Category == System.Windows.LocalizationCategory.NeverLocalize) ||
                (property.LocalizabilityInfo.Readability == System.Windows.Readability.Unreadable));
        }
    }
}
