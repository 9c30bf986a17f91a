/*
 * Gives managed code a COM object that fills geometry with a solid color pattern and that can also
 * be queried for named graphic attributes, hit-tested and outlined, saved to a stream and checked
 * against document versions. Every member is an InternalCall extern, so the runtime forwards each
 * call through the COM wrapper to the native object, and this class holds no managed state of its
 * own. A failing HRESULT on the native side reaches the caller as an exception, not as a return
 * value. Strings cross as BSTRs and object values as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// With ComImport and this Guid, new SolidColorPatternClass() creates the registered COM object.
  /// FCanCreate marks it as creatable, and ClassInterfaceType.None means members are reached
  /// through the listed interfaces rather than a generated class interface.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("29742A05-5999-43E7-9FA1-5370C684F49E")]
  [ClassInterface(ClassInterfaceType.None)]
  public class SolidColorPatternClass : SolidColorPattern, IFillPattern, IGraphicAttributes, IGraphicAttributes2, IDrawingOutline, IPersist, IPersistStream, ISupportErrorInfo, IDocumentVersionSupportGEN
  {
    #region IFillPattern Members

    /// <summary>
    /// Each argument is passed as a COM interface pointer. Nothing is checked in managed code, so a
    /// null argument goes through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IOutputContext context, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

    #endregion

    #region IGraphicAttributes Members

    /// <summary>
    /// Attribute ids are plain ints. get_IDByName turns a name into the id that get_Name, get_Type,
    /// get_Value and set_Value all take.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Name([In] int attrId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGraphicAttributeType get_Type([In] int attrId);

    /// <summary>
    /// UnmanagedType.Struct marshals the result as a VARIANT, so the boxed managed type depends on
    /// what the native attribute holds. set_Value takes its value the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_Value([In] int attrId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_Value([In] int attrId, [In][MarshalAs(UnmanagedType.Struct)] object val);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int get_IDByName([In][MarshalAs(UnmanagedType.BStr)] string Name);

    #endregion

    #region IGraphicAttributes2 Members

    /// <summary>
    /// This member and the two after it are explicit implementations, so callers reach them only
    /// through an IGraphicAttributes2 reference.
    /// </summary>
    extern int IGraphicAttributes2.GraphicAttributeCount
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern int IGraphicAttributes2.this[[In] int attrIndex]
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    extern string IGraphicAttributes2.ClassName
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Caption([In] int attrId);

    /// <summary>
    /// This takes an esriGeometryType rather than an attribute id, so one caption is returned for
    /// each geometry type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_ClassCaption([In] esriGeometryType geomType);

    #endregion

    #region IDrawingOutline Members

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool HitTest([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double tolerance);

    /// <summary>
    /// GetAllOutlineParts returns a single geometry. Reset takes the same five arguments, and
    /// NextOutlinePart takes none, so NextOutlinePart works from whatever state an earlier call
    /// left on the native object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGeometry GetAllOutlineParts([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriOutlineType Type, [In] esriOutlineOption option, [In] double buffer, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope ClipEnvelope);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Reset([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriOutlineType Type, [In] esriOutlineOption option, [In] double buffer, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope ClipEnvelope);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGeometry NextOutlinePart();

    #endregion

    #region IPersist Members

    /// <summary>
    /// The public GetClassID serves IPersist, and the explicit one below serves IPersistStream, so
    /// each interface has its own slot with the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    #endregion

    #region IPersistStream Members

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

    /// <summary>
    /// fClearDirty is a COM BOOL passed as an int. Under IPersistStream, a nonzero value asks the
    /// object to clear its dirty state once the save succeeds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

    /// <summary>
    /// The maximum size comes back through an out _ULARGE_INTEGER, not as a return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

    #endregion

    #region ISupportErrorInfo Members

    /// <summary>
    /// riid is passed by reference as COM expects. The method returns void, so a failing HRESULT
    /// appears only as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

    #endregion

    #region IDocumentVersionSupportGEN Members

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

    /// <summary>
    /// The result is marshalled as a VARIANT, so callers must check its runtime type before they
    /// use it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

    #endregion
  }
}
