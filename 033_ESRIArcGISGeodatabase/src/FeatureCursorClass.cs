/*
 * Exposes a COM feature cursor to .NET. Every member is an extern InternalCall with no managed
 * body, so the runtime forwards each call to the COM object. Names are marshalled as BSTRs, rows,
 * features and buffers as interface pointers, and insert results as VARIANTs. The row-level
 * members serve ICursor and the feature-level ones serve IFeatureCursor.
 */
namespace ESRI.ArcGIS.Geodatabase
{
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Display;
  using ESRI.ArcGIS.Geometry;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ClassInterfaceType.None generates no class interface, so callers reach the object only through
  /// the interfaces it lists.
  /// </summary>
  [ComImport, Guid("4DD32C19-1720-11D5-A664-0008C711C8C1"), ClassInterface(ClassInterfaceType.None)]
  public class FeatureCursorClass : FeatureCursor, ICursor, IFeatureCursor
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IRow NextRow();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateRow([In, MarshalAs(UnmanagedType.Interface)] IRow Row);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteRow();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object InsertRow([In, MarshalAs(UnmanagedType.Interface)] IRowBuffer buffer);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Flush();
    /// <summary>
    /// Explicit implementations give IFeatureCursor its own FindField, Fields and Flush entries,
    /// separate from the public FindField and Flush.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern int IFeatureCursor.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// Fields has no public form and is reachable only through a cast to ICursor or IFeatureCursor.
    /// </summary>
    extern IFields ICursor.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    extern IFields IFeatureCursor.Fields
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFeature NextFeature();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature Object);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteFeature();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object InsertFeature([In, MarshalAs(UnmanagedType.Interface)] IFeatureBuffer buffer);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IFeatureCursor.Flush();
  }
}
