// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Has no members, so it serves only as a type. A cast to it is a QueryInterface with this
    /// GUID, and it fails with InvalidCastException if the object does not support the GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("125C73C1-3F8F-44A2-9BDC-CEA4E8FA8F5A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionClassExtension2
    {
    }
}
