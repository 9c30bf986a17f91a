// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(SimpleRenderer))]
    [XmlInclude(typeof(ClassBreaksRenderer))]
    [XmlInclude(typeof(UniqueValueRenderer))]
    [Serializable]
    public abstract partial class FeatureRenderer
    {
    }
}
