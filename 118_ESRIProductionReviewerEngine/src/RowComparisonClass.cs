/*
 * Wraps a native object that holds a row comparison: a search field, a value field and a
 * comparison operator. Besides IRowComparison, it implements the ArcObjects persistence, XML
 * serialization and cloning interfaces, so the same state can be saved to a stream, written as XML
 * or copied. Every member is an extern call into the COM object created from the class GUID.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace ESRI.Production.Reviewer.Engine
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5E13C427-1D9A-401D-BD31-535C92CAE9BD"), ClassInterface(ClassInterfaceType.None)]
    public class RowComparisonClass : RowComparison, IRowComparison, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// This one serves IPersist. The explicit IPersistStream.GetClassID below gives that
        /// interface its own implementation, and both return the class identifier through the out
        /// Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads state from the stream that Save writes to, so the two must agree on format in
        /// the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty tells the object to clear its dirty state
        /// after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports the most bytes Save may need, as an unsigned 64-bit integer structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Serialize and Deserialize move the same state through IXMLSerializeData instead of a
        /// binary stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Returns a new object through IClone. Assign copies state from src into this existing
        /// object instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// Under IClone, IsEqual compares content, while IsIdentical asks whether other is this
        /// same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// SearchField, ValueField and ComparisonOperator are each read and written across COM on
        /// every access. The fields travel as interface pointers, and the operator is a
        /// reviewerRowComparisonOperator value.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IField SearchField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern ESRI.ArcGIS.Geodatabase.IField ValueField { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern reviewerRowComparisonOperator ComparisonOperator { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
