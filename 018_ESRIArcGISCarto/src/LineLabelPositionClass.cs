/*
 * Wraps a COM object that describes a label position along a line, created from the class
 * identifier in the Guid attribute. The runtime sends each extern call to that object, which holds
 * all state. IPersistStream stores the object in a stream and loads it back, and IClone copies and
 * compares instances.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    [Guid("2442958C-D711-11D2-9F41-00C04F6BC6A5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LineLabelPositionClass : LineLabelPosition, ILineLabelPosition, IPersist, IPersistStream, IClone
	{
		#region IPersist Members

        /// <summary>
        /// The public method answers IPersist. The explicit IPersistStream.GetClassID below fills
        /// that interface's own slot, so either cast yields a class identifier.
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
        /// <summary>
        /// A nonzero fClearDirty asks the object to reset its dirty flag after writing; Load reads
        /// back what Save wrote.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IClone Members

        /// <summary>
        /// The copy comes back typed as IClone; cast it to ILineLabelPosition before reading the
        /// position settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        /// <summary>
        /// The parameter is passed as a COM interface pointer, so the COM object does the
        /// comparison, not managed equality.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		#endregion
	}
}
