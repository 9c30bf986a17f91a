// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Declares no members, so its value lies in the GUID. Casting a COM object to it succeeds
    /// exactly when that object implements this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("736193B1-49BC-49A6-A444-8103C07640B2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEShapeFile
    {
    }
}
