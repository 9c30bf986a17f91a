// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Declares no members, so a reference of this type only serves as a COM cast target that
    /// succeeds when the object answers its IID.
    /// </summary>
    [ComImport, Guid("6AA5CD98-B243-4DA2-B79F-B416CC54BA1A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMxApplication2
    {
    }
}
