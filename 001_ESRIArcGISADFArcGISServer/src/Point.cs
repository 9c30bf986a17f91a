// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlInclude(typeof(PointN))]
    [XmlInclude(typeof(PointB))]
    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public abstract partial class Point : Geometry
    {
    }
}
