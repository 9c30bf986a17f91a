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
    /// Reads a table name, a field name and an integer weight ID from a COM object; all three are
    /// get-only properties.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D58205A0-AED6-4FF6-8A30-E0AB09030318"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetWeightAssociation
    {
        /// <summary>
        /// Table and field names return as BSTRs that are copied into managed strings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        string TableName { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [System.Runtime.InteropServices.DispId(1610678273)]
        string FieldName { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The vtable slot, not the DispId, decides which getter runs, so keep members in their
        /// current order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        int WeightID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
