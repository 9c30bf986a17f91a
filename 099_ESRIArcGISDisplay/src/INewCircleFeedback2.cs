/*
 * Extends INewCircleFeedback under its own GUID and redeclares all four of its methods with new
 * and identical signatures, adding none.
 */
namespace ESRI.ArcGIS.Display
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType((short) 256)]
  [Guid("739D687C-BC51-44E8-8330-20594CF5E46F")]
  [InterfaceType((short) 1)]
  public interface INewCircleFeedback2 : INewCircleFeedback
  {
    /// <summary>
    /// COM interop does not carry base-interface slots into a derived ComImport interface, so these
    /// new redeclarations give the interface its own slots, which must stay in this order.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void Start([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    new ESRI.ArcGIS.Geometry.ICircularArc Stop();
  }
}
