// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Constrains a relationship between an origin subtype and a destination subtype, with min and
    /// max cardinalities for each end.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F026C4A0-D40B-47AF-9A83-6C6175D2EBBA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IURelationshipRule
    {
        /// <summary>
        /// Slots run DestinationMax, DestinationMin, DestinationSubtype, then the same three for
        /// Origin; callers bind by slot, so this order is fixed.
        /// </summary>
        int DestinationMaxCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int DestinationMinCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        IUSubtype DestinationSubtype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        int OriginMaxCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int OriginMinCardinality { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both subtype endpoints return IUSubtype.
        /// </summary>
        IUSubtype OriginSubtype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
