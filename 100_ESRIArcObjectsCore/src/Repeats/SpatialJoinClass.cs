/*
 * Wraps a COM spatial-join object for .NET. Each join method is an extern call that the runtime
 * forwards to the COM object, and each returns the produced feature class as an interface pointer.
 * The output location is passed as an `IName`. Two of the join kinds also take a maximum map
 * distance.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface((short) 0), TypeLibType((short) 2), Guid("12B35C91-010F-11D4-A692-0008C7D3AE8D")]
    public class SpatialJoinClass : SpatialJoin, ISpatialJoin, IAggregateOptions
    {
        /// <summary>
        /// `JoinAggregate` and `JoinNearest` share one signature: an output `IName` plus a double
        /// `maxMapDist` that bounds the distance in map units.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IFeatureClass JoinAggregate([In, MarshalAs(UnmanagedType.Interface)] IName pOutputName, [In] double maxMapDist);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IFeatureClass JoinNearest([In, MarshalAs(UnmanagedType.Interface)] IName pOutputName, [In] double maxMapDist);
        /// <summary>
        /// Unlike the other two joins, this one takes no distance argument, only the output name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureClass JoinWithin([In, MarshalAs(UnmanagedType.Interface)] IName pOutputName);
    }
}
