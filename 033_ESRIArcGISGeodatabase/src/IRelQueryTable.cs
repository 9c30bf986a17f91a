// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A read-only COM interface reached through IUnknown that exposes two tables and a
    /// relationship class. Each member has only a getter, so the slot order is DestinationTable,
    /// SourceTable, then RelationshipClass.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("32E8D352-8CD4-4CD7-82B8-EDFE6A53DF49"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelQueryTable
    {
            /// <summary>
            /// Returns the table as an interface pointer.
            /// </summary>
            ITable DestinationTable { [return: MarshalAs(UnmanagedType.Interface)] get; }
            /// <summary>
            /// This is marshaled like DestinationTable and follows it in the slot order.
            /// </summary>
            ITable SourceTable { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns the relationship class as an interface pointer.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
