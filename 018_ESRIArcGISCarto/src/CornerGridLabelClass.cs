/*
 * Declares the managed face of a COM class for corner grid labels, so .NET code can create the
 * object and call it through the interfaces listed on the class. No member has a managed body:
 * each extern method marked InternalCall is dispatched by the runtime to the COM object's own
 * implementation. Persistence goes through Load and Save on a caller-supplied IStream, while
 * drawing, measuring and element export each take a label value, location, axis and display.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.Carto
{
  /// <summary>
  /// ComImport with this Guid makes `new CornerGridLabelClass()` create the COM object registered
  /// under that class id, and FCanCreate marks it as creatable. ClassInterfaceType.None means no
  /// class interface is generated, so callers reach the object only through the interfaces it
  /// lists.
  /// </summary>
  [
  ComImport,
  ClassInterface(ClassInterfaceType.None),
  Guid("Fd52b61a-71cd-4108-a916-f818969404ea"),
  TypeLibType(TypeLibTypeFlags.FCanCreate)
  ]
  public class CornerGridLabelClass : CornerGridLabel, IGridLabel, IGridLabel2, ICornerGridLabel, IPrincipalDigitsGridLabel, IGridLabelExport, ESRI.ArcGIS.esriSystem.IPersistStream
  {
     #region IPersist Members

     /// <summary>
     /// Returns the COM class id through the out parameter, so a persisted stream can record which
     /// class to recreate before calling Load.
     /// </summary>
     [MethodImpl(MethodImplOptions.InternalCall)]
     public virtual extern void GetClassID(out System.Guid pClassID);

     #endregion

     #region IPersistStream Members

     [MethodImpl(MethodImplOptions.InternalCall)]
     public virtual extern void IsDirty();

     [MethodImpl(MethodImplOptions.InternalCall)]
     public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

     /// <summary>
     /// fClearDirty is an int in the COM style rather than a bool: a nonzero value asks the object
     /// to reset its dirty state once the save succeeds.
     /// </summary>
     [MethodImpl(MethodImplOptions.InternalCall)]
     public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

     /// <summary>
     /// Reports an upper bound on the bytes Save would write, as a 64-bit unsigned structure
     /// instead of a managed long.
     /// </summary>
     [MethodImpl(MethodImplOptions.InternalCall)]
     public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

     #endregion

     #region IGridLabel2 Members

     /// <summary>
     /// SpecialName get_ and set_ methods stand in for an indexed property keyed by axis, which C#
     /// cannot declare by name.
     /// </summary>
     [MethodImpl(MethodImplOptions.InternalCall)]
     [SpecialName]
     public virtual extern bool get_LabelAlignment([In] esriGridAxisEnum axis);

     [MethodImpl(MethodImplOptions.InternalCall)]
     [SpecialName]
     public virtual extern void set_LabelAlignment([In] esriGridAxisEnum axis, [In] bool Horizontal);

     /// <summary>
     /// The caller supplies Extent. Because it is passed as an interface reference, the callee can
     /// write the measured bounds into the object the caller passed.
     /// </summary>
     [MethodImpl(MethodImplOptions.InternalCall)]
     public virtual extern void QueryTextExtent([In] double LabelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

     [MethodImpl(MethodImplOptions.InternalCall)]
     public virtual extern void Draw([In] double LabelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

     /// <summary>
     /// hDC is an OLE_HANDLE carried as a 32-bit int, and the rectangle is passed by reference to
     /// match the native signature.
     /// </summary>
     [MethodImpl(MethodImplOptions.InternalCall)]
     public virtual extern void Preview([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

     extern string IGridLabel2.DisplayName
     {
       [MethodImpl(MethodImplOptions.InternalCall)]
       [return: MarshalAs(UnmanagedType.BStr)]
       get;
     }

     /// <summary>
     /// A read-only indexer keyed by an IMapGrid. It is declared only as an explicit interface
     /// member, so it is reached by casting to IGridLabel2.
     /// </summary>
     extern bool IGridLabel2.this[[In] [MarshalAs(UnmanagedType.Interface)] IMapGrid grid]
     {
       [MethodImpl(MethodImplOptions.InternalCall)]
       get;
     }

     /// <summary>
     /// Marshaled as IUnknown, so any COM object can be passed in or returned.
     /// </summary>
     extern object IGridLabel2.EditObject
     {
       [MethodImpl(MethodImplOptions.InternalCall)]
       [return: MarshalAs(UnmanagedType.IUnknown)]
       get;
       [MethodImpl(MethodImplOptions.InternalCall)]
       [param: In]
       [param: MarshalAs(UnmanagedType.IUnknown)]
       set;
     }

     [ComAliasName("stdole.IFontDisp")]
     extern stdole.IFontDisp IGridLabel2.Font
     {
       [MethodImpl(MethodImplOptions.InternalCall)]
       [return: MarshalAs(UnmanagedType.Interface)]
       [return: ComAliasName("stdole.IFontDisp")]
       get;
       [MethodImpl(MethodImplOptions.InternalCall)]
       [param: In]
       [param: MarshalAs(UnmanagedType.Interface)]
       [param: ComAliasName("stdole.IFontDisp")]
       set;
     }

     extern IColor IGridLabel2.Color
     {
       [MethodImpl(MethodImplOptions.InternalCall)]
       [return: MarshalAs(UnmanagedType.Interface)]
       get;
       [MethodImpl(MethodImplOptions.InternalCall)]
       [param: In]
       [param: MarshalAs(UnmanagedType.Interface)]
       set;
     }

     extern double IGridLabel2.LabelOffset
     {
       [MethodImpl(MethodImplOptions.InternalCall)]
       get;
       [MethodImpl(MethodImplOptions.InternalCall)]
       [param: In]
       set;
     }

     /// <summary>
     /// These explicit implementations repeat the public QueryTextExtent, Draw and Preview. Calls
     /// made through an IGridLabel2 reference land here rather than on the public methods.
     /// </summary>
     [MethodImpl(MethodImplOptions.InternalCall)]
     extern void IGridLabel2.QueryTextExtent([In] double LabelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

     [MethodImpl(MethodImplOptions.InternalCall)]
     extern void IGridLabel2.Draw([In] double LabelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

     [MethodImpl(MethodImplOptions.InternalCall)]
     extern void IGridLabel2.Preview([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

     #endregion

     #region ICornerGridLabel Members

     /// <summary>
     /// Corner values are indexed by both a corner and an axis, so each corner holds a separate
     /// value for each axis.
     /// </summary>
     [MethodImpl(MethodImplOptions.InternalCall)]
     [SpecialName]
     public virtual extern double get_CornerValue([In] esriGridCornerEnum corner, [In] esriGridAxisEnum axis);

     [MethodImpl(MethodImplOptions.InternalCall)]
     [SpecialName]
     public virtual extern void set_CornerValue([In] esriGridCornerEnum corner, [In] esriGridAxisEnum axis, [In] double Value);

     #endregion

     #region IGridLabelExport Members

     /// <summary>
     /// Builds and returns an IElement for a single label, using the same inputs as Draw.
     /// </summary>
     [MethodImpl(MethodImplOptions.InternalCall)]
     [return: MarshalAs(UnmanagedType.Interface)]
     public virtual extern IElement CreateElement([In] double LabelValue, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

     #endregion
  }
}
