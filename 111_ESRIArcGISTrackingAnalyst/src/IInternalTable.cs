/*
 * Declares a COM table interface that extends ITemporalTable with field lookup and editing, row
 * creation and fetching, cursors for reading, updating and inserting, selections, a geometry
 * column, and adding a row from an IDataMessage. The runtime supplies each member and forwards it
 * to the native object by vtable position, so the declared order is part of the contract. Strings
 * cross as BSTRs and objects as interface pointers. The declaration keeps no state of its own.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A677AB63-2FB8-11D5-B7E2-00010265ADC5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IInternalTable : ESRI.ArcGIS.TrackingAnalyst.ITemporalTable {
        
        /// <summary>
        /// InternalCall leaves the body to the runtime, which forwards the call to the COM object.
        /// The name goes over as a BSTR and an int comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The DispId matters only to IDispatch-based callers; through this IUnknown interface the
        /// property is reached by its slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        ESRI.ArcGIS.Geodatabase.IFields Fields {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AddField and DeleteField both take a whole IField object rather than a field name or an
        /// index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
        
        /// <summary>
        /// CreateRow, GetRow and CreateRowBuffer each return an interface pointer wrapped in a
        /// runtime callable wrapper. Release it with Marshal.ReleaseComObject when the native side
        /// must see the reference dropped promptly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRow CreateRow();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRow GetRow([System.Runtime.InteropServices.InAttribute()] int OID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();
        
        /// <summary>
        /// RowCount takes the same IQueryFilter type as Search, Update and Select, so a single
        /// filter object can be passed to each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RowCount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
        
        /// <summary>
        /// With no MarshalAs, Recycling crosses as a VARIANT_BOOL, the default for bool in COM
        /// interface calls. Search, Update and Insert each return an ICursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Search([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] bool Recycling);
        
        /// <summary>
        /// useBuffering is Insert's only input; unlike Search and Update, it takes no filter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ICursor Insert([System.Runtime.InteropServices.InAttribute()] bool useBuffering);
        
        /// <summary>
        /// The two selection enums travel as their integer values, and the workspace goes as an
        /// interface pointer, in this fixed parameter order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet Select([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
        
        /// <summary>
        /// HasGeometry is read-only, so it takes a single vtable slot, and its bool returns as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678284)]
        bool HasGeometry {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GeometryColumnName has both accessors, so it fills two consecutive slots, getter first,
        /// as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
        string GeometryColumnName {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// AddRow is the only member here that takes a Tracking Analyst type, an IDataMessage,
        /// rather than a Geodatabase one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddRow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.IDataMessage piDataMessage);
    }
}
