/*
 * Wraps a COM writer that builds a terrain blob, forwarding every call to the COM object.
 * BeginAddingValue takes a blob data type, AddValue takes values as VARIANTs, GetItemCount reports
 * how many are held, and EndAddingValue returns the finished memory blob stream.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0EA06D19-AEEC-4110-A231-2705A08B9366")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TerrainBlobWriterClass : TerrainBlobWriter, ITerrainBlobWriter {

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginAddingValue([In] esriTerrainBlobDataType Type);

        /// <summary>
        /// The object is marshaled as a VARIANT, so a boxed managed value is converted to the
        /// matching VARIANT type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddValue([In, MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetItemCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IMemoryBlobStream EndAddingValue();
    }
}
