/*
 * A polygon geometry made of a ring collection that can be cloned and serialized to XML. WriteXml
 * writes two elements, SpatialRef then RingCollection. Each holds the serialized XML of its object
 * as escaped text content. ReadXml reads them back in that same order.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
	#region Polygon
	[Serializable]
	public class Polygon : Geometry, IXmlSerializable
	{
		#region Private Members
		private RingCollection rings; 
		#endregion

		#region Constructors
		public Polygon()
		{ 
			// A new polygon starts with an empty ring collection rather than null.
			rings = new RingCollection();
		}
		public RingCollection Rings
		{
			get{ return rings; }
			set{ rings = value; }
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// After MemberwiseClone, the rings and spatial reference are replaced with the results of
		/// their own Clone methods. Null members stay null.
		/// </summary>
		public override object Clone()
		{
			Polygon retPolygon = this.MemberwiseClone() as Polygon;
			if (rings != null)
			{
				retPolygon.Rings = rings.Clone() as RingCollection;
			}
			if (this.SpatialReference != null)
			{
				retPolygon.SpatialReference = this.SpatialReference.Clone() as SpatialReference.SpatialReference;
			}
			return retPolygon;
		}

		#endregion

		#region IXmlSerializable Members

		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// The first Read steps past the wrapper element. The two ReadElementContentAsString calls
		/// must match WriteXml's order: spatial reference first, rings second.
		/// </summary>
		public  void ReadXml(XmlReader reader) 
		{
			reader.Read();
			reader.MoveToContent();
			string spatRefStr = reader.ReadElementContentAsString();
			SpatialReference = ESRI.ArcGIS.ADF.Utility.DeserializeXml(spatRefStr, typeof(SpatialReference.SpatialReference)) as SpatialReference.SpatialReference;
			spatRefStr = reader.ReadElementContentAsString();
			rings = ESRI.ArcGIS.ADF.Utility.DeserializeXml(spatRefStr, typeof(RingCollection)) as RingCollection;
		}
		public void WriteXml(XmlWriter writer)
		{
			string xml = "";

			writer.WriteStartElement("SpatialRef");
			xml = ESRI.ArcGIS.ADF.Utility.SerializeXml(this.SpatialReference);
			writer.WriteString(xml);
			writer.WriteEndElement();
			
			writer.WriteStartElement("RingCollection");
			writer.WriteString(ESRI.ArcGIS.ADF.Utility.SerializeXml(rings));
			writer.WriteEndElement();
		}
		#endregion
	}
	#endregion
}
