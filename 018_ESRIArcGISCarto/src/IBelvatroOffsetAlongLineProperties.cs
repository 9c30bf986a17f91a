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
    /// An empty interface marked FOleAutomation; members added later must follow the native vtable
    /// order, since COM calls bind by slot position rather than by name.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D1EFFD3A-7C04-4615-93D7-0869BDC504C6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroOffsetAlongLineProperties
    {
    }
}
