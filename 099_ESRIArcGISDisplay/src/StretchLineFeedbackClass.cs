/*
 * Wraps a COM feedback object that stretches a polyline on a screen display. Start takes a
 * polyline and an anchor point, MoveTo passes each later point, Refresh repaints onto a device
 * context handle, and Stop returns the resulting polyline. Display holds the IScreenDisplay the
 * feedback is attached to.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
  [ComImport]
  [Guid("85319ED2-A960-11D1-AE9C-0000F80372B4")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class StretchLineFeedbackClass : StretchLineFeedback, IStretchLineFeedback, IGeodeticLineFeedback
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
    /// <summary>
    /// The polyline and point are passed as interface pointers, and nothing is checked in managed
    /// code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Start([In][MarshalAs(UnmanagedType.Interface)] IPolyline polyline, [In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IPolyline Stop();
      public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}
