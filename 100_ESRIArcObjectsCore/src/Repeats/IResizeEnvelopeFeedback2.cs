/*
 * Declares an IUnknown-based COM interface extending IDisplayFeedback, with properties for a
 * symbol, a write-only display, a resize edge, a constraint and an aspect ratio, plus Refresh,
 * MoveTo, Start and Stop. Unlike IResizeEnvelopeFeedback, its Start and Stop work with IGeometry
 * rather than IEnvelope.
 */
namespace ESRI.ArcObjects.Core
{
  using System;
  using System.Runtime.InteropServices;

  [ComImport()]
  [TypeLibType((System.Int16)256)]
  [Guid("4E08B551-F52B-11D3-9315-00600802E603")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface IResizeEnvelopeFeedback2 : IDisplayFeedback
  {
    /// <summary>
    /// Each property accessor takes its own vtable slot, so reordering members or accessors can
    /// break calls into the implementation.
    /// </summary>
    [DispId(1610678272)]
    ISymbol Symbol
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
      [param: In()]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }
    /// <summary>
    /// This property has only a setter, so managed code can assign the display but cannot read it
    /// back.
    /// </summary>
    [DispId(1610678274)]
    IScreenDisplay Display
    {
      [param: In()]
      [param: MarshalAs(UnmanagedType.Interface)]
      set;
    }
    void Refresh([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] System.Int32 hDC);
    void MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
    [DispId(1610743808)]
    [ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeEdge")]
    esriEnvelopeEdge ResizeEdge
    {
      [return: ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeEdge")]
      get;
      [param: In()]
      [param: ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeEdge")]
      set;
    }
    [DispId(1610743810)]
    [ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeConstraints")]
    esriEnvelopeConstraints Constraint
    {
      [return: ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeConstraints")]
      get;
      [param: In()]
      [param: ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeConstraints")]
      set;
    }
    /// <summary>
    /// This is a plain double, so it needs no marshaling or alias attribute.
    /// </summary>
    [DispId(1610743812)]
    System.Double AspectRatio
    {
      get;
      [param: In()]
      set;
    }
    void Start([In][MarshalAs(UnmanagedType.Interface)] IGeometry Envelope, [In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
    [return: MarshalAs(UnmanagedType.Interface)]
    IGeometry Stop();
  }
}
