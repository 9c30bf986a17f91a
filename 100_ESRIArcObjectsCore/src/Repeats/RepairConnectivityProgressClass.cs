/*
 * Wraps a creatable COM progress object that raises events through COM connection points.
 * ComSourceInterfaces names the outgoing event interface, which lets managed handlers subscribe
 * through the matching _Event interface. EnumConnectionPoints and FindConnectionPoint give direct
 * access to the same points.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("168D1FB6-FE34-4AD7-A011-541A3FCCB92C"), ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IRepairConnectivityProgressEvents\0\0"), ComImport]
    public class RepairConnectivityProgressClass : RepairConnectivityProgress, IConnectionPointContainer, ESRI.ArcGIS.Geodatabase.IRepairConnectivityProgressEvents_Event, IRepairConnectivityProgress
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        /// <summary>
        /// The IID goes in by reference as a pointer to a GUID, and the matching connection point
        /// is returned through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
