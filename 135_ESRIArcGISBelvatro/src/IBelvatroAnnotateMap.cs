// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Belvatro
{
    /// <summary>
    /// IUnknown-based interface marked FOleAutomation, so its members use automation-compatible
    /// types.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F825066F-8FCF-40F9-BC1C-B7890140EE80"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroAnnotateMap
    {
        /// <summary>
        /// The getter marshals the returned UID as a COM interface pointer rather than a variant.
        /// </summary>
        UID OverposterPropertiesID { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
