/*
 * Maps a point to the nearest edge or junction element ID by forwarding to a COM object, with
 * results returned through out parameters rather than a return value.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("98465810-305B-45C7-8CDD-55086A131C28"), ComImport]
    public class PointToEIDClass : IPointToEID, PointToEID
    {
        /// <summary>
        /// All three results are out parameters, so any values the caller's variables held before
        /// the call are not passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNearestEdge([MarshalAs(UnmanagedType.Interface), In] IPoint inputPoint, out int nearestEdgeEID, [MarshalAs(UnmanagedType.Interface)] out IPoint Location, out double percent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNearestJunction([MarshalAs(UnmanagedType.Interface), In] IPoint inputPoint, out int nearestJunctionEID, [MarshalAs(UnmanagedType.Interface)] out IPoint Location);
    }
}
