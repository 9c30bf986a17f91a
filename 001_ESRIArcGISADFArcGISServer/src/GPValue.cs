// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(GPString))]
    [XmlInclude(typeof(GPLong))]
    [XmlInclude(typeof(GPDouble))]
    [XmlInclude(typeof(GPBoolean))]
    [XmlInclude(typeof(GPDate))]
    [XmlInclude(typeof(GPLinearUnit))]
    [XmlInclude(typeof(GPMultiValue))]
    [XmlInclude(typeof(GPRecordSet))]
    [XmlInclude(typeof(GPFeatureRecordSetLayer))]
    [XmlInclude(typeof(GPRasterData))]
    [XmlInclude(typeof(GPRasterDataLayer))]
    [XmlInclude(typeof(GPDataFile))]
    [Serializable]
    public abstract partial class GPValue
    {
    }
}
