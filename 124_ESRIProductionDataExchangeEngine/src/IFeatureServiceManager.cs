// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.DataExchange.Engine
{
    /// <summary>
    /// As an IUnknown interface, calls go through the vtable in declaration order. Reordering,
    /// inserting or removing any method here would send calls to the wrong COM slot.
    /// </summary>
    [ComImport, TypeLibType((TypeLibTypeFlags) (TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B90BDE96-9320-4B5B-BBD6-7F08A7072683")]
    public interface IFeatureServiceManager
    {
        /// <summary>
        /// InternalCall with the Runtime code type means the runtime supplies each body as a COM
        /// call; no managed code runs here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Startup();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Shutdown();
        /// <summary>
        /// Sends the URL, user name and password as BSTRs. The returned IServiceInfo is the value
        /// that ListFeatureTypes, RemoveService and SaveServiceToFile take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IServiceInfo AuthorizeService([In, MarshalAs(UnmanagedType.BStr)] string bstrServiceUrl, [In, MarshalAs(UnmanagedType.BStr)] string strUsername, [In, MarshalAs(UnmanagedType.BStr)] string strPassword, [In] httpRequestType requestType);
        /// <summary>
        /// Same as AuthorizeService, but a token replaces the user name and password.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IServiceInfo AuthorizeServiceWithToken([In, MarshalAs(UnmanagedType.BStr)] string bstrServiceUrl, [In, MarshalAs(UnmanagedType.BStr)] string strToken, [In] httpRequestType requestType);
        /// <summary>
        /// Takes an IServiceInfo, such as one returned by AuthorizeService or LoadServiceFromFile,
        /// and returns the result as an IArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray ListFeatureTypes([In, MarshalAs(UnmanagedType.Interface)] IServiceInfo ipServiceInfo);
        /// <summary>
        /// Takes a feature type, a query filter and an IGPMessages object. It returns nothing, so
        /// its outcome shows only through the objects passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureTypeInfo ipFeatureTypeInfo, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DiscardEdits([In, MarshalAs(UnmanagedType.Interface)] IFeatureTypeInfo ipFeatureTypeInfo, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PublishFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureTypeInfo ipFeatureTypeInfo, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveService([In, MarshalAs(UnmanagedType.Interface)] IServiceInfo ipServiceInfo, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveFeatureType([In, MarshalAs(UnmanagedType.Interface)] IFeatureTypeInfo ipFeatureType, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        /// <summary>
        /// Builds an IServiceInfo from a file path, the value SaveServiceToFile takes along with a
        /// path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IServiceInfo LoadServiceFromFile([In, MarshalAs(UnmanagedType.BStr)] string strFilePath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveServiceToFile([In, MarshalAs(UnmanagedType.Interface)] IServiceInfo ipServiceInfo, [In, MarshalAs(UnmanagedType.BStr)] string strFilePath);
    }
}
