// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// A COM-imported interface linked to NgInformationClass. Calling new NgInformation()
    /// constructs that coclass and exposes it through the INgInformation members, since this
    /// declaration adds none.
    /// </summary>
    [ComImport, Guid("D4555ACD-FF6A-4911-AFC8-72F793D3CCEB"), CoClass(typeof(NgInformationClass))]
    public interface NgInformation : INgInformation
    {
    }
}
