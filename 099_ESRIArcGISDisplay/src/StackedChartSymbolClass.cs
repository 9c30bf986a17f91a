/*
 * Wraps a COM chart marker symbol that holds an ordered list of member symbols, which can be
 * added, deleted, moved and cleared. The symbol draws through ISymbol and can be cloned, compared
 * and stored in a stream. Draw takes only a geometry, so the device context and transformation
 * come from an earlier SetupDC, and ResetDC ends that binding. QueryBoundary instead takes its own
 * hDC and transformation. Every member is an InternalCall extern that is forwarded to the native
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
  [ComImport]
  [Guid("50317369-BD70-11D3-9F79-00C04F6BC709")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class StackedChartSymbolClass : StackedChartSymbol, ISymbolArray, IChartSymbol, IStackedChartSymbol, I3DChartSymbol, IMarkerSymbol, ISymbol, IMarkerBackgroundSupport, IPersistStream, IPersist, IClone
  {
        /// <summary>
        /// ROP2 is an explicit ISymbol property, so callers reach it only through an ISymbol
        /// reference. Its getter and setter are each forwarded separately.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
    /// <summary>
    /// The symbol to move is identified by reference, and only its destination is given as an
    /// index.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MoveSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In] int toIndex);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ClearSymbols();
    /// <summary>
    /// The ComAliasName marks the int as an OLE_HANDLE, so the device context handle crosses as a
    /// plain integer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetupDC([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ResetDC();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
    /// <summary>
    /// The method returns nothing, so any boundary it produces has to be written into the polygon
    /// object the caller passes in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryBoundary([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Here IPersistStream uses the public GetClassID and IPersist uses this explicit one, which is
    /// the reverse of the solid color pattern wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersist.GetClassID(out Guid pClassID);
    /// <summary>
    /// The copy comes back typed as IClone and has to be cast to a symbol interface before use.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
    /// <summary>
    /// Under IClone, IsIdentical compares object identity, while IsEqual compares values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
      /// <summary>
      /// Size is a public double property, and both of its accessors are forwarded to the native
      /// object.
      /// </summary>
      public virtual extern double Size { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
  }
}
