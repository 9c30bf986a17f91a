// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// No members. Casting a COM object to this type succeeds only if that object supports the
    /// Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3AA1B7B1-BFC9-4FED-B086-D6B03291FF3D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEFeatureClassType
    {
    }
}
