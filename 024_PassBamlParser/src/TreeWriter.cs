using System;
using System.Collections;
using System.Collections.Generic;

namespace Pass.BamlParser
{
    /// <summary>
    /// Defines a tree writer, creates a trnaslated rich content baml tree.
    /// </summary>
    internal class TreeWriter
    {
        private Element _parseTree;
        private ResourceTree _resourceTree;
        private Dictionary<string, string> _translationList;
        private Dictionary<string, Element> _uidMap = new Dictionary<string, Element>();
        private GenerateResultInfo _result;

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeWriter"/> class.
        /// </summary>
        /// <param name="parseTree">The parse tree.</param>
        /// <param name="resourceTree">The resource tree.</param>
        public TreeWriter(Element parseTree, ResourceTree resourceTree, 
            GenerateResultInfo result)
        {
            _parseTree = parseTree;
            _resourceTree = resourceTree;
            _result = result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeWriter"/> class.
        /// </summary>
        /// <param name="parseTree">The parse tree.</param>
        /// <param name="data">The translation data.</param>
        public TreeWriter(Element parseTree, Dictionary<string, string> data)
        {
            _parseTree = parseTree;
            _translationList = data;
        }

        public Element CreateTranslatedTree()
        {
            // The uid map must be built before either write mode looks up elements.
            FillUidMap(_parseTree);

            if (_resourceTree != null)
            {
                return CreateTreeFromResourceTree(_resourceTree);
            }
            else
            {
                return CreateTreeFromTransDic(_translationList);
            }
        }

        private Element CreateTreeFromTransDic(Dictionary<string, string> data)
        {
            Dictionary<string, string>.Enumerator iter = data.GetEnumerator();
            string uid, value;
            string uid_wo_propName, propName;
            Element currElement;

            while (iter.MoveNext())
            {
                uid = iter.Current.Key;
                value = iter.Current.Value;

                uid_wo_propName = uid;
                propName = null;

                // Keys without a dot reach WriteDataToElement with a null property name, which
                // matches no declared property.
                if (uid.Contains("."))
                {
                    // Because the uid could contain properties as well (e.g. due to
                    // a set properties issue in Insight/Lingobit or when using .xaml source codes
                    // directly, we must strip off the last property after the uid
                    // and store it separately.
                    SplitTokenId(uid, out uid_wo_propName, out propName);
                }

                // there could be empty uids, which doesn't have a corresponding
                // element entry which is to edit...
                if (_uidMap.ContainsKey(uid_wo_propName))
                {
                    currElement = _uidMap[uid_wo_propName];
                    WriteDataToElement(currElement, propName, value);
                }
            }

            return _parseTree;
        }

        private void SplitTokenId(string id, out string uid, out string property)
        {
            // Splits at the last dot, e.g. "a.b.Text" gives uid "a.b" and property "Text".
            int idx = id.LastIndexOf('.');
            uid = id.Substring(0, idx);
            property = id.Remove(0, idx + 1);
        }

        private void WriteDataToElement(Element element, string propertyName, string data)
        {
            Property prop = null;
            bool isContent = false;
            int? listIndex = null;

            // "_Content" selects the content property. A name such as "_Content(2)" becomes index
            // 2 with the name "_Content", which also selects the content property.
            if (propertyName == "_Content")
            {
                isContent = true;
            }
            else if (propertyName != null && propertyName.Contains("("))
            {
                int begin = propertyName.IndexOf('(');
                int end = propertyName.IndexOf(')');

                // Throws if the text between the parentheses is not an integer or the closing
                // parenthesis comes first.
                listIndex = int.Parse(propertyName.Substring(begin + 1, end - (begin + 1)));
                propertyName = propertyName.Remove(begin, end - begin + 1);
                isContent = propertyName == "_Content";
            }

            for (int i = 0; i < element.Properties.Count; i++)
            {
                if (element.Properties[i].PropertyType == PropertyType.Content)
                {
                    if (isContent)
                    {
                        prop = element.Properties[i];
                        break;
                    }
                }

                if (element.Properties[i].PropertyDeclaration != null)
                {
                    if (element.Properties[i].PropertyDeclaration.Name == propertyName)
                    {
                        prop = element.Properties[i];
                        break;
                    }
                }
            }

            if (prop != null)
            {
                if (!listIndex.HasValue)
                {
                    prop.Value = data;
                }
                else
                {
                    // The value of the property holds the list.
                    IList propAsList = prop.Value as IList;

                    if (propAsList != null && listIndex != null)
                    {
                        propAsList[listIndex.Value] = data;
                    }
                }
            }
        }

        private Element CreateTreeFromResourceTree(ResourceTree tree)
        {
            Element element;
            bool isFound;

            foreach (ResourceElement resElement in tree.Elements)
            {
                if (_uidMap.ContainsKey(resElement.Uid))
                {
                    element = _uidMap[resElement.Uid];
                    isFound = false;

                    foreach (Property prop in element.Properties)
                    {
                        // Properties are matched by their offset in the stream rather than by
                        // name, so only the first property with the same offset takes the text.
                        if (!isFound && prop.Offset > -1 && 
                            resElement.ElementDefinition != null &&
                            prop.Offset == resElement.ElementDefinition.Offset)
                        {
                            // For a list value, ListIndex must be set, otherwise .Value throws.
                            if (prop.Value is IList)
                            {
                                ((IList)prop.Value)[resElement.ListIndex.Value] = resElement.Text;
                            }
                            else
                            {
                                prop.Value = resElement.Text;
                            }

                            isFound = true;
                        }

                        // Because some Properties like "Text" can contain XAML data we need to replace those properties
                        // with the correct value from ResourceTree (e.g. <Button Content="{x:Static l:Properties.Resources.SomeText}" ... />)
                        foreach (Property item in resElement.Properties)
                        {
                            if (prop.Offset != -1 && item.Offset != -1 &&
                                prop.Offset == item.Offset)
                            {
                                prop.Value = item.Value;
                                break;
                            }
                        }
                    }
                }
            }

            return _parseTree;
        }

        protected void FillUidMap(Element element)
        {
            string uid;
            IList childList;
            Element tmp;

            foreach (Property prop in element.Properties)
            {
                if (prop.PropertyType == PropertyType.Declaration &&
                    prop.PropertyDeclaration.Name.Equals("x:uid", StringComparison.CurrentCultureIgnoreCase))
                {
                    uid = prop.Value.ToString();

                    // When a uid appears more than once, the first element in traversal order
                    // keeps it.
                    if (!_uidMap.ContainsKey(uid))
                    {
                        _uidMap[uid] = element;
                    }
                }

                if (prop.Value is Element)
                {
                    FillUidMap(prop.Value as Element);
                }

                if (prop.Value is IList)
                {
                    childList = prop.Value as IList;

                    foreach (object item in childList)
                    {
                        tmp = item as Element;

                        if (tmp != null)
                        {
                            FillUidMap(tmp);
                        }
                    }
                }
            }
        }
    }
}
