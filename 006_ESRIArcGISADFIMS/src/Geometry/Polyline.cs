using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	/// <summary>
	/// Polyline is class that represents a defined geometric outline. Contains Paths which have interconnected pairs of points.
	/// </summary>
	[Serializable]
	public class Polyline: Geometry, IXmlSerializable
	{
		/// <summary>
		/// Never null after construction, but the Paths setter and ReadXml can set it to null.
		/// </summary>
		private PathCollection paths;

		/// <summary>
		/// Creates an empty Polyline
		/// </summary>
		public Polyline()
		{
			paths = new PathCollection();
		}
		
		/// <summary>
		/// Paths for the Polyline.  Each path is a series of connected 2-point extents
		/// </summary>
		public PathCollection Paths 
		{
			get { return paths; }
			set { paths = value; }
		}

		/// <summary>
		/// Creates a clone of the current Polyline
		/// </summary>
		/// <returns>Clone of current Polyline</returns>
		public override object Clone()
		{
			// MemberwiseClone shares the path collection, so it is replaced with its own clone;
			// other reference fields stay shared.
			Polyline p = this.MemberwiseClone() as Polyline;
			if (paths != null)
				p.Paths = paths.Clone() as PathCollection;
			return p;

		}
		#region IXmlSerializable Members
		/// <summary>
		/// returns the xml schema for the Polyline object
		/// </summary>
		/// <returns></returns>
		public XmlSchema GetSchema()
		{
			return null;
		}


		/// <summary>
		/// Deserializes the Polyline metadata from the input XmlReader
		/// </summary>
		/// <param name="reader">XmlReader to deserialize from</param>
		public void ReadXml(XmlReader reader)
		{
			// Steps past the wrapper element; the children must then come in the order WriteXml
			// writes them: SpatialRef, then PathCollection.
			reader.Read();
			reader.MoveToContent();  //just to be save

			string sXmlSpatialRef = reader.ReadElementContentAsString();
			this.SpatialReference = (ESRI.ArcGIS.ADF.Utility.DeserializeXml( sXmlSpatialRef, typeof(ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference) ) as ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference);

			sXmlSpatialRef = reader.ReadElementContentAsString();
			paths = (ESRI.ArcGIS.ADF.Utility.DeserializeXml( sXmlSpatialRef, typeof(PathCollection) ) as PathCollection);
		}


		/// <summary>
        /// Serializes the Polyline metadata object to standard xml using the Xml writer passed in
		/// </summary>
		/// <param name="writer">XmlWriter to use in serializing the current object</param>
		public void WriteXml(XmlWriter writer)
		{
			string data;

			// Each child holds nested XML as escaped text, which ReadXml hands back to
			// Utility.DeserializeXml.
			writer.WriteStartElement("SpatialRef");
			data = ESRI.ArcGIS.ADF.Utility.SerializeXml(this.SpatialReference);
			writer.WriteString(data);
			writer.WriteEndElement();

			writer.WriteStartElement("PathCollection");
			writer.WriteString(ESRI.ArcGIS.ADF.Utility.SerializeXml(paths));
			writer.WriteEndElement();
		}

		#endregion

	}
}
