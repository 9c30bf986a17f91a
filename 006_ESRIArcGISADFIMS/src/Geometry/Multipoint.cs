/*
 * Holds a collection of points. Clone replaces the shared point collection and spatial reference
 * with copies of their own. XML serialization writes each of those two objects as a serialized XML
 * string inside its own element, and reading takes them back in the same order.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;


namespace ESRI.ArcGIS.ADF.IMS.Geometry
{
[Serializable]
public class Multipoint : Geometry, IXmlSerializable
{
private PointCollection points;

public Multipoint()
{
    points = new PointCollection();
}

public Multipoint(string coords, char pointDelimiter, char xyDelimiter)
{
    points = new PointCollection();
    points = Utility.StringToPoints(coords, pointDelimiter, xyDelimiter);
}

public PointCollection Points
{
    get
    {
        return points;
    }
    set
    {
        points = value;
    }
}

/// <summary>
/// MemberwiseClone copies references only. points and SpatialReference are therefore replaced with
/// their own Clone results, so the copy does not share them with the original.
/// </summary>
public override Object Clone()
{
    Multipoint clone = MemberwiseClone() as Multipoint;
    if (points != null)
    {
        clone.Points = points.Clone() as PointCollection;
    }
    if (this.SpatialReference != null)
    {
        clone.SpatialReference = this.SpatialReference.Clone() as ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference;
    }
    return clone;
}
#region IXmlSerializable Members

public XmlSchema GetSchema()
{
    return null;
}

/// <summary>
/// Steps into the wrapper element, then reads the SpatialRef text and the PointCollection text and
/// deserializes each one. This order must match WriteXml.
/// </summary>
public void ReadXml(XmlReader reader)
{
    reader.Read();
    reader.MoveToContent();
    String strSpatialRef = reader.ReadElementContentAsString();
    this.SpatialReference = ESRI.ArcGIS.ADF.Utility.DeserializeXml(strSpatialRef, typeof(ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference)) as ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference;
    strSpatialRef = reader.ReadElementContentAsString();
    points = ESRI.ArcGIS.ADF.Utility.DeserializeXml(strSpatialRef, typeof(PointCollection)) as PointCollection;
}

public void WriteXml(XmlWriter writer)
{
    String xml = "";
    writer.WriteStartElement("SpatialRef");
    // The serialized XML is written as text content, so the writer escapes it instead of nesting
    // it as child elements.
    xml = ESRI.ArcGIS.ADF.Utility.SerializeXml(this.SpatialReference);
    writer.WriteString(xml);
    writer.WriteEndElement();
    writer.WriteStartElement("PointCollection");
    writer.WriteString(ESRI.ArcGIS.ADF.Utility.SerializeXml(points));
    writer.WriteEndElement();
}

#endregion
}
}
