// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares a COM contract that is initialized from a SQL statement, a table, a selection set
    /// and a query definition string, and returns IExpressionPropertySet items by int index.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6148AEF4-EC45-4FBC-B7C3-CF1E485A11FA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExpressionPropertySetCollection
    {
        /// <summary>
        /// All inputs are interface pointers except the BSTR bszQuerydef and the plain bool
        /// bFirstRecordOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize(
            [In, MarshalAs(UnmanagedType.Interface)] IPLTSSQLStatement pSQL,
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pTable,
            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ISelectionSet pSelSet,
            [In, MarshalAs(UnmanagedType.BStr)] string bszQuerydef,
            [In] bool bFirstRecordOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExpressionPropertySet GetExpressionPropertySet([In] int idx);
        /// <summary>
        /// pClassID is an out Guid: the caller passes an unassigned variable and receives the class
        /// identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(out Guid pClassID);
    }
}
