// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoprocessingUI
{
    /// <summary>
    /// The interface is IUnknown-bound and OLE Automation compatible; Initialize, Uninitialize and
    /// Refresh are reached by vtable position in that order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2524219F-36D4-401F-B325-07730CEA5328"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMdElementCtrl
    {
        /// <summary>
        /// editor crosses as an interface pointer, and propname and dependencies cross as BSTRs.
        /// </summary>
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] IMdElementEditor editor, [In][MarshalAs(UnmanagedType.BStr)] string propname, [In][MarshalAs(UnmanagedType.BStr)] string dependencies);

        void Uninitialize();

        void Refresh();
    }
}
