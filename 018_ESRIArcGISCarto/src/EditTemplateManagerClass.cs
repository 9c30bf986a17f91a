/*
 * Wraps a creatable COM edit template manager. The members declared here all deal with
 * persistence: they report the class id and save, load and size the object through an IStream, and
 * each call is forwarded to the unmanaged object.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;


    [Guid("A0162E85-E170-4B10-A370-CEE08D8D4B8C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EditTemplateManagerClass : IEditTemplateManager, EditTemplateManager, IPersist, IPersistStream
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Bound only when the call is made through an IPersistStream reference; other calls reach
        /// the public GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum size comes back as a _ULARGE_INTEGER, a 64-bit unsigned byte count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}

#pragma warning restore 1591
