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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("11D1F8D6-E3F6-4286-B2E4-3E94CE158E79"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxPasteTargetHelper
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanPaste([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Target, out bool moveOperation);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Paste([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGxObject Target, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] ref bool moveOperation);
    }
}
