// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Holds a time value and a time reference as two read-write interface properties: TimeValue's
    /// getter and setter sit at slots 3 and 4, and TimeReference's at 5 and 6.
    /// MethodCodeType.Runtime marks each accessor as supplied by the runtime rather than by IL.
    /// </summary>
    [ComImport, Guid("B042DB61-21DF-40D8-92A1-D740A42014C4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITimeDisplay2
    {
        ITimeValue TimeValue { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        ITimeReference TimeReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
