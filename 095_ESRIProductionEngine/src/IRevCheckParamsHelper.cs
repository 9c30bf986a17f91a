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
    /// The interface is bound by its Guid and slot order. Each of its three calls takes an
    /// IRevCheckConfig and reads parameter data from it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D09CFA05-6773-43B8-8D3A-DB42B6C1A896"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevCheckParamsHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCheckParamString([In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IEnumBSTR GetCheckParamNames([In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig);
        /// <summary>
        /// The result is a VARIANT marshaled to object, so the caller casts it according to the
        /// parameter's actual type. The parameter is named by bstrParamName on the config passed
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParameter([In] [MarshalAs(UnmanagedType.Interface)] IRevCheckConfig iprevCheckConfig, [In] [MarshalAs(UnmanagedType.BStr)] string bstrParamName);
    }
}
