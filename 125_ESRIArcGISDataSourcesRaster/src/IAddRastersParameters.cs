// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members, marked OLE Automation compatible.
    /// It has no CoClass attribute, so `new` cannot create it and callers obtain it by casting an
    /// existing COM object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("21161AA9-51C5-4D98-B7EA-30895808F500"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAddRastersParameters
    {
    }
}
