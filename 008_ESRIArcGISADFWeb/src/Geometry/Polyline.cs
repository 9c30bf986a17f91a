using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
	/// <summary>
	/// A polyline is a set of paths, each an ordered list of connected points.
	/// </summary>
	[Serializable]
	public class Polyline : Geometry, IXmlSerializable
	{
		private PathCollection paths;

		/// <summary>
		/// Creates an empty polyline.
		/// </summary>
		public Polyline()
		{
			paths = new PathCollection();
		}

		/// <summary>
		/// The paths of the polyline.
		/// </summary>
		public PathCollection Paths
		{
			get { return paths; }
			set { paths = value; }
		}

		/// <summary>
		/// Returns a deep copy: own paths and spatial reference.
		/// </summary>
		public override object Clone()
		{
			Polyline p = this.MemberwiseClone() as Polyline;
			if (this.paths != null)
			{
				p.Paths = this.paths.Clone() as PathCollection;
			}
			if (this.SpatialReference != null)
			{
				p.SpatialReference = this.SpatialReference.Clone() as SpatialReference.SpatialReference;
			}
			return p;
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Reads the layout WriteXml writes: a SpatialRef element, then a PathCollection element.
		/// </summary>
		public void ReadXml(XmlReader reader)
		{
			reader.Read();
			reader.MoveToContent();
			string xmlString = reader.ReadElementContentAsString();
			this.SpatialReference = ESRI.ArcGIS.ADF.Utility.DeserializeXml(xmlString, typeof(ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference)) as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference;
			xmlString = reader.ReadElementContentAsString();
			paths = ESRI.ArcGIS.ADF.Utility.DeserializeXml(xmlString, typeof(PathCollection)) as PathCollection;
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("SpatialRef");
			writer.WriteString(ESRI.ArcGIS.ADF.Utility.SerializeXml(this.SpatialReference));
			writer.WriteEndElement();

			writer.WriteStartElement("PathCollection");
			writer.WriteString(ESRI.ArcGIS.ADF.Utility.SerializeXml(paths));
			writer.WriteEndElement();
		}
	}
}
