// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9D56D963-66CE-4C78-9626-7E7F8F15619B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceProperties
    {
        /// <summary>
        /// The property name goes in as a BSTR, and the value comes back as a VARIANT mapped to a
        /// .NET object of the matching type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetResourceProperty([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Default marshaling sends the key as a BSTR and the object as a VARIANT, the same shapes
        /// GetResourceProperty uses.
        /// </summary>
        void AddResourceProperty(string bstrKey, object varProperty);
    }
}
