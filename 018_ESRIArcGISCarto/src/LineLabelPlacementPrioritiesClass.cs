/*
 * Wraps a COM object holding line-label placement priorities, created from the class identifier in
 * the Guid attribute. Every extern member is dispatched by the runtime to that object, which owns
 * all state. Callers save and restore the object through IPersistStream, and they copy or compare
 * it through IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    [Guid("261A4377-D9D5-11D2-A806-CC9F870BCD5A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LineLabelPlacementPrioritiesClass : LineLabelPlacementPriorities, ILineLabelPlacementPriorities, IPersist, IPersistStream, IClone
	{
		#region IPersist Members

        /// <summary>
        /// This public GetClassID serves IPersist. IPersistStream gets its own explicit declaration
        /// below because that interop interface repeats the method, and each declaration binds to
        /// its own interface slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

		#endregion

		#region IPersistStream Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports an upper bound, as a 64-bit unsigned value, on how many bytes Save will write,
        /// so a stream can be sized before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IClone Members

        /// <summary>
        /// Returns a new COM object typed as IClone; cast it to ILineLabelPlacementPriorities to
        /// reach its settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Unlike Clone, this copies the state of src into the existing object instead of creating
        /// a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		#endregion
	}
}
