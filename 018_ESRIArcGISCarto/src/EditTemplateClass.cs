/*
 * Wraps a creatable COM edit template that holds default values per field and can save itself to a
 * stream and load itself back. Values are set one field at a time or in bulk through an IFeature,
 * read back as two arrays, and cleared. The IPersist and IPersistStream members forward to the
 * unmanaged object.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;

    [Guid("377035B9-34C7-4A40-866D-E596519A1B06")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EditTemplateClass : IEditTemplate, EditTemplate, IPersist, IPersistStream
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearDefaultValues();

        /// <summary>
        /// Value is marshalled as a VARIANT, so a boxed primitive, a string or null can be passed.
        /// The field is named by a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultValue([In, MarshalAs(UnmanagedType.BStr)] string Field, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] bool initDefaultValues);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultValues([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        /// <summary>
        /// The callee creates both arrays and hands them back through out parameters, so callers
        /// pass no preallocated arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadAllDefaults(out string[] fieldNames, out object[] Values);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// A call through an IPersistStream reference binds here; a call on the class or through
        /// IPersist binds to the public GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a 32-bit int rather than a bool, so callers pass 0 or a nonzero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

    }
}

#pragma warning restore 1591
