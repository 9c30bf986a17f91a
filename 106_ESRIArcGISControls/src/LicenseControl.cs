// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Because of ComImport and CoClass, new LicenseControl() in C# creates a LicenseControlClass
    /// instance. The resulting reference exposes only the empty ILicenseControlDefault.
    /// </summary>
    [ComImport, Guid("1CAAB177-97A9-4719-901A-A5043B68E700"), CoClass(typeof(LicenseControlClass))]
    public interface LicenseControl : ILicenseControlDefault
    {
    }
}
