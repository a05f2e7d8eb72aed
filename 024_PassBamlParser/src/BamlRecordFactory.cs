/*
 * Turns a record type code into a new, empty record object of the matching class, ready to be
 * filled by its LoadRecordData. Each case creates a fresh instance, and the record class name does
 * not always repeat the enum name. Any type code without a case gives null, so a caller must check
 * the result before loading or writing.
 */
namespace Pass.BamlParser
{
	// BAMLRecordFactory is a class that provides means to create
	// BAML Records based on the type provided as int
	// 
	internal class BamlRecordFactory
	{
		/// <summary>
		/// Example: BamlRecordType.ConnectionId gives a new BamlRecordConnectionId whose RecordSize
		/// is 4 and whose LoadRecordData reads one Int32.
		/// </summary>
		public static BamlRecord FromType(BamlRecordType type)
		{
			// Each call allocates a new object, so two records of the same type never share state
			// through this factory.
			switch (type)
			{
				case BamlRecordType.AssemblyInfo:
					return new BamlRecordAssemblyInfo();
				case BamlRecordType.AttributeInfo:
					return new BamlRecordAttributeInfo();
				case BamlRecordType.ConnectionId:
					return new BamlRecordConnectionId();
				case BamlRecordType.ConstructorParametersEnd:
					return new BamlRecordConstructorParametersEnd();
				case BamlRecordType.ConstructorParametersStart:
					return new BamlRecordConstructorParametersStart();
				case BamlRecordType.ConstructorParameterType:
					return new BamlRecordConstructorParameterType();
				case BamlRecordType.ContentProperty:
					return new BamlRecordContentProperty();
				case BamlRecordType.DefAttribute:
					return new BamlRecordDefAttribute();
				case BamlRecordType.DefAttributeKeyString:
					return new BamlRecordDefAttributeKeyString();
				case BamlRecordType.DefAttributeKeyType:
					return new BamlRecordDefAttributeKeyType();
				case BamlRecordType.DeferableContentStart:
					return new BamlRecordDeferableContentStart();
				case BamlRecordType.DocumentEnd:
					return new BamlRecordDocumentEnd();
				case BamlRecordType.DocumentStart:
					return new BamlRecordDocumentStart();
				case BamlRecordType.ElementEnd:
					return new BamlRecordElementEnd();
				case BamlRecordType.ElementStart:
					return new BamlRecordElementStart();
				case BamlRecordType.KeyElementEnd:
					return new BamlRecordKeyElementEnd();
				case BamlRecordType.KeyElementStart:
					return new BamlRecordKeyElementStart();
				// LineNumberAndPosition maps to BamlRecordLineAndPosition, whose name differs from
				// the enum member.
				case BamlRecordType.LineNumberAndPosition:
					return new BamlRecordLineAndPosition();
				case BamlRecordType.LinePosition:
					return new BamlRecordLinePosition();
				case BamlRecordType.LiteralContent:
					return new BamlRecordLiteralContent();
				case BamlRecordType.NamedElementStart:
					return new BamlRecordNamedElementStart();
				case BamlRecordType.OptimizedStaticResource:
					return new BamlRecordOptimizedStaticResource();
				case BamlRecordType.PIMapping:
					return new BamlRecordPIMapping();
				// This case builds BamlRecordPresentaionOptionsAttribute, not
				// BamlPresentationOptionsAttribute; both report PresentationOptionsAttribute and
				// share the same layout of base string followed by an Int16 name id.
				case BamlRecordType.PresentationOptionsAttribute:
					return new BamlRecordPresentaionOptionsAttribute();
				case BamlRecordType.Property:
					return new BamlRecordProperty();
				case BamlRecordType.PropertyArrayEnd:
					return new BamlRecordPropertyArrayEnd();
				case BamlRecordType.PropertyArrayStart:
					return new BamlRecordPropertyArrayStart();
				case BamlRecordType.PropertyComplexEnd:
					return new BamlRecordPropertyComplexEnd();
				case BamlRecordType.PropertyComplexStart:
					return new BamlRecordPropertyComplexStart();
				case BamlRecordType.PropertyCustom:
					return new BamlRecordPropertyCustom();
				// The dictionary and list type codes map to classes named with IDictionary and
				// IList.
				case BamlRecordType.PropertyDictionaryEnd:
					return new BamlRecordPropertyIDictionaryEnd();
				case BamlRecordType.PropertyDictionaryStart:
					return new BamlRecordPropertyIDictionaryStart();
				case BamlRecordType.PropertyListEnd:
					return new BamlRecordPropertyIListEnd();
				case BamlRecordType.PropertyListStart:
					return new BamlRecordPropertyIListStart();
				case BamlRecordType.PropertyStringReference:
					return new BamlRecordPropertyStringReference();
				case BamlRecordType.PropertyTypeReference:
					return new BamlRecordPropertyTypeReference();
				case BamlRecordType.PropertyWithConverter:
					return new BamlRecordPropertyWithConverter();
				case BamlRecordType.PropertyWithExtension:
					return new BamlRecordPropertyWithExtension();
				case BamlRecordType.PropertyWithStaticResourceId:
					return new BamlRecordPropertyWithStaticResourceId();
				case BamlRecordType.RoutedEvent:
					return new BamlRecordRoutedEvent();
				case BamlRecordType.StaticResourceEnd:
					return new BamlRecordStaticResourceEnd();
				case BamlRecordType.StaticResourceId:
					return new BamlRecordStaticResourceId();
				case BamlRecordType.StaticResourceStart:
					return new BamlRecordStaticResourceStart();
				case BamlRecordType.StringInfo:
					return new BamlRecordStringInfo();
				case BamlRecordType.Text:
					return new BamlRecordText();
				case BamlRecordType.TextWithConverter:
					return new BamlRecordTextWithConverter();
				case BamlRecordType.TextWithId:
					return new BamlRecordTextWithId();
				case BamlRecordType.TypeInfo:
					return new BamlRecordTypeInfo();
				// TypeSerializerInfo maps to BamlRecordTypeInfoWithSerializer, again under a
				// different name.
				case BamlRecordType.TypeSerializerInfo:
					return new BamlRecordTypeInfoWithSerializer();
				case BamlRecordType.XmlnsProperty:
					return new BamlRecordXmlnsProperty();
				// Every type without a case, including BamlRecordType.Unknown, yields null instead
				// of throwing.
				default:
					return null;
			}
		}
	}
}
