/*
 * Variable-size record declaring an attribute by its 16-bit id, its owner type's 16-bit id, a
 * one-byte usage value and its name.
 */
using System;
using System.IO;

namespace Pass.BamlParser
{
	internal class BamlRecordAttributeInfo : BamlRecordVariableSize
	{
		private	string				_name;
		private	short				_attributeId;
		private	short				_ownerTypeId;
		private	BamlAttributeUsage	_attributeUsage;

		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.AttributeInfo;
			}
		}

		/// <summary>
		/// Field order is id, owner type id, usage byte, name; WriteRecordData writes the same
		/// sequence, so both must change together.
		/// </summary>
		public override void LoadRecordData(BinaryReader reader)
		{
			AttributeId = reader.ReadInt16();
			OwnerTypeId = reader.ReadInt16();
			// The byte is cast straight to the enum, so a value with no named member is kept
			// rather than rejected.
			AttributeUsage = (BamlAttributeUsage)reader.ReadByte();
			Name = reader.ReadString();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			writer.Write(AttributeId);
			writer.Write(OwnerTypeId);
			writer.Write((byte)AttributeUsage);
			writer.Write(Name);
		}


		public string Name
		{
			get { return _name; }
			set	{ _name = value; }
		}

		public short AttributeId
		{
			get	{ return _attributeId; }
			set { _attributeId = value; }
		}

		public short OwnerTypeId
		{
			get	{ return _ownerTypeId; }
			set { _ownerTypeId = value; }
		}

		public BamlAttributeUsage AttributeUsage
		{
			get	{ return _attributeUsage; }
			set { _attributeUsage = value; }
		}
	}
}
