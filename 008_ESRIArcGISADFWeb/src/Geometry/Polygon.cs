using System;
using System.Drawing.Design;
using System.Web.UI;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
    /// <summary>
    /// A polygon is a set of rings, and a ring is a closed list of points (areas).<br />
	/// A polygon is a type of a geometry object.
    /// </summary>
    [Serializable]
	public class Polygon : Geometry, IXmlSerializable
    {
		private RingCollection rings;

        /// <summary>
        /// Default constructor for polygon.
        /// </summary>
        public Polygon()
        {
			rings = new RingCollection();
        }

		/// <summary>
		/// A collection of Ring objects that defines the Polygon.
		/// </summary>
        public RingCollection Rings
        {
            get { return rings; }
            set { rings = value; }
        }

        /// <summary>
        /// This method will return an exact copy of the current Polygon object.
        /// </summary>
        /// <returns>Object</returns>
        public override object Clone()
        {
			// The copy gets its own rings and spatial reference, so it shares neither with this
			// polygon. A null one stays null.
			Polygon p = this.MemberwiseClone() as Polygon;
            if (this.rings != null)
            {
                p.Rings = this.rings.Clone() as RingCollection;
            }
            if (this.SpatialReference != null)
            {
                p.SpatialReference = this.SpatialReference.Clone() as SpatialReference.SpatialReference;
            }
            return p;
        }

		/// <summary>
        /// This method will reverse the segment drawing orientation of the polygon in needed. 
        /// </summary>
        public void CorrectSegmentOrientation()
        {
			// Rings may be set to null, and then this throws.
			foreach (Ring r in this.Rings)
			{
				r.CorrectSegmentOrientation();
			}
        }

		/// <summary>
		/// This methods adds a point to the end of the ring - closing the ring.
		/// </summary>
		public void Close()
		{
            foreach (Ring r in this.Rings)
            {
                r.Close();
            }
		}

		public System.Xml.Schema.XmlSchema GetSchema()
		{
			// IXmlSerializable expects null here.
			return null;
		}

		/// <summary>
		/// Expects the layout WriteXml writes: a SpatialRef element, then a RingCollection element,
		/// each holding serialized XML as text. The two methods must keep the same order.
		/// </summary>
		public void ReadXml(System.Xml.XmlReader reader)
		{
			// Moves past the wrapper start element to the first child.
			reader.Read();
			reader.MoveToContent();

		    // ReadElementContentAsString also moves past the element, so the next call reads
		    // RingCollection.
		    string xmlString = reader.ReadElementContentAsString();
			this.SpatialReference = ESRI.ArcGIS.ADF.Utility.DeserializeXml(xmlString, typeof(ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference)) as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference;
            xmlString = reader.ReadElementContentAsString();
			rings = ESRI.ArcGIS.ADF.Utility.DeserializeXml(xmlString, typeof(RingCollection)) as RingCollection;
			reader.ReadEndElement();
		}

		public void WriteXml(System.Xml.XmlWriter writer)
		{
			// The inner XML is written as escaped text, not nested elements, so ReadXml gets it
			// back as a string to deserialize.
			string xmlString = "";
			writer.WriteStartElement("SpatialRef");
			xmlString = ESRI.ArcGIS.ADF.Utility.SerializeXml(this.SpatialReference);
			writer.WriteString(xmlString);
			writer.WriteEndElement();

			writer.WriteStartElement("RingCollection");
			writer.WriteString(ESRI.ArcGIS.ADF.Utility.SerializeXml(rings));
			writer.WriteEndElement();
		}
    }
}
