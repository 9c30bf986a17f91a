/*
 * Declares a COM interface for deriving domain extents from a precision value.
 * ConstructDomainExtent returns a new envelope interface pointer. ConstructZMDomainExtent instead
 * returns its two bounds through out doubles, whose incoming values are never read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("3F419D43-5486-11D2-AAEB-00C04FA33C20")]
    [TypeLibType(0x100)]
    [ComImport]
    [InterfaceType(1)]
    public interface IConstructDomainExtent
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IEnvelope ConstructDomainExtent([In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, double Precision);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructZMDomainExtent(double inMin, double inMax, double Precision, out double outMin, out double outMax);
    }
}
