/*
 * Wraps a creatable COM object that describes a map cache as a whole, with every member forwarding
 * to the native object. Through ICacheDescriptionInfo2 it aggregates sub-objects: tile cache info,
 * tile image info, per-layer cache infos, a cache type, and an ICacheControlInfo such as the one
 * built by CacheControlInfoClass. The whole description can be serialized to XML or to a binary
 * stream. IsSupportedAtVersion and ConvertToSupportedObject let a caller check it against an older
 * document version.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{
    [ComImport, CoClass(typeof(CacheDescriptionInfoClass)), Guid("5E567668-426A-4026-A86B-58F43E601AE3")]
    public interface CacheDescriptionInfo : ICacheDescriptionInfo, ICacheDescriptionInfo2, IXMLSerialize, IPersistStream, IPersist, IDocumentVersionSupportGEN, IXMLVersionSupport
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5E567668-426A-4026-A86B-58F43E601AE3"), ClassInterface(ClassInterfaceType.None)]
    public class CacheDescriptionInfoClass : CacheDescriptionInfo, ICacheDescriptionInfo, ICacheDescriptionInfo2, IXMLSerialize, IPersistStream, IPersist, IDocumentVersionSupportGEN, IXMLVersionSupport
    {
        /// <summary>
        /// The ICacheDescriptionInfo2 properties are explicit, so a caller must cast to that
        /// interface to get or set them.
        /// </summary>
        extern ITileCacheInfo ICacheDescriptionInfo2.TileCacheInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern ITileImageInfo ICacheDescriptionInfo2.TileImageInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Takes any ICacheControlInfo; a CacheControlInfoClass instance qualifies because it
        /// implements that interface.
        /// </summary>
        extern ICacheControlInfo ICacheDescriptionInfo2.CacheControlInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Holds the per-layer entries as a single ILayerCacheInfos collection object rather than
        /// as an array.
        /// </summary>
        extern ILayerCacheInfos ICacheDescriptionInfo2.LayerCacheInfos
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// A plain enum value, passed without interface marshaling.
        /// </summary>
        extern esriCachedMapServiceType ICacheDescriptionInfo2.CacheType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// A nonzero fClearDirty resets the object's dirty state after the write; zero leaves it
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// This explicit slot serves calls made through IPersist, while the public GetClassID
        /// serves IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

        /// <summary>
        /// Returns a VARIANT as an object, which the caller must cast to the type it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);

        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
