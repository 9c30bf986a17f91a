// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// This is keyed access to IRevCheckConfig objects. Get, set and remove each take the key as a
    /// BSTR and sit in slots in that order. A failing HRESULT from any of them is raised as an
    /// exception instead of being returned.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D2EB876E-495C-4ABA-BE3E-A6DABD6007E7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCheckConfigMap
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevCheckConfig GetRevCheckConfig([In] [MarshalAs(UnmanagedType.BStr)] string sKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRevCheckConfig([In] [MarshalAs(UnmanagedType.BStr)] string sKey, [In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveRevCheckConfig([In] [MarshalAs(UnmanagedType.BStr)] string sKey);
    }
}
