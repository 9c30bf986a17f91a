// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("B16D0105-9E12-4A8F-ADCA-780885495BF3")]
    public enum esriDistortionType
    {
        esriDistortionKonrady = 0,
        esriDistortionTable = 1
    }
}
