using System;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.IMS.SpatialReference
{
	///<summary>
	///Represents the spatial reference configuration. This configuration is defined in server instance or attribute instance.
	///</summary>
	[Serializable()]
	[XmlInclude(typeof(IDSpatialReferenceInfo))]
	[XmlInclude(typeof(DefinitionSpatialReferenceInfo))]
	public abstract class SpatialReferenceInfo : ICloneable
	{
		/// <summary>
		/// Creates a copy of the current instance.
		/// </summary>
		/// <returns>a copy of the current object</returns>
		public abstract object Clone();
    }
}
