using System;

namespace ESRI.ArcGIS.ADF.Web.SpatialReference
{
	/// <summary>
	/// Stores coordinate system definitions, which include the information required about the datum and the projection system.
	/// Allows applications to set and fetch this information, plus provides conversion capabilities.
	/// <para><seealso cref="FactoryCodeSpatialReferenceInfo"/></para>
	/// </summary>
	[Serializable()]
	public class DefinitionSpatialReferenceInfo : SpatialReferenceInfo
	{
		/// <summary>
		/// The text is stored as given; it is not parsed or validated here.
		/// </summary>
		private string definition;

		/// <summary>
		/// Constructs a new empty instance of the class.
		/// </summary>
		public DefinitionSpatialReferenceInfo()
		{}
		/// <summary>
		/// Constructs a new instance of the class and sets the definition.
		/// </summary>
		/// <param name="definition"></param>
		public DefinitionSpatialReferenceInfo(string definition)
		{
			this.definition = definition;
		}

		/// <summary>
		/// Gets or sets the definition. 
		/// </summary>
		public string Definition
		{
			get
			{
				return definition;
			}
			set
			{
				definition = value;
			}
		}
		/// <summary>
		/// Performs a memeberwise clone operation.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy shares the same definition string, which causes no problems because strings
			// are immutable.
			return MemberwiseClone();
		}
		/// <summary>
		/// The object's definition. 
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Returns null when no definition has been set.
			return Definition;
		}
	}
}
