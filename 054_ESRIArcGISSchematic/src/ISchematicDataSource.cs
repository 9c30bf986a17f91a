// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Declares a COM interface on the IUnknown layout with two methods in fixed vtable order:
    /// Delete, then a call that turns a table name into a schematic recordset.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9E25F9B9-0791-4C8E-B73D-49AE67925657"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicDataSource
    {
        /// <summary>
        /// Delete occupies the first slot after IUnknown, so inserting any member above it would
        /// redirect every existing call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// The table name goes in as a BSTR. The result is an ISchematicRecordset interface pointer
        /// wrapped for managed use, and a native failure throws instead of returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Schematic.ISchematicRecordset CreateSchematicRecordsetFromTable([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TableName);
    }
}
