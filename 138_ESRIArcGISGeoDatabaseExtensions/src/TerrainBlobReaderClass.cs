/*
 * Wraps a COM reader for terrain blobs held in memory blob streams, with every call forwarded to
 * the COM object. A blob stream is tested with IsKnownBlob or loaded with SetBlob. Its data type,
 * item count and items by index can then be read, and SetEmpty clears the reader.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("564BBA1A-9F3A-40C5-B4BF-E8E534388944")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TerrainBlobReaderClass : TerrainBlobReader, ITerrainBlobReader {

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmpty();

        /// <summary>
        /// Returns a bool for the given stream without loading it into the reader, which only
        /// SetBlob does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsKnownBlob([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IMemoryBlobStream pBlob);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBlob([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IMemoryBlobStream pBlob);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriTerrainBlobDataType GetDataType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetItemCount();

        /// <summary>
        /// UnmanagedType.Struct on an object return means a COM VARIANT, so the caller gets a boxed
        /// value whose type follows the blob's data type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In] int Index);
    }
}
