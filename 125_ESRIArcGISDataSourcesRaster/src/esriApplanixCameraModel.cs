// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("908E1C8C-0A8E-4B9A-943B-5BA6C50019E1")]
    public enum esriApplanixCameraModel
    {
        DSS_322 = 0,
        DSS_439 = 1
    }
}
