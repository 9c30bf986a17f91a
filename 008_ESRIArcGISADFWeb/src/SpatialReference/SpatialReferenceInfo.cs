using System;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.SpatialReference
{
	/// <summary>
	/// Base of the coordinate system descriptions a spatial reference holds: by factory id, by definition string, both, or unknown.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(IDSpatialReferenceInfo))]
	[XmlInclude(typeof(DefinitionSpatialReferenceInfo))]
	[XmlInclude(typeof(IDDefinitionSpatialReferenceInfo))]
	[XmlInclude(typeof(UnknownSpatialReferenceInfo))]
	public abstract class SpatialReferenceInfo : ICloneable
	{
		/// <summary>
		/// Creates a copy of the current instance.
		/// </summary>
		public abstract object Clone();
	}
}
