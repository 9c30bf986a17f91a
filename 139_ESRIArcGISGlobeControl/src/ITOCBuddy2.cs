// Written from its callers; GUID as in part 106's declaration of the same name.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ToolbarControl;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TOCControl
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("05E5F0D1-7983-412A-8496-2B71863C4E0D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITOCBuddy2
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        IActiveView GetActiveView();
        double GetScale([MarshalAs(UnmanagedType.Interface), In] IBasicMap pBasicMap);
    }
}
