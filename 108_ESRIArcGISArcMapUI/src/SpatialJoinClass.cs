/*
 * Wraps the COM coclass SpatialJoin. Its three join methods each take an output name object as an
 * IName and return an IFeatureClass interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.ArcMapUI {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12B35C91-010F-11D4-A692-0008C7D3AE8D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class SpatialJoinClass : SpatialJoin, ISpatialJoin, IAggregateOptions {
        /// <summary>
        /// JoinAggregate and JoinNearest also take maxMapDist, a double passed by value. JoinWithin
        /// takes only the output name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass JoinAggregate([In][MarshalAs(UnmanagedType.Interface)] IName pOutputName, [In] double maxMapDist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass JoinNearest([In][MarshalAs(UnmanagedType.Interface)] IName pOutputName, [In] double maxMapDist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass JoinWithin([In][MarshalAs(UnmanagedType.Interface)] IName pOutputName);
    }
}
