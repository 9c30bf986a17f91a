// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1F6820C4-7AA6-4551-8325-DC61E63E024C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResultHelper
    {
        /// <summary>
        /// AddFeatureResultProperties2 and AddFeatureResultProperties, at 287, take the same
        /// argument types but sit in separate slots. Calling one by the other's name is not
        /// equivalent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFeatureResultProperties2([In, MarshalAs(UnmanagedType.Interface)] IRevResult pRevResult, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] IRevResource pRevResource);
        /// <summary>
        /// Takes no geometry, only the result and its resource.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void AddRowResultProperties([In, MarshalAs(UnmanagedType.Interface)] IRevResult ipResult, [In, MarshalAs(UnmanagedType.Interface)] IRevResource ipResource);
        void AddFeatureResultProperties(IRevResult ipResult, IGeometry ipGeometry, IRevResource ipResource);
        /// <summary>
        /// GetResource and GetGeometry each read back from a single IRevResult and use default
        /// interface marshaling for both argument and return.
        /// </summary>
        IRevResource GetResource(IRevResult ipResult);
        IGeometry GetGeometry(IRevResult ipResult);
    }
}
