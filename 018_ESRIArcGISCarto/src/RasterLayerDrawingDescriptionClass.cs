/*
 * Wraps a COM description of how a raster layer is drawn, with a transparency value and with XML
 * and stream persistence. Every member is an extern call into that object, which keeps the state.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("426F6A04-908C-4749-9AD8-AFF17221C581"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterLayerDrawingDescriptionClass : RasterLayerDrawingDescription, IRasterLayerDrawingDescription, ILayerDrawingDescription, IXMLSerialize, IPersistStream, IPersist, ILayerEffects
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// This public GetClassID serves IPersistStream, while the explicit one below fills the
        /// IPersist slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Under the IPersistStream contract, GetSizeMax reports the largest number of bytes Save
        /// may write, so a caller can size a stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// Transparency is a 16-bit short read and written in native code; both accessors carry the
        /// same InternalCall attribute as elsewhere, written with fully qualified names.
        /// </summary>
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
