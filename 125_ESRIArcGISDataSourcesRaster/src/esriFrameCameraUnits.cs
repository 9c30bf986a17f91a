// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("0EF8A3AB-2148-4A09-BCD9-3A0A335D515C")]
    public enum esriFrameCameraUnits
    {
        esriFCUCentimeters = 0,
        esriFCUDecimeters = 1,
        esriFCUMillimeters = 2,
        esriFCUMicrons = 3
    }
}
