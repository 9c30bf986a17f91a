// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Serialized by member name. The AsObject member is 0 and the default for an unset field, and
    /// the JSON member is 2.
    /// </summary>
    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public enum esriRelateResultFormat
    {
        esriRelateResultRelatedRecordSetAsObject,
        esriRelateResultRelatedRecordSetAsKMLContent,
        esriRelateResultRelatedRecordSetAsJSON,
    }
}
