// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7E39E226-8510-4BA2-A9A4-BBA1C6CBA190"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceProperties
    {
        /// <summary>
        /// varProperty is marshalled as a VARIANT, so the value must be a type a VARIANT can carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddResourceProperty([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In] [MarshalAs(UnmanagedType.Struct)] object varProperty);
        /// <summary>
        /// The returned VARIANT arrives as a boxed managed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetResourceProperty([In] [MarshalAs(UnmanagedType.BStr)] string bstrKey);
    }
}
