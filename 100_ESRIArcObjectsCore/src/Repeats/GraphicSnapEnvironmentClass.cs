/*
 * Wraps a creatable COM snap environment that keeps a list of IGraphicSnap agents in the native
 * object and applies snapping to shapes. Agents are added, removed one by one or cleared all at
 * once. SnapShape takes no agent or tolerance argument, so anything besides the shape that affects
 * it lies in the object's own state, such as the agent list built by the other calls. The
 * environment can also be saved to and loaded from an IStream.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("56FD87F7-DDCE-11D1-8778-0000F8751720"), ClassInterface(ClassInterfaceType.None)]
    public class GraphicSnapEnvironmentClass : GraphicSnapEnvironment, IGraphicSnapEnvironment, IPersistStream, IPersist {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddSnapAgent([MarshalAs(UnmanagedType.Interface), In] IGraphicSnap SnapAgent);
        /// <summary>
        /// Takes no argument and empties the whole agent list in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearSnapAgents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteSnapAgent([MarshalAs(UnmanagedType.Interface), In] IGraphicSnap SnapAgent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SnapShape([MarshalAs(UnmanagedType.Interface), In] IGeometry Shape);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty clears the dirty flag after the save; zero leaves it set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// _ULARGE_INTEGER carries the maximum size as a 64-bit unsigned byte count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// IPersist has its own GetClassID, so this explicit member serves calls made through an
        /// IPersist reference, and the public GetClassID serves the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
