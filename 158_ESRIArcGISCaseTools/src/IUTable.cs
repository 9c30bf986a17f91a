// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("157108E4-BD16-4D48-BAE9-8132F2A08FAB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUTable
    {
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
