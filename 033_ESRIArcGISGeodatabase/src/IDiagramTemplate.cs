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
    /// Has no members; a cast to it is only a QueryInterface check for the Guid above, and it
    /// offers no callable slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2768E408-4845-4E7F-8F30-5AE69D133E43"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDiagramTemplate
    {
    }
}
