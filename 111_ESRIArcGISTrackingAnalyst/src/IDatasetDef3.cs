// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The first members match IDatasetDef2, but ID's getter and setter come right after Name.
    /// Every slot from TrackingColumn on therefore sits two places later than in that interface, so
    /// neither can stand in for the other.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D8F33D52-2B30-4152-8904-7E723D028CB9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetDef3
    {
        string Name { get; set; }
        string ID { get; set; }
        string TrackingColumn { get; set; }
        int GeometryColumnCount { get; }
        int ColumnCount { get; }
        /// <summary>
        /// findColumn sends the column name as a BSTR and gets back an interface pointer that the
        /// interop layer wraps for .NET.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.TrackingAnalyst.IDatasetColumn findColumn([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szColumnName);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.TrackingAnalyst.IEditDataSetColumn addColumnDefinition();
        void removeColumnDefinition([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pcName);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.TrackingAnalyst.IDatasetColumn getColumn(int nIndex);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_GeometryColumns([System.Runtime.InteropServices.In] int nGeometryColumnIndex);
        void moveTo([System.Runtime.InteropServices.In] int nFromIndex, [System.Runtime.InteropServices.In] int nToIndex);
        /// <summary>
        /// MetaData, DateModified and ActiveMetaDataEditor take the slots after moveTo.
        /// DateModified is read-only and arrives as a VARIANT boxed into object, so the caller must
        /// check or cast the value itself.
        /// </summary>
        string MetaData { get; set; }
        object DateModified { get; }
        string ActiveMetaDataEditor { get; set; }
    }
}
