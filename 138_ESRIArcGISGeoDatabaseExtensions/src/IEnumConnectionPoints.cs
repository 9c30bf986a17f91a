/*
 * Walks a container's connection points; the method order matches the COM IEnumConnectionPoints
 * vtable, and Clone keeps the current position so two walks can run independently.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.DataSourcesRaster;
    using ESRI.ArcGIS.Geometry;

      [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      [System.Runtime.InteropServices.GuidAttribute("B196B285-BAB4-101A-B69C-00AA00341D07")]
      [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IEnumConnectionPoints
    {
        /// <summary>
        /// ppCP holds one reference, so fetch one at a time and read pcFetched; at the end it
        /// returns 0, and the S_FALSE result is a success code, so no exception is thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In] uint cConnections, [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out IConnectionPoint ppCP, out uint pcFetched);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In] uint cConnections);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// The clone starts where this enumerator stands; Reset moves back to the beginning and
        /// Skip jumps ahead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
    }
}
