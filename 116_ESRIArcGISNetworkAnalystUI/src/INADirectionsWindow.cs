// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// Imported COM interface called through IUnknown vtable slots, so the method order below must
    /// match the native layout and must not be changed.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4F9665FD-8767-4900-B9A2-EFFCB793A525"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INADirectionsWindow
    {
        void Create([In][MarshalAs(UnmanagedType.Interface)] AppRef application);

        /// <summary>
        /// Gives back the four window edges through out parameters, in the same order PutPosition
        /// takes them.
        /// </summary>
        void QueryPosition(out int left, out int top, out int right, out int bottom);

        void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

        void Show([In] bool Show);

        /// <summary>
        /// Both arguments cross the COM boundary as interface pointers.
        /// </summary>
        void ShowDirections([In][MarshalAs(UnmanagedType.Interface)] INALayer context, [In][MarshalAs(UnmanagedType.Interface)] ISet routeSet);

        void ClearWindow();
    }
}
