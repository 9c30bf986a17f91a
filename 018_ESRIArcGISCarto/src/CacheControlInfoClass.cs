/*
 * Wraps a creatable COM object that carries cache-control settings, so managed code can build,
 * save and version-check it. All members are extern and forward to that object. The settings can
 * go to and from XML through Serialize and Deserialize, or to and from a binary stream through the
 * IPersistStream members. IsSupportedAtVersion and ConvertToSupportedObject let a caller check the
 * object against an older document version before saving.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{
    [ComImport, CoClass(typeof(CacheControlInfoClass)), Guid("7E2C75DE-7E34-4FAA-90ED-9800B8FB4AB6")]
    public interface CacheControlInfo : ICacheControlInfo, IXMLSerialize, IPersistStream, IPersist, IDocumentVersionSupportGEN, IXMLVersionSupport
    {
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("7E2C75DE-7E34-4FAA-90ED-9800B8FB4AB6"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CacheControlInfoClass : CacheControlInfo, ICacheControlInfo, IXMLSerialize, IPersistStream, IPersist, IDocumentVersionSupportGEN, IXMLVersionSupport
    {
        /// <summary>
        /// Writes the object's state into the supplied IXMLSerializeData; Deserialize reads it back
        /// from the same kind of container.
        /// </summary>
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

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Calls made through IPersist resolve to this explicit slot, while calls through
        /// IPersistStream or the class use the public GetClassID above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

        /// <summary>
        /// The result is marshaled as a VARIANT, so it arrives as a plain object that the caller
        /// must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);

        /// <summary>
        /// Read-only and returned as a BSTR; no setter is declared.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
