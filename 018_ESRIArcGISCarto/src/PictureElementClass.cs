/*
 * Declares the managed wrapper through which .NET code creates an ArcGIS picture element COM
 * object and calls into it. Each member is extern with InternalCall, so no body runs in managed
 * code. A call goes through COM interop to the matching slot on the native object, and arguments
 * and results are converted as the marshaling attributes specify. Several listed interfaces are
 * successive versions of one contract, and their shared members are declared once per interface so
 * that each interface table gets its own entry. No fields are declared here, so all element state
 * lives in the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.Carto
{
 /// <summary>
 /// ComImport with this Guid makes new PictureElementClass() ask COM to create the coclass with
 /// that CLSID instead of running a managed constructor. ClassInterface None means no class
 /// interface is generated, so callers reach the object through the listed interfaces or the public
 /// members below.
 /// </summary>
 [ComImport,TypeLibType(TypeLibTypeFlags.FCanCreate),ClassInterface(ClassInterfaceType.None),Guid("827B9A92-C067-11D2-9F22-00C04F6BC8DD")]
 public class PictureElementClass : PictureElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IFrameElement, IFrameDraw, IFrameProperties, IPictureElement, IPictureElement2, IPictureElement3, IPictureElement4, IPictureElement5, IGraphicElement, IBoundsProperties, IOlePictureElement, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone
 {
        /// <summary>
        /// Explicit implementation, so it is only reachable after casting to IFrameElement. Unlike
        /// the IFrameProperties.Border further down, it has no MarshalAs attributes, so the default
        /// interface marshaling applies.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IBorder ESRI.ArcGIS.Carto.IFrameElement.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

  /// <summary>
  /// The method returns nothing, so a result can reach the caller only through the envelope passed
  /// in. That means the caller has to create the IEnvelope before the call.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
  /// <summary>
  /// Same shape as QueryBounds: the polygon must already exist, because void leaves no other way to
  /// hand back an outline.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);
  /// <summary>
  /// x, y and Tolerance are plain doubles passed by value. The native boolean result arrives as a
  /// managed bool through interop conversion.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);
  /// <summary>
  /// Public virtual, so it can be called on a PictureElementClass reference without a cast. The
  /// cancel tracker is passed through to native code as an In interface pointer, just like the
  /// display.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Deactivate();
  /// <summary>
  /// Managed strings are converted to COM BSTRs on set and back to strings on get.
  /// IElementProperties2 and IElementProperties3 each declare Name, Type, AutoTransform and
  /// CustomProperty, and each gets its own explicit implementation because the two interfaces have
  /// separate tables.
  /// </summary>
  extern string ESRI.ArcGIS.Carto.IElementProperties2.Name
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In, MarshalAs(UnmanagedType.BStr)]
   set;
  }
  extern string ESRI.ArcGIS.Carto.IElementProperties2.Type
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In, MarshalAs(UnmanagedType.BStr)]
   set;
  }
  /// <summary>
  /// A plain bool with no MarshalAs, so the default bool conversion for COM calls applies in both
  /// directions.
  /// </summary>
  extern bool ESRI.ArcGIS.Carto.IElementProperties2.AutoTransform
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  /// <summary>
  /// UnmanagedType.Struct on an object marshals it as a COM VARIANT. Whatever is assigned must
  /// therefore be convertible by the interop layer, such as a number, a string or a COM object.
  /// </summary>
  extern object ESRI.ArcGIS.Carto.IElementProperties2.CustomProperty
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.Struct)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In, MarshalAs(UnmanagedType.Struct)]
   set;
  }
  /// <summary>
  /// This public CanRotate serves calls made on the class. IElementProperties3 has its own explicit
  /// CanRotate further down, and that one is bound to that interface's slot.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool CanRotate();
  extern string ESRI.ArcGIS.Carto.IElementProperties3.Name
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In, MarshalAs(UnmanagedType.BStr)]
   set;
  }
  extern string ESRI.ArcGIS.Carto.IElementProperties3.Type
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In, MarshalAs(UnmanagedType.BStr)]
   set;
  }
  extern bool ESRI.ArcGIS.Carto.IElementProperties3.AutoTransform
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  extern object ESRI.ArcGIS.Carto.IElementProperties3.CustomProperty
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.Struct)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In, MarshalAs(UnmanagedType.Struct)]
   set;
  }
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern bool ESRI.ArcGIS.Carto.IElementProperties3.CanRotate();
  /// <summary>
  /// Of the element property interfaces here, only IElementProperties3 declares ReferenceScale. It
  /// is a plain double, so no conversion takes place.
  /// </summary>
  extern double ESRI.ArcGIS.Carto.IElementProperties3.ReferenceScale
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  /// <summary>
  /// DrawBackground, DrawDraftMode and DrawForeground share one signature, a display plus a cancel
  /// tracker, and marshal identically. The only difference between them is which native entry point
  /// is reached.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void DrawBackground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void DrawDraftMode([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void DrawForeground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);
  /// <summary>
  /// This public version answers calls made on the class. IPictureElement2 through IPictureElement5
  /// each redeclare ImportPictureFromFile explicitly. The file name crosses as a BSTR.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
  /// <summary>
  /// PictureDescription, Filter and PictureAspectRatio have only getters in every picture interface
  /// here, so assigning them fails to compile.
  /// </summary>
  extern string ESRI.ArcGIS.Carto.IPictureElement2.PictureDescription
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
  }
  extern string ESRI.ArcGIS.Carto.IPictureElement2.Filter
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
  }
  extern double ESRI.ArcGIS.Carto.IPictureElement2.PictureAspectRatio
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
  }
  /// <summary>
  /// Read-write and redeclared for IPictureElement3, 4 and 5. Each copy is bound to its own
  /// interface slot, but all of them reach the one native object.
  /// </summary>
  extern bool ESRI.ArcGIS.Carto.IPictureElement2.MaintainAspectRatio
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  /// <summary>
  /// IPictureElement2 through 5 each redeclare this property here, and the plain IPictureElement
  /// version is declared near the end of the class.
  /// </summary>
  extern bool ESRI.ArcGIS.Carto.IPictureElement2.SavePictureInDocument
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.IPictureElement2.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
  /// <summary>
  /// [In, Out] ref passes both doubles by reference, so values written by the native call appear in
  /// the caller's variables. C# requires them to be assigned first. For example, double w = 0, h =
  /// 0; QueryIntrinsicSize(ref w, ref h) leaves the native results in w and h.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
  extern string ESRI.ArcGIS.Carto.IPictureElement3.PictureDescription
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
  }
  extern string ESRI.ArcGIS.Carto.IPictureElement3.Filter
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
  }
  extern double ESRI.ArcGIS.Carto.IPictureElement3.PictureAspectRatio
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
  }
  extern bool ESRI.ArcGIS.Carto.IPictureElement3.MaintainAspectRatio
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  extern bool ESRI.ArcGIS.Carto.IPictureElement3.SavePictureInDocument
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.IPictureElement3.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.IPictureElement3.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
  /// <summary>
  /// IsVector first appears with IPictureElement3 and is read-only there and in IPictureElement4
  /// and 5.
  /// </summary>
  extern bool ESRI.ArcGIS.Carto.IPictureElement3.IsVector
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
  }
  extern string ESRI.ArcGIS.Carto.IPictureElement4.PictureDescription
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
  }
  extern string ESRI.ArcGIS.Carto.IPictureElement4.Filter
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
  }
  extern double ESRI.ArcGIS.Carto.IPictureElement4.PictureAspectRatio
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
  }
  extern bool ESRI.ArcGIS.Carto.IPictureElement4.MaintainAspectRatio
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  extern bool ESRI.ArcGIS.Carto.IPictureElement4.SavePictureInDocument
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.IPictureElement4.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.IPictureElement4.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
  extern bool ESRI.ArcGIS.Carto.IPictureElement4.IsVector
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
  }
  /// <summary>
  /// ComAliasName records the type-library alias OLE_HANDLE. On the managed side the value is just
  /// an int, with no wrapping type. Handle is read-only and first appears with IPictureElement4.
  /// </summary>
  [ComAliasName("esriSystem.OLE_HANDLE")]
  extern int ESRI.ArcGIS.Carto.IPictureElement4.Handle
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: ComAliasName("esriSystem.OLE_HANDLE")]
   get;
  }
  extern string ESRI.ArcGIS.Carto.IPictureElement5.PictureDescription
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
  }
  extern string ESRI.ArcGIS.Carto.IPictureElement5.Filter
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
  }
  extern double ESRI.ArcGIS.Carto.IPictureElement5.PictureAspectRatio
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
  }
  extern bool ESRI.ArcGIS.Carto.IPictureElement5.MaintainAspectRatio
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  extern bool ESRI.ArcGIS.Carto.IPictureElement5.SavePictureInDocument
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In]
   set;
  }
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.IPictureElement5.ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
  [MethodImpl(MethodImplOptions.InternalCall)]
  extern void ESRI.ArcGIS.Carto.IPictureElement5.QueryIntrinsicSize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
  extern bool ESRI.ArcGIS.Carto.IPictureElement5.IsVector
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   get;
  }
  [ComAliasName("esriSystem.OLE_HANDLE")]
  extern int ESRI.ArcGIS.Carto.IPictureElement5.Handle
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: ComAliasName("esriSystem.OLE_HANDLE")]
   get;
  }
  /// <summary>
  /// Path is declared only on IPictureElement5. Unlike the other picture-source members it has a
  /// setter, and it crosses as a BSTR in both directions.
  /// </summary>
  extern string ESRI.ArcGIS.Carto.IPictureElement5.Path
  {
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   get;
   [MethodImpl(MethodImplOptions.InternalCall)]
   [param: In, MarshalAs(UnmanagedType.BStr)]
   set;
  }
  /// <summary>
  /// The argument is marshaled as a VARIANT, so whatever object is passed must be one the interop
  /// layer can convert.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void ImportFromVariant([In, MarshalAs(UnmanagedType.Struct)] object v);
  /// <summary>
  /// Takes an OLE picture as an stdole.IPictureDisp interface pointer. ComAliasName keeps the
  /// type-library name of that interface.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void ImportPicture([In,MarshalAs(UnmanagedType.Interface),ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp pictureDisp);
  /// <summary>
  /// Move, MoveVector, Scale, Rotate and Transform carry no In attribute. By-value arguments are
  /// treated as In by default, so they are only sent, never copied back.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Move(double dx, double dy);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine v);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double sx, double sy);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double rotationAngle);
  /// <summary>
  /// Direction is an enum passed by value as its underlying integer.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Transform(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
  /// <summary>
  /// Applies, CanApply, get_Current and Apply take a bare IUnknown. The managed boundary accepts
  /// any object the interop layer can expose as a COM object, and no managed check runs before the
  /// native call.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool CanApply([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
  /// <summary>
  /// SpecialName marks get_Current as an accessor. It stays a method here because Current takes an
  /// argument, and C# cannot write that as an ordinary named property.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [return: MarshalAs(UnmanagedType.IUnknown)]
  public virtual extern object get_Current([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);
  /// <summary>
  /// The result comes back as an IUnknown object, so callers cast it to the interface they need.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.IUnknown)]
  public virtual extern object Apply([MarshalAs(UnmanagedType.IUnknown), In] object newObject);
  /// <summary>
  /// out Guid means the caller does not initialize it, and the native call writes the class
  /// identifier into it.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetClassID(out Guid pClassID);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void IsDirty();
  /// <summary>
  /// Load and Save use the esriSystem IStream interface, not the .NET Stream type, so callers need
  /// a stream object that exposes that COM interface.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
  /// <summary>
  /// fClearDirty is an int used as a COM BOOL, so any nonzero value counts as true and zero as
  /// false.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
  /// <summary>
  /// The size comes back in an _ULARGE_INTEGER struct through out, so it needs no prior value.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
  /// <summary>
  /// The copy is returned only as IClone, so callers cast it to the element interface they want to
  /// use.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [return: MarshalAs(UnmanagedType.Interface)]
  public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
  /// <summary>
  /// Assign, IsEqual and IsIdentical take the other object as IClone, so any object exposing that
  /// interface passes the managed boundary.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);

     // IFrameProperties members, as the interface declares them.
     extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
     /// <summary>
     /// Interface-marshaled in both directions, matching the IFrameProperties.Border declaration
     /// just above.
     /// </summary>
     extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
     /// <summary>
     /// Public virtual, so Geometry can be read and set directly on the class without a cast.
     /// </summary>
     public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
     /// <summary>
     /// The anchor is an enum, crossing as its integer value.
     /// </summary>
     public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
     /// <summary>
     /// These base IElementProperties strings carry no MarshalAs, unlike the IElementProperties2
     /// and 3 copies. Strings on COM interop calls default to BSTR, so the conversion matches.
     /// </summary>
     extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
     extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Same VARIANT marshaling as the CustomProperty copies on IElementProperties2 and 3, but
        /// bound to the base interface's slot.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// The base IPictureElement version of SavePictureInDocument, reachable only through a cast
        /// to IPictureElement.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IPictureElement.SavePictureInDocument { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
     /// <summary>
     /// Public virtual like Geometry and AnchorPoint, so Locked can be read and set on the class
     /// directly.
     /// </summary>
     public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
 }
}
