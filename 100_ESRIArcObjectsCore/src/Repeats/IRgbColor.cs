/*
 * Declares a COM interface extending IColor with a pair of methods that set and read three
 * doubles, the read returning its values through out parameters.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("20CD40B1-8F3D-11D0-8590-0800091A2A72")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IRgbColor : IColor
  {
    void SetCIELAB([In] System.Double l, [In] System.Double a, [In] System.Double b);
    void GetCIELAB(out System.Double l, out System.Double a, out System.Double b);
  }
}
