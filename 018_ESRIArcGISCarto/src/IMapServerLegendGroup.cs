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
    /// Declares one read-only property, whose getter takes the first slot after the three IUnknown
    /// methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CEF1CF0E-5DD8-4E74-8DBF-84C33704A672"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerLegendGroup
    {
        /// <summary>
        /// Returned as an interface pointer that the runtime wraps; a failing HRESULT from the
        /// getter is raised as an exception.
        /// </summary>
        ESRI.ArcGIS.Carto.IMapServerLegendClasses Classes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
