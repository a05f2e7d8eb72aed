using System.IO;

namespace Pass.BamlParser
{
	internal class BamlRecordAssemblyInfo : BamlRecordVariableSize
	{
		private	short	_assemblyId;
		private	string	_assemblyFullName;

		public override BamlRecordType RecordType
		{
			get
			{
				return BamlRecordType.AssemblyInfo;
			}
		}

		public override void LoadRecordData(BinaryReader reader)
		{
			AssemblyId = reader.ReadInt16();
			AssemblyFullName = reader.ReadString();
		}

		public override void WriteRecordData(BamlBinaryWriter writer)
		{
			writer.Write(AssemblyId);
			writer.Write(AssemblyFullName);
		}

		public short AssemblyId
		{
			get { return _assemblyId; }
			set { _assemblyId = value; }
		}

		public string AssemblyFullName
		{
			get { return _assemblyFullName; }
			set { _assemblyFullName = value; }
		}
	}
}
