// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    using System;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://www.arcwebservices.com/v2006_1/com.esri.aws.dto.mapimage/")]
    [Serializable]
    public partial class MapArea
    {
    }
}
