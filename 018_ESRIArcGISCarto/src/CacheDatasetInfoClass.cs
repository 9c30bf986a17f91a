/*
 * Wraps a creatable COM object that holds information about a cached dataset, with every member
 * forwarding to the native object. Its state can be moved through XML with Serialize and
 * Deserialize, or through a binary stream with Load and Save. Unlike the cache-control and
 * description wrappers in these files, it declares no document-version check.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;
namespace ESRI.ArcGIS.Carto
{
    [ComImport, CoClass(typeof(CacheDatasetInfoClass)), Guid("8606E883-B497-4C34-A20B-B256848E1878")]
    public interface CacheDatasetInfo : ICacheDatasetInfo, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
    {
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8606E883-B497-4C34-A20B-B256848E1878")]
    public class CacheDatasetInfoClass : CacheDatasetInfo, ICacheDatasetInfo, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
    {
        /// <summary>
        /// Fills the caller's IXMLSerializeData with the object's state, and Deserialize reverses
        /// this from the same kind of container.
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
        /// This explicit slot serves calls made through IPersist, and the public GetClassID serves
        /// IPersistStream and direct class references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// Read-only BSTR property with no setter.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
