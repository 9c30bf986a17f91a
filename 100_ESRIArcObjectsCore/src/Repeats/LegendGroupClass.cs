/*
 * A managed wrapper whose extern InternalCall members forward to the COM class named by the Guid.
 * Through it, callers add, insert, remove and clear legend classes in a group, and persist the
 * group to a COM stream. GetClassID exists both publicly and as an explicit IPersist member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [TypeLibType(2)]
    [Guid("167C5EA2-AF20-11D1-8817-080009EC732A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class LegendGroupClass : LegendGroup, ILegendGroup, IPersistStream, IPersist
    {
        /// <summary>
        /// The class is passed as an ILegendClass interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddClass([MarshalAs(UnmanagedType.Interface), In] ILegendClass LegendClass);
        /// <summary>
        /// Index selects the position where the object inserts the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertClass([In] int Index, [MarshalAs(UnmanagedType.Interface), In] ILegendClass LegendClass);
        /// <summary>
        /// Index selects the class the object removes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveClass([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearClasses();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty asks the object to reset its dirty flag
        /// after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// This is reachable only by casting to IPersist, and it is separate from the public
        /// GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
    }
}
