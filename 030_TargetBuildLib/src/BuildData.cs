using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TargetBuildLib
{
	/// <summary>
	/// The PE kinds of the source image, with the values of
	/// System.Reflection.PortableExecutableKinds; None keeps the builder's defaults.
	/// </summary>
	[Flags]
	public enum PortableExecKinds
	{
		None = 0,
		ILOnly = 1,
		Required32Bit = 2,
		PE32Plus = 4,
		Unmanaged32Bit = 8,
		Preferred32Bit = 16
	}

	/// <summary>
	/// One .resources file of the target: FileName below BuildData.ResourceDataPath, embedded under
	/// ResourceName. A tunneled stream is embedded as it is, without being read.
	/// </summary>
	[Serializable]
	public class ResourceData
	{
		public string FileName;
		public string ResourceName;
		public bool TunnelStream;
	}

	/// <summary>
	/// What TargetBuilder builds: the target assembly from the source assembly, with the resource
	/// files translated into TargetLanguage (a Windows language id). Serializes to XML so a builder
	/// process for another framework can be handed the same data.
	/// </summary>
	[Serializable]
	public class BuildData
	{
		public string SourceFileName;
		public string TargetFileName;
		public string ResourceDataPath;
		public int TargetLanguage;
		public string SatelliteContractVersion;
		public bool WriteDifferences;
		public PortableExecKinds PEKinds;
		/// <summary>The System.Reflection.ImageFileMachine of the source image.</summary>
		public int Machine;
		public List<ResourceData> Resources = new List<ResourceData>();

		/// <summary>
		/// The data as XML, null when it cannot be written.
		/// </summary>
		public string Serialize()
		{
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(BuildData));
				using (StringWriter writer = new StringWriter())
				{
					serializer.Serialize(writer, this);
					return writer.ToString();
				}
			}
			catch
			{
				return null;
			}
		}
	}
}
