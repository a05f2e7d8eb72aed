using System.Windows;

namespace Pass.BamlParser
{
	/// <summary>
	/// Represents localizability metadata
	/// </summary>
	/// <remarks>
	/// This is a duplicate of the LocalizabilityAttribute class that allows the baml
	/// reading/writing engine to not depend on additional assemblies.
	/// 
	/// It is only an internal implementation detail
	/// </remarks>
	public class LocalizabilityInfo
	{
		/// <summary>
		/// With no metadata set, an element counts as readable and modifiable.
		/// </summary>
		private Readability _readability = Readability.Readable;
		private Modifiability _modifiability = Modifiability.Modifiable;

		/// <summary>
		/// Holds the enum's default value until assigned.
		/// </summary>
		private LocalizationCategory _category;
		/// <summary>
		/// If this property is set, then this object represents a Display Category. If not set
		/// it represents the LocalizabilityAttribute 
		/// </summary>
		public LocalizationCategory Category
		{
			get { return this._category; }
			set { this._category = value; }
		}
		/// <summary>
		/// Represents if the element is to be localized
		/// </summary>
		public Readability Readability
		{
			get { return _readability; }
			set { _readability = value; }
		}

		public Modifiability Modifiability
		{
			get { return _modifiability; }
			set { _modifiability = value; }
		}

		/// <summary>
		/// Free-text note, null unless set.
		/// </summary>
		public string Comment { get; set; }
	}
}
