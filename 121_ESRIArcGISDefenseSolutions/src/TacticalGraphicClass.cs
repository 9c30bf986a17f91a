using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
 /// <summary>
 /// With ClassInterfaceType.None no class interface is made for COM, so callers reach the object
 /// only through the interfaces listed in the base list.
 /// </summary>
 [TypeLibType(TypeLibTypeFlags.FCanCreate)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("4A49B826-C387-483D-A03B-0D0757A905C8")]
 [ComImport]
 public class TacticalGraphicClass : TacticalGraphic, ITacticalGraphic, ICachedGraphic, ICachedGraphic2, IFeatureGraphic, IExportGraphic, ILabeledGraphic, ICreateBitmap, ITacticalGraphic2, IDirectionAware, ESRI.ArcGIS.esriSystem.IClassID, ESRI.ArcGIS.Geometry.ITransform2D
 {
  /// <summary>
  /// The getter returns the struct by value, so changing the copy does nothing until it is passed
  /// back through set_MessageString.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType")]
  public extern virtual moleMessageStringType get_MessageString();
  /// <summary>
  /// The struct is passed by ref with In and Out, so it is marshalled both ways and the native side
  /// may write back into the caller's variable.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void set_MessageString([In, Out][ComAliasName("ESRI.ArcGIS.DefenseSolutions.moleMessageStringType")] ref moleMessageStringType MessageString);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Highlight([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IColor Color, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
  /// <summary>
  /// The point and tolerance are plain doubles; what counts as a hit is decided wholly inside the
  /// native object.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual bool HitTest([In] double x, [In] double y, [In] double Tolerance);
  /// <summary>
  /// Bounds is ref with In and Out, so the caller's variable may come back pointing to a different
  /// envelope than the one passed in.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, Out][MarshalAs(UnmanagedType.Interface)] ref IEnvelope Bounds);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Refresh([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display);
  /// <summary>
  /// Unlike QueryBounds, Bounds is In only, so the reference is never written back and any result
  /// must be placed into the envelope object the caller supplies.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void QueryEnvelope([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
  /// <summary>
  /// Explicit implementation: Geometry exists only on ICachedGraphic2, so it is reached only after
  /// a cast to that interface.
  /// </summary>
  extern IGeometry ICachedGraphic2.Geometry
  {
   [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
   [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.Interface)] set;
  }
  extern double ICachedGraphic2.Size { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
  extern double ICachedGraphic2.Angle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
  /// <summary>
  /// Only the setter is marked hidden in the type library; the getter stays visible.
  /// </summary>
  extern bool ICachedGraphic2.IsDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
  /// <summary>
  /// The explicit ICachedGraphic2 versions of Draw, Highlight, HitTest, QueryBounds, Refresh and
  /// QueryEnvelope have the same signatures as the public methods above; which one runs depends on
  /// the interface the call is made through.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ICachedGraphic2.Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ICachedGraphic2.Highlight([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IColor Color, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern bool ICachedGraphic2.HitTest([In] double x, [In] double y, [In] double Tolerance);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ICachedGraphic2.QueryBounds([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, Out][MarshalAs(UnmanagedType.Interface)] ref IEnvelope Bounds);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ICachedGraphic2.Refresh([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display);
  extern bool ICachedGraphic2.IsValid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
  extern string ICachedGraphic2.Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
  extern ESRI.ArcGIS.esriSystem.ISet ICachedGraphic2.AttributeLabels { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
  /// <summary>
  /// Both accessors are hidden in the type library.
  /// </summary>
  extern bool ICachedGraphic2.IsLocked { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ICachedGraphic2.QueryEnvelope([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
  /// <summary>
  /// Filename is marshalled as a BSTR; the bool result comes straight from the native call.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual bool ExportToFile([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In] int HeightInPixels, [In] int ImageHeight, [In] int ImageWidth, [In] double ScaleBy, [In] double Resolution, [In] bool OutputWorldFile);
  /// <summary>
  /// The type library types the result as OLE_HANDLE, but here it comes back as a plain int.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: ComAliasName("stdole.OLE_HANDLE")]
  public extern virtual int DrawToDIB([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In][MarshalAs(UnmanagedType.Interface)] IColor pBackColor);
  /// <summary>
  /// The picture comes back as an stdole IPictureDisp interface, so it is used through COM and not
  /// as a managed image.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  [return: ComAliasName("stdole.IPictureDisp")]
  public extern virtual stdole.IPictureDisp DrawToPicture([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] int lWidth, [In] int lHeight, [In] double dExpand, [In][MarshalAs(UnmanagedType.Interface)] IColor pBackColor);
  /// <summary>
  /// UID, Geometries and Symbols are read-only; Renderer and Style can also be set, and the
  /// Renderer setter is hidden in the type library.
  /// </summary>
  extern string ITacticalGraphic2.UID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
  extern IGeometryBag ITacticalGraphic2.Geometries { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
  extern IArray ITacticalGraphic2.Symbols { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
  extern ITacticalGraphicRenderer ITacticalGraphic2.Renderer { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
  extern ITacticalGraphicStyle ITacticalGraphic2.Style { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
  /// <summary>
  /// GetCLSID and GetProgID implement IClassID and report the identity of the native class.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual Guid GetCLSID();
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual string GetProgID();
  /// <summary>
  /// Move, MoveVector, Scale, Rotate and Transform implement ITransform2D and change the graphic
  /// held by the native object.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Move(double dx, double dy);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public extern virtual void Transform(esriTransformDirection direction, [MarshalAs(UnmanagedType.Interface)] ITransformation transformation);
 }
}
