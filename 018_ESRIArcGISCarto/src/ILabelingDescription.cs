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
    /// Any future members must keep the native vtable order after IUnknown's slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("440C8B0E-DE88-46FD-A8BB-8A45A05BAE74"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILabelingDescription
    {
    }
}
