/*
 * Wraps a creatable COM graph object whose members all forward to native code through
 * InternalCall. Callers attach it to a window handle and detach it, and drive redraw, resize,
 * printing and file and clipboard output through the public methods. Its data source, fields and
 * options are set through the IDataGraph properties at the end. IPersistStream saves the graph to
 * a COM stream and loads it back, and IClone copies and compares graphs.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects.Core;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Because ClassInterfaceType.None is set, callers reach the object through its interfaces. A
    /// cast to any of them is a QueryInterface on the same native object.
    /// </summary>
    [ComImport]
    [Guid("E5286A2F-E4CC-11D3-A665-0008C7DF88DB")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DataGraphClass : DataGraph, IDataGraph, IDataGraphProperties, IDataGraphColorTable, IDataGraphTicks, IDataGraphAxis, IDataGraphAreaProperties, IDataGraphBarProperties, IDataGraphPieProperties, IDataGraphHighLowCloseProperties, IDataGraphOverlayProperties, IPersistStream, IClone
    {
        /// <summary>
        /// Attach takes the target window as a handle in a 32-bit int under the OLE_HANDLE alias.
        /// Detach takes no argument, so it acts on whatever the native object currently holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        /// <summary>
        /// nType is passed through unchanged together with the new width and height, and its
        /// meaning is defined only on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resize([In] int nType, [In] int Width, [In] int Height);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reload();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw();
        /// <summary>
        /// Renders onto a caller-supplied device context instead of the attached window. Both
        /// tagRECT arguments go by reference because the native signature takes pointers to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawToDC([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT pOutputRect, [In] ref tagRECT pGraphRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Print();
        /// <summary>
        /// FileName goes out as a BSTR. LoadFromFile, SaveToFile and ExportToFile return nothing,
        /// so a failing HRESULT reaches the caller only as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyToClipboard();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditAdvancedProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        /// <summary>
        /// get_ColorEnum and set_ColorEnum are the accessor pair of an indexed COM property written
        /// as two methods, and Index selects the entry in both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern esriDataGraphColorEnum get_ColorEnum([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ColorEnum([In] int Index, [In] esriDataGraphColorEnum pColor);
        /// <summary>
        /// GetClassID through GetSizeMax follow the IPersistStream contract. Save writes to pstm
        /// and clears the dirty state when fClearDirty is nonzero, Load reads from a stream, and
        /// GetSizeMax reports an upper bound on the bytes Save needs.
        /// </summary>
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
        /// Assign, IsEqual, IsIdentical and Clone come from IClone. Clone returns its result typed
        /// as IClone, so callers cast it to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        // Members of interfaces the class lists, as their declaring library has them.
        extern bool global::ESRI.ArcGIS.Catalog.IDataGraph.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These are explicit implementations, reachable only through an IDataGraph reference, and
        /// strings travel as BSTRs in both directions.
        /// </summary>
        extern string global::ESRI.ArcGIS.Catalog.IDataGraph.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geodatabase.ITable global::ESRI.ArcGIS.Catalog.IDataGraph.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Catalog.IDataGraph.UseSelectedSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        extern bool global::ESRI.ArcGIS.Catalog.IDataGraph.SeriesByRecord { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        extern bool global::ESRI.ArcGIS.Catalog.IDataGraph.ReloadAlways { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        extern int global::ESRI.ArcGIS.Catalog.IDataGraph.MaxDataPoints { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// FieldSet1 to FieldSet4 are four separate string properties with the same signature, and
        /// each is read and written on its own.
        /// </summary>
        extern string global::ESRI.ArcGIS.Catalog.IDataGraph.FieldSet1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string global::ESRI.ArcGIS.Catalog.IDataGraph.FieldSet2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string global::ESRI.ArcGIS.Catalog.IDataGraph.FieldSet3 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern string global::ESRI.ArcGIS.Catalog.IDataGraph.FieldSet4 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        extern bool global::ESRI.ArcGIS.Catalog.IDataGraph.PreviewMode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In()] set; }
        /// <summary>
        /// CGraphHandle is read-only and flagged hidden in the type library, so type browsers leave
        /// it out. It returns a handle as an int under the esriSystem OLE_HANDLE alias.
        /// </summary>
        extern int global::ESRI.ArcGIS.Catalog.IDataGraph.CGraphHandle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] get; }
    }
}
