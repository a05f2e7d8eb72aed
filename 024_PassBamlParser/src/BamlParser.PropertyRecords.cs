/*
 * Turns BAML property, text, static-resource, type-info and xmlns records into the in-memory
 * element tree, working against _elementStack: start records push a Property or Element, end
 * records pop, and value records attach a Property or content to the Element on top. Ids in
 * records are resolved through GetPropertyDeclaration, GetTypeDeclaration, KnownTypeTable,
 * _stringTable and _typeTable; ReadStringInfo and ReadTypeInfo fill the last two. Text and
 * converter values pass through ObtainTranslation at _currentPosition. Text records get the
 * translation written back only when _writeTarget is set, while converter properties always do.
 * Localization.Attributes and Localization.Comments values are not stored as properties but parsed
 * by LocalizationAttributeParser into element-level localization data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using ReflectionHelper;

namespace Pass.BamlParser
{
    partial class BamlParser : IWpfParser
    {
        /// <summary>
        /// Shared by every parser instance; ReadPropertyWithConverter indexes it with a negated
        /// converter id.
        /// </summary>
        private static readonly TypeDeclaration[] KnownTypeTable = KnownTypeList.TypeTable;

        /// <summary>
        /// When true, ReadText and ReadTextWithConverter store the translated text back into the
        /// record they read.
        /// </summary>
        private bool _writeTarget = false;
        /// <summary>
        /// Position of the record being read; it is the key for ObtainTranslation and is passed on
        /// to AddContent and to converter properties.
        /// </summary>
        private long _currentPosition;

        /// <summary>
        /// Creates a Dictionary property, attaches it to the Element on top of the stack and pushes
        /// it, so it becomes the top of the stack for the records that follow.
        /// </summary>
        private void ReadPropertyDictionaryStart(BamlRecordPropertyIDictionaryStart record)
        {
            short propertyId = record.AttributeId;
            Property dictionaryProperty = new Property(PropertyType.Dictionary);
            // Starts with an empty ArrayList to hold the dictionary's items.
            dictionaryProperty.Value = new ArrayList();
            dictionaryProperty.PropertyDeclaration = GetPropertyDeclaration(propertyId);
            // The cast requires an Element on top; a Property there throws InvalidCastException.
            Element topOsElement = (Element)_elementStack.Peek();
            if (dictionaryProperty.PropertyDeclaration != null)
            {
                if (dictionaryProperty.PropertyType == PropertyType.Dictionary)
                {
                    // On an empty property list the dictionary is added first, so the slot logic
                    // below finds it at index 0 and swaps it with itself.
                    if (topOsElement.Properties.Count == 0)
                    {
                        topOsElement.Properties.Add(dictionaryProperty);
                    }
                    // The dictionary goes into slot 0, or slot 1 when the first property is x:Uid
                    // (compared ignoring case), so that only the uid precedes it.
                    int index = 0;
                    if (topOsElement.Properties[0].PropertyDeclaration.Name.Equals("x:uid",StringComparison.CurrentCultureIgnoreCase))
                    {
                        index = 1;
                    }
                    // Fewer properties than the slot: a list holding just [x:Uid] gives index 1
                    // and Count 1, so the dictionary is appended.
                    if (index >= topOsElement.Properties.Count)
                    {
                        topOsElement.Properties.Add(dictionaryProperty);
                    }
                    else
                    {
                        // The dictionary takes the slot and the displaced property moves to the
                        // end: [x:Uid, Width] becomes [x:Uid, Dict, Width].
                        Property contentSlot = topOsElement.Properties[index];
                        topOsElement.Properties[index] = dictionaryProperty;
                        // Skips re-adding when the slot already held this dictionary, which
                        // happens after the empty-list add above.
                        if (dictionaryProperty != contentSlot)
                        {
                            topOsElement.Properties.Add(contentSlot);
                        }
                    }
                }
            }
            else
            {
                // Without a declaration the position rules are skipped and the dictionary is
                // simply appended.
                topOsElement.Properties.Add(dictionaryProperty);
            }

            _elementStack.Push(dictionaryProperty);
        }

        /// <summary>
        /// Pops the top of the stack and requires a List property; anything else, such as a
        /// Dictionary or an Element, throws NotSupportedException, so list start and end records
        /// must pair up.
        /// </summary>
        private void ReadPropertyListEnd()
        {
            Property listProperty = (Property) _elementStack.Pop();
            if (listProperty.PropertyType != PropertyType.List)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Appends an empty List property to the top Element and pushes it; ReadPropertyListEnd
        /// later pops and checks it.
        /// </summary>
        private void ReadPropertyListStart(BamlRecordPropertyIListStart record)
        {

            short propertyId = record.AttributeId;
            Property listProperty = new Property(PropertyType.List);
            listProperty.Value = new ArrayList();

            listProperty.PropertyDeclaration = GetPropertyDeclaration(propertyId);

            Element topOsElement = (Element)_elementStack.Peek();

            topOsElement.Properties.Add(listProperty);

            _elementStack.Push(listProperty);
        }

        /// <summary>
        /// Attaches the record's string value as stored, without any translation lookup, to the
        /// Element on top of the stack.
        /// </summary>
        private void ReadPropertyRecord(BamlRecordProperty record)
        {
            // get attribute id
            short attributeId = record.AttributeId;
            string value = record.Value;

            Property property = new Property(PropertyType.Value);
            property.PropertyDeclaration = GetPropertyDeclaration(attributeId);
            property.Value = value;
            property.PropertyId = attributeId;

            Element topOsElement = (Element) _elementStack.Peek();

            topOsElement.Properties.Add(property);
        }

        /// <summary>
        /// Attaches a Complex property whose value is the Element that CreateTypeExtension builds
        /// from the record's type id.
        /// </summary>
        private void ReadPropertyTypeReference(BamlRecordPropertyTypeReference record)
        {
            // get attribute id
            short attributeId = record.AttributeId;
            // get type ref id
            short typeId = record.TypeId;
            Property property = new Property(PropertyType.Complex);
            property.PropertyDeclaration = GetPropertyDeclaration(attributeId);
            property.Value = CreateTypeExtension(typeId);
            property.PropertyId = attributeId;

            Element topOsElement = (Element) _elementStack.Peek();
            topOsElement.Properties.Add(property);
        }

        /// <summary>
        /// The value is translated and the translation written back to the record whatever
        /// _writeTarget is; the property is then either routed to localization handling or attached
        /// as a Value property carrying its converter type.
        /// </summary>
        private void ReadPropertyWithConverter(BamlRecordPropertyWithConverter record)
        {
            // get attribute id
            short attributeId = record.AttributeId;
            // Snapshot of the position, used for both the translation lookup and the Property.
            long position = _currentPosition;
            // get string value
            string value = ObtainTranslation(position, record.Value).ToString();
            record.Value = value;
            short converterOffset = record.ConverterId;
            TypeDeclaration converterTypeDeclaration = null;
            // Only a negative converter id selects a known type: -5 gives -(-5) = 5 and
            // KnownTypeTable[5]; zero or positive ids leave the converter type null.
            if (-converterOffset > 0)
            {
                converterTypeDeclaration = KnownTypeTable[-converterOffset];
            }
            Property property = new Property(PropertyType.Value, position, converterTypeDeclaration);
            property.PropertyDeclaration = GetPropertyDeclaration(attributeId);
            // Attributes declared on System.Windows.Localization is consumed here and never added
            // as a property; the declaring type is compared as Namespace.Name against the runtime
            // type's full name.
            if (property.PropertyDeclaration.Name == "Attributes")
            {
                string declaringTypeName = property.PropertyDeclaration.DeclaringType.Namespace + "." + property.PropertyDeclaration.DeclaringType.Name;
                if (declaringTypeName == typeof(System.Windows.Localization).ToString())
                {
                    ProcessLocalizationAttributes(value);
                    return;
                }
            }

            // Comments on the same type is handled alike, storing only a formatted comment on the
            // element.
            if (property.PropertyDeclaration.Name == "Comments")
            {
                string declaringTypeName = property.PropertyDeclaration.DeclaringType.Namespace + "." + property.PropertyDeclaration.DeclaringType.Name;
                if (declaringTypeName == typeof(System.Windows.Localization).ToString())
                {
                    ProcessLocalizationComments(value);
                    return;
                }
            }

            property.Value = value;
            property.PropertyId = attributeId;
            Element topOsElement = (Element) _elementStack.Peek();
            topOsElement.Properties.Add(property);
        }

        /// <summary>
        /// Pairs a property name from a localization string with the localizability parsed from its
        /// bracketed tokens.
        /// </summary>
        internal class LocalizationProperty
        {
            private string _name;
            private LocalizabilityInfo _locInfo;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public LocalizabilityInfo LocalizabilityInfo
            {
                get { return _locInfo; }
                set { _locInfo = value; }
            }
        }

        /// <summary>
        /// Splits a localization string such as "Content (Text Readable) ToolTip (ToolTip)" into
        /// segments and parses each into a LocalizationProperty; segments that parse to null are
        /// left out of the enumeration but stay in Segments.
        /// </summary>
        internal class LocalizationAttributeParser : IEnumerable<LocalizationProperty>
        {
            private readonly List<LocalizationProperty> _list = new List<LocalizationProperty>();
            private List<string> _segments;
            private string _initialValue;
            /// <summary>
            /// Shared by both parsing loops: name text, then '(' opens the bracket, then ')' closes
            /// it.
            /// </summary>
            private enum SegmentStates { Start, PropertyName, InOpenBracket, BracketClosed }

            /// <summary>
            /// Parses eagerly, so Segments, InitialValue and the enumerated properties are fixed
            /// once construction ends.
            /// </summary>
            public LocalizationAttributeParser(string str)
            {
                _initialValue = str;
                _segments = ParseSegments(str);
                if (_segments == null)
                {
                    return;
                }

                foreach (string segment in _segments)
                {
                    LocalizationProperty locProp = GetPropertyFromSegment(segment);
                    if (locProp != null)
                    {
                        _list.Add(locProp);
                    }
                }
            }

            public List<string> Segments
            {
                get
                {
                    return _segments;
                }
            }

            public string InitialValue
            {
                get
                {
                    return _initialValue;
                }
            }

            /// <summary>
            /// Brackets are never copied into the text; the text before '(' becomes the trimmed
            /// name, and inside the brackets each whitespace or ')' ends a token, so "Content (Text
            /// Readable)" gives name Content and tokens Text and Readable.
            /// </summary>
            private LocalizationProperty GetPropertyFromSegment(string segment)
            {
                LocalizationProperty returnValue = new LocalizationProperty();
                StringBuilder currentString = new StringBuilder();
                SegmentStates state = SegmentStates.Start;
                List<string> attributeList = new List<string>();
                for (int i = 0; i < segment.Length; i++)
                {
                    char value = segment[i];
                    if (value != ')' && value != '(')
                    {
                        currentString.Append(segment[i]);
                    }
                    switch (state)
                    {
                        case SegmentStates.Start:
                            if (value == ')' || value == ')')
                            {
                                break;
                            }

                            state = SegmentStates.PropertyName;
                            break;
                        case SegmentStates.PropertyName:
                            if (value == '(')
                            {
                                state = SegmentStates.InOpenBracket;
                                returnValue.Name = currentString.ToString().Trim();
                                currentString = new StringBuilder();
                            }
                            break;
                        case SegmentStates.InOpenBracket:
                            if (Char.IsWhiteSpace(value))
                            {
                                // Runs of spaces add empty tokens, which match no case below and
                                // are ignored.
                                attributeList.Add(currentString.ToString().Trim());
                                currentString = new StringBuilder();
                            }
                            else if (value == ')')
                            {
                                state = SegmentStates.BracketClosed;
                                attributeList.Add(currentString.ToString().Trim());
                                currentString = new StringBuilder();
                                state = SegmentStates.BracketClosed;
                            }
                            break;
                    }
                }

                // A segment without a closing ')' yields null; any text after the ')' is ignored.
                if (state != SegmentStates.BracketClosed)
                {
                    return null;
                }

                // Fields no token names keep the defaults of a new LocalizabilityInfo; a later
                // token overrides an earlier one for the same field, so "Readable Unreadable" ends
                // as Unreadable, and unknown tokens are ignored.
                returnValue.LocalizabilityInfo = new LocalizabilityInfo();

                foreach (string attribute in attributeList)
                {
                    switch (attribute)
                    {
                        case "Readable":
                            returnValue.LocalizabilityInfo.Readability = Readability.Readable;
                            break;
                        case "Unreadable":
                            returnValue.LocalizabilityInfo.Readability = Readability.Unreadable;
                            break;
                        case "Modifiable":
                            returnValue.LocalizabilityInfo.Modifiability = Modifiability.Modifiable;
                            break;
                        case "Unmodifiable":
                            returnValue.LocalizabilityInfo.Modifiability = Modifiability.Unmodifiable;
                            break;
                        case "None":
                            returnValue.LocalizabilityInfo.Category = LocalizationCategory.None;
                            break;
                        case "Inherit":
                            returnValue.LocalizabilityInfo.Category = LocalizationCategory.Inherit;
                            break;
                        case "Ignore":
                            returnValue.LocalizabilityInfo.Category = LocalizationCategory.Ignore;
                            break;
                        case "NeverLocalize":
                            returnValue.LocalizabilityInfo.Category = LocalizationCategory.NeverLocalize;
                            break;
                        case "Text":
                            returnValue.LocalizabilityInfo.Category = LocalizationCategory.Text;
                            break;
                        case "ToolTip":
                            returnValue.LocalizabilityInfo.Category = LocalizationCategory.ToolTip;
                            break;
                        case "Title":
                            returnValue.LocalizabilityInfo.Category = LocalizationCategory.Title;
                            break;

                    }
                }

                return returnValue;
            }

            /// <summary>
            /// Cuts the string after each closed bracket; the character following ')' ends the
            /// segment and is part of it, hence the Trim. For "A (Text) B (Title)" the space after
            /// the first ')' ends "A (Text)", and "B (Title)" is added after the loop. Trailing
            /// text with no closed bracket is dropped, and an empty string gives an empty list.
            /// </summary>
            private List<string> ParseSegments(string var)
            {
                List<string> segmentList = new List<string>();
                StringBuilder currentString = new StringBuilder();
                SegmentStates state = SegmentStates.Start;
                for (int i = 0; i < var.Length; i++)
                {
                    char value = var[i];
                    currentString.Append(value);
                    switch (state)
                    {
                        case SegmentStates.Start:
                            if (value == ')' || value == ')')
                            {
                                break;
                            }

                            state = SegmentStates.PropertyName;
                            break;
                        case SegmentStates.PropertyName:
                            if (value == '(')
                            {
                                state = SegmentStates.InOpenBracket;
                            }
                            break;
                        case SegmentStates.InOpenBracket:
                            if (value == ')')
                            {
                                state = SegmentStates.BracketClosed;
                            }
                            break;
                        case SegmentStates.BracketClosed:
                            segmentList.Add(currentString.ToString().Trim());
                            currentString = new StringBuilder();
                            state = SegmentStates.Start;
                            break;
                    }
                }

                // Adds the last segment, which ends the input with ')' and so has no following
                // character to flush it.
                if (state == SegmentStates.BracketClosed)
                {
                    segmentList.Add(currentString.ToString().Trim());
                }

                return segmentList;
            }

            /// <summary>
            /// Number of parsed properties, not of segments.
            /// </summary>
            public int Count
            {
                get
                {
                    return _list.Count;
                }
            }
            #region IEnumerable<LocalizationProperty> Members
            public IEnumerator<LocalizationProperty> GetEnumerator()
            {
                return _list.GetEnumerator();
            }

            #endregion

            #region IEnumerable Members

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return null;
            }

            #endregion
        }

        /// <summary>
        /// Applies each parsed property's localizability to the same-named property of the top
        /// Element, then stores the formatted string on the element.
        /// </summary>
        private void ProcessLocalizationAttributes(string value)
        {
            Element osTopElement = (Element)_elementStack.Peek();

            LocalizationAttributeParser locParser = new LocalizationAttributeParser(value);

            foreach (LocalizationProperty locProp in locParser)
            {
                osTopElement.SetPropertyLocInfo(locProp.Name, locProp.LocalizabilityInfo);
            }

            osTopElement.LocalizationAttributes = FormatLocalizationValue(locParser);
        }

        /// <summary>
        /// Comments need only the formatted text; the parsed properties are not applied.
        /// </summary>
        private void ProcessLocalizationComments(string value)
        {
            Element osTopElement = (Element)_elementStack.Peek();
            LocalizationAttributeParser locParser = new LocalizationAttributeParser(value);
            osTopElement.LocalizationComment = FormatLocalizationValue(locParser);
        }

        /// <summary>
        /// Renders each segment as a "name: content" line, so "$Content (Text) ToolTip (ToolTip)"
        /// becomes "$Content: Text" and "ToolTip: ToolTip" joined by a newline. Names may hold word
        /// characters, ':', '.' and '$', and the content runs from the '(' after the name to the
        /// last ')'.
        /// </summary>
        private string FormatLocalizationValue(LocalizationAttributeParser parser)
        {
            if (parser.Segments.Count > 0)
            {
                StringBuilder stringBuilder = new StringBuilder();

                foreach (string segment in parser.Segments)
                {
                    System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(segment, @"([\w:.$]+)\s*[(]([\D\d]+)[)]\s*");
                    if (!m.Success || m.Groups.Count < 3)
                    {
                        // Stops at the first segment that does not match, keeping the lines
                        // already built.
                        break;
                    }

                    stringBuilder.Append(string.Format("{0}: {1}\n", m.Groups[1].Value, m.Groups[2].Value));
                }

                // Drops the final newline. When the first segment fails to match, no line was
                // appended and the raw input is returned instead.
                if (stringBuilder.Length == 0)
                {
                    return parser.InitialValue;
                }
                return stringBuilder.ToString(0, stringBuilder.Length - 1);
            }

            // No segments, so the raw string is returned.
            return parser.InitialValue;
        }

        /// <summary>
        /// Builds a Complex property whose value is a markup-extension Element typed from
        /// extensionTypeId, with one argument chosen by that id and the record's flags.
        /// </summary>
        private void ReadPropertyWithExtension(BamlRecordPropertyWithExtension record)
        {
            // get attribute id
            short attributeId = record.AttributeId;
            short valueId = record.ValueId;
            bool isTypeExtension = record.IsTypeExtension;
            bool isStaticExtension = record.IsStaticExtension; 
            short extensionTypeId = record.ExtensionTypeId;

            Property property = new Property(PropertyType.Complex);
            property.PropertyDeclaration = GetPropertyDeclaration(attributeId);
            property.PropertyId = attributeId;

            // Each branch derives the extension's type offset as the low 12 bits of
            // extensionTypeId, negated: 0x25A & 0xFFF is 0x25A, so GetTypeDeclaration receives
            // -0x25A.
            unchecked
            {
                if (extensionTypeId == 0x25A)
                {
                    // A missing resource name ends the method before the property is attached, so
                    // the record leaves nothing in the tree.
                    ResourceName resName = (ResourceName) GetResourceName(valueId);
                    if (resName == null)
                    {
                        return;                            
                    }
                    short extensionTypeOffset =
                        (short) (-(extensionTypeId & 0xFFF));

                    Element extension = new Element();
                    extension.TypeDeclaration = GetTypeDeclaration(extensionTypeOffset);
                    extension.Arguments.Add(resName);
                    property.Value = extension;
                }
                else
                {
                    if (extensionTypeId == 0xBD ||
                        extensionTypeId == 0x25B)
                    {
                        // The flags decide the argument: a type extension built from valueId, an
                        // x:Static element wrapping a resource name, or otherwise the string
                        // stored under valueId.
                        if (isTypeExtension)
                        {
                            Element typeExtension = CreateTypeExtension(valueId);
                            short extensionTypeOffset = (short) (-(extensionTypeId & 0xFFF));
                            Element extension = new Element();
                            extension.TypeDeclaration = GetTypeDeclaration(extensionTypeOffset);
                            extension.Arguments.Add(typeExtension);
                            property.Value = extension;
                        }
                        else if (isStaticExtension)
                        {
                            
                            // Nested: the outer extension's only argument is an x:Static element
                            // whose own argument is the resource name.
                            Element member = new Element();
                            member.TypeDeclaration = new TypeDeclaration("x:Static");
                            ResourceName resName = (ResourceName) GetResourceName(valueId);
                            member.Arguments.Add(resName);
                            short extensionTypeOffset = (short) (-(extensionTypeId & 0xFFF));
                            Element staticExtension =
                                new Element();
                            staticExtension.TypeDeclaration = GetTypeDeclaration(extensionTypeOffset);
                            staticExtension.Arguments.Add(member);
                            property.Value = staticExtension;
                        }

                        else
                        {
                            // _stringTable is the table that ReadStringInfo fills from string-info
                            // records.
                            string str = (string) _stringTable[valueId];
                            short extensionTypeOffset = (short) (-(extensionTypeId & 0xFFF));
                            Element extension = new Element();
                            extension.TypeDeclaration = GetTypeDeclaration(extensionTypeOffset);
                            extension.Arguments.Add(str);
                            property.Value = extension;
                        }
                    }
                    else if (extensionTypeId == 0x27A)
                    {
                        // Here valueId names a property, and its declaration becomes the argument.
                        PropertyDeclaration propDecl = GetPropertyDeclaration(valueId);
                        short extensionTypeOffset =
                            (short) (-(extensionTypeId & 0xFFF));
                        Element propExtension = new Element();
                        propExtension.TypeDeclaration = GetTypeDeclaration(extensionTypeOffset);
                        propExtension.Arguments.Add(propDecl);
                        property.Value = propExtension;
                    }
                    else
                    {
                        // Any other extension id aborts reading of the record with
                        // NotSupportedException.
                        throw new NotSupportedException("Error parsing BAML.");
                    }
                }
            }
            Element topOsElement = (Element) _elementStack.Peek();
            topOsElement.Properties.Add(property);
        }

        /// <summary>
        /// Attaches a Complex property whose value wraps the static resource found by id in an
        /// element typed by GetTypeDeclaration(-0x25B).
        /// </summary>
        private void ReadPropertyWithStaticResourceIdentifier(BamlRecordPropertyWithStaticResourceId record)
        {
            // get attribute id
            short attributeId = record.AttributeId;
            short staticResourceId = record.StaticResourceId;

            Element topOsElement = (Element) _elementStack.Peek();
            object staticResource = GetStaticResource(staticResourceId);
            Element staticResourceIdElement = new Element();
            staticResourceIdElement.TypeDeclaration = GetTypeDeclaration(-0x25B);// StaticResource
            staticResourceIdElement.Arguments.Add(staticResource);
            Property property = new Property(PropertyType.Complex);
            property.PropertyDeclaration = GetPropertyDeclaration(attributeId);
            property.Value = staticResourceIdElement;
            property.PropertyId = attributeId;
            topOsElement.Properties.Add(property);
        }

        /// <summary>
        /// Pops whatever is on top without checking it, relying on the push made by the matching
        /// ReadStaticResourceStart.
        /// </summary>
        private void ReadStaticResourceEnd( 
            BamlRecordStaticResourceEnd record)
        {
            _elementStack.Pop();
        }

        /// <summary>
        /// Builds the same wrapper as the property form above, but places it into the tree through
        /// AddElementToTree instead of attaching it as a property.
        /// </summary>
        private void ReadStaticResourceIdentifier(BamlRecordStaticResourceId record)
        {
            short staticResourceId = record.StaticResourceId;

            object staticResource = GetStaticResource(staticResourceId);
            Element staticResourceIdElement = new Element();
            staticResourceIdElement.TypeDeclaration = GetTypeDeclaration(-0x25B);// StaticResource
            staticResourceIdElement.Arguments.Add(staticResource);

            AddElementToTree(staticResourceIdElement);
        }

        /// <summary>
        /// Pushes a new element for the resource and records it in _staticResourceTable and, when
        /// deferred keys are pending, on the most recent one.
        /// </summary>
        private void ReadStaticResourceStart(BamlRecordStaticResourceStart record)
        {
            short typeId = record.TypeId;

            Element newStaticResourceElement = new Element();
            newStaticResourceElement.TypeDeclaration = GetTypeDeclaration(typeId);

            _elementStack.Push(newStaticResourceElement);
            _staticResourceTable.Add(newStaticResourceElement);
            if (_deferedKeys.Count > 0)
            {
                _deferedKeys[_deferedKeys.Count - 1].StaticResources.Add(newStaticResourceElement);
            }
        }

        /// <summary>
        /// Records string-info values by id for later lookups such as the string argument in
        /// ReadPropertyWithExtension.
        /// </summary>
        private void ReadStringInfo(BamlRecordStringInfo record)
        {
            _stringTable.Add(record.StringId, record.Value);
        }

        /// <summary>
        /// Text becomes a constructor argument when the top Element is in
        /// _constructorParameterTable, and content otherwise; with _writeTarget set, the
        /// translation replaces the record's value.
        /// </summary>
        private void ReadText(BamlRecordText record)
        {
            long currentPosition = _currentPosition;

            // A Property on top, such as an open list or dictionary, also makes the text be
            // skipped.
            if (!(_elementStack.Peek() is Element topOsElement))
            {
                // ignore premature text
                return;
            }

            // -1 marks text that was not placed as content, as for constructor arguments.
            int contentLoc = -1;
            string value = record.Value;
            if (_constructorParameterTable.Contains(
                topOsElement))
            {
                topOsElement.Arguments.Add(value);
            }
            else
            {
                contentLoc = AddContent(topOsElement, value, currentPosition);
            }

            if (_writeTarget)
            {
                // Content text asks for a per-position translation, and a list result is indexed
                // by contentLoc: with contentLoc 2, a three-item list gives item 2, while a
                // two-item list leaves the value unchanged.
                bool multiValuePosition = (contentLoc > -1);
                object translation = ObtainTranslation(
                    currentPosition, value, multiValuePosition);

                if (translation is IList)
                {
                    if (((IList) translation).Count > contentLoc)
                    {
                        value = ((IList) translation)[contentLoc].ToString();
                    }
                }
                else
                {
                    value = translation.ToString();
                }

                record.Value = value;
            }
        }

        /// <summary>
        /// Unlike ReadText, the translation is always fetched and stored in the tree, and only the
        /// record update depends on _writeTarget; the top of the stack must be an Element.
        /// </summary>
        private void ReadTextWithConverter(BamlRecordTextWithConverter record)
        {
            long currentPosition = _currentPosition;
            // get node text
            string value = ObtainTranslation(
                currentPosition, record.Value).ToString();

            Element topOsElement = (Element) _elementStack.Peek();

            if (_constructorParameterTable.Contains(
                topOsElement))
            {
                topOsElement.Arguments.Add(value);
            }
            else
            {
                AddContent(topOsElement, value, currentPosition);
            }

            if (_writeTarget)
            {
                // write node text
                record.Value = value;
            }
        }

        /// <summary>
        /// Splits the full name at its last dot: "System.Windows.Controls.Button" gives name Button
        /// and namespace System.Windows.Controls, and a name without dots gets an empty namespace.
        /// </summary>
        private void ReadTypeInfo(BamlRecordTypeInfo record)
        {
            short typeId = record.TypeId; 
            string fullname = record.TypeFullName;
            string assemblyName = 
                (string)AssemblyTable[record.AssemblyId];

            TypeDeclaration typeDecl = null;
            int len = fullname.LastIndexOf('.');
            if (len != -1)
            {
                string name = fullname.Substring(len + 1);
                string namespaceName = fullname.Substring(0, len);
                typeDecl = new TypeDeclaration(name, namespaceName, assemblyName);
            }
            else
            {
                typeDecl = new TypeDeclaration(fullname, string.Empty, assemblyName);
            }

            // IsCustomType marks types from non-framework assemblies; ParserCache maps only such
            // types.
            typeDecl.IsCustomType = !IsFrameworkAssembly(assemblyName);
            _typeTable.Add(typeId, typeDecl);
        }

        /// <summary>
        /// Adds a Namespace property to the top Element, named by the prefix under an XmlNamespace
        /// type and holding the namespace URI; a null AssemblyIds array is treated as empty.
        /// </summary>
        private void ReadXmlnsProperty(BamlRecordXmlnsProperty record)
        {
            string prefix = record.Prefix;
            string xmlNamespace = record.XmlNamespace;
            int assemblyIdLength = record.AssemblyIds != null ? record.AssemblyIds.Length : 0;
            string[] assemblies = new string[assemblyIdLength];
            for (int i = 0; i < assemblies.Length; i++)
            {
                short assemblyId = record.AssemblyIds[i];
                assemblies[i] = 
                    (string)AssemblyTable[assemblyId];
            }
            
            Property property = new Property(PropertyType.Namespace);
            property.PropertyDeclaration = new PropertyDeclaration(
                prefix,
                new TypeDeclaration("XmlNamespace", null, null));
            property.Value = xmlNamespace;

            Element topOsElement = (Element) _elementStack.Peek();
            topOsElement.Properties.Add(property);
        }
    }
}
