// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// PT_UNKNOWN is the last member with value 15, not 0, so an unset field of this type reads as
    /// PT_U1 rather than unknown.
    /// </summary>
    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public enum rstPixelType
    {
        PT_U1,
        PT_U2,
        PT_U4,
        PT_UCHAR,
        PT_CHAR,
        PT_USHORT,
        PT_SHORT,
        PT_ULONG,
        PT_LONG,
        PT_FLOAT,
        PT_DOUBLE,
        PT_COMPLEX,
        PT_DCOMPLEX,
        PT_CSHORT,
        PT_CLONG,
        PT_UNKNOWN,
    }
}
