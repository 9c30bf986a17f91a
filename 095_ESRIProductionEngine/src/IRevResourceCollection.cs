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
    /// Slot order here is: the ResourceToValidate getter and setter, the SecondaryResourceKeys
    /// getter, GetSecondaryResource, the RegisteredResources getter and setter, RemoveAll, then
    /// SetSecondaryResource.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4A0865E6-8CC2-4189-A97E-BF8DC355E229"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceCollection
    {
        IRevResource ResourceToValidate { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IEnumBSTR SecondaryResourceKeys { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Keys are passed as BSTRs. The set of valid keys can be walked through the IEnumBSTR
        /// returned by SecondaryResourceKeys.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevResource GetSecondaryResource([In, MarshalAs(UnmanagedType.BStr)] string bstrKey);
        IResourceRegistry RegisteredResources { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void RemoveAll();
        /// <summary>
        /// No MarshalAs is given here, but default COM marshaling still sends the string as a BSTR
        /// and the resource as an interface pointer. It therefore matches GetSecondaryResource.
        /// </summary>
        void SetSecondaryResource(string bstrKey, IRevResource ipResource);
    }
}
