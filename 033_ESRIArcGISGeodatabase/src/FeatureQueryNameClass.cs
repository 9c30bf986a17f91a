/*
 * Exposes a COM name object for a feature class defined by a query. It combines dataset name
 * properties, feature class name properties such as shape type and shape field, and a QueryDef
 * reachable through two interfaces. Open yields the live object, and the persistence members save
 * and restore its state through a COM IStream. Each member is an extern stub forwarded to the
 * native object, with nothing held in managed code.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// FCanCreate lets `new` create the native object, and ClassInterfaceType.None keeps native
    /// callers to the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("81CAA5D9-90C5-11D3-9F7B-00C04F6BC886")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FeatureQueryNameClass : FeatureQueryName, IName, IDatasetName, IFeatureClassName, IQueryName, IQueryName2, IPersist, IPersistStream
    {
        /// <summary>
        /// Explicit, so a class reference reads and writes the value through get_NameString and
        /// set_NameString.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_NameString([In] [MarshalAs(UnmanagedType.BStr)] string NameString);

        /// <summary>
        /// The result is typed only as object over an IUnknown. Casting it to a wanted interface
        /// runs QueryInterface, and the cast throws if that interface is not supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();

        /// <summary>
        /// IQueryName2 and IQueryName each declare QueryDef, and each gets its own explicit get and
        /// set stub, so the interface the caller holds decides which native slot runs.
        /// </summary>
        extern IQueryDef IQueryName2.QueryDef { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// This is separate from the public GetClassID above, and it is reached only through an
        /// IPersistStream reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// fClearDirty is an int acting as a COM BOOL, so any nonzero value clears the dirty flag
        /// after the save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Reports through an out parameter the upper bound in bytes that Save can write, for
        /// sizing the stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        // IDatasetName members, as callers in other parts implement them.
        extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Get and set both pass an IWorkspaceName interface pointer, and a null value is sent as a
        /// null pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        // IFeatureClassName members, as callers in other parts implement them.
        extern ESRI.ArcGIS.Geometry.esriGeometryType IFeatureClassName.ShapeType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This takes an IDatasetName rather than a more specific type, so any dataset name
        /// interface is accepted at the managed boundary.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IDatasetName IFeatureClassName.FeatureDatasetName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Geodatabase.esriFeatureType IFeatureClassName.FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The shape field name crosses as a BSTR in both directions.
        /// </summary>
        extern string IFeatureClassName.ShapeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        // IQueryName members, as its derived interfaces and callers carry them.
        extern IQueryDef IQueryName.QueryDef { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
