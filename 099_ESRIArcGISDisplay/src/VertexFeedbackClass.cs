/*
 * Wraps a creatable COM vertex feedback object for .NET; each member is an extern InternalCall, so
 * the native object handles the segments given to AddSegment, the positions given to MoveTo and
 * the repaints requested through Refresh, using the screen display held in Display.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
  [
    ComImport,
    ClassInterface(ClassInterfaceType.None),
    Guid("77748C82-73FC-11D2-8506-0000F875B9C6"),
    TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class VertexFeedbackClass : VertexFeedback, IVertexFeedback
  {
    /// <summary>
    /// hDC is a Windows device context handle passed as a 32-bit OLE_HANDLE int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);

    /// <summary>
    /// The bool tells the native object whether the segment's from point is the anchored end.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddSegment([In, MarshalAs(UnmanagedType.Interface)] ISegment segment, [In] bool fromPointIsAnchor);
      public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}
