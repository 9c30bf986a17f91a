// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Settable options for temporal query filtering. Every getter and setter takes its own vtable
    /// slot in declaration order, getter before setter, so member order must not change.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ED27BFC0-D90C-483D-90E1-FC3C0F2221EF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalQueryFilter
    {
        /// <summary>
        /// Enum values cross as their underlying integer, with no extra marshaling declared.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalOrder TemporalOrder { get; [param: In()] set; }

        [DispId(1610678274)]
        ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalRelation TemporalRelationship { get; [param: In()] set; }

        /// <summary>
        /// The date is an object marshaled as a VARIANT, so the managed side does not check what
        /// kind of value is passed.
        /// </summary>
        [DispId(1610678276)]
        object StartingDate { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(1610678278)]
        object EndingDate { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [DispId(1610678280)]
        ESRI.ArcGIS.GeoDatabaseExtensions.enumTemporalConversion TemporalConversion { get; [param: In()] set; }

        /// <summary>
        /// The operator is passed as an interface pointer in both directions.
        /// </summary>
        [DispId(1610678282)]
        ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator RelativeTimeOperator { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
    }
}
