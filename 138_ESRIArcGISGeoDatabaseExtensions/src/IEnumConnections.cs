/*
 * Walks the sinks advised on one connection point, with the same Next, Skip, Reset and Clone order
 * as every COM enumerator.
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
      [System.Runtime.InteropServices.GuidAttribute("B196B287-BAB4-101A-B69C-00AA00341D07")]
      [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IEnumConnections
    {
        /// <summary>
        /// rgcd receives a single tagCONNECTDATA, so request one entry per call and stop when
        /// pcFetched is 0; the S_FALSE at the end raises no exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteNext([System.Runtime.InteropServices.In] uint cConnections, out tagCONNECTDATA rgcd, out uint pcFetched);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([System.Runtime.InteropServices.In] uint cConnections);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// The copy begins at the current position, so it can scan ahead while the original stays
        /// put.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clone([System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] out IEnumConnections ppEnum);
    }
}
