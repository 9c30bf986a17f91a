/*
 * Wraps a COM line decoration element coclass. new creates the COM object through ComImport and
 * the Guid, and every extern InternalCall stub is forwarded by the runtime into it, so the list of
 * positions lives only on the COM side. Position editing (add, delete, clear) and drawing are
 * declared twice: once as public members and once as explicit ILineDecorationElement members.
 * Which stub runs depends on the static type of the reference used. Reading the positions back,
 * and the PositionAsRatio setting, are available only through an ILineDecorationElement reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{

	/// <summary>
	/// FCanCreate marks the coclass as creatable under this Guid, which is what lets new construct
	/// it.
	/// </summary>
	[Guid("533D88F3-0A1A-11D2-B27F-0000F878229E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class SimpleLineDecorationElementClass : SimpleLineDecorationElement, ESRI.ArcGIS.Display.ISimpleLineDecorationElement, ESRI.ArcGIS.Display.ILineDecorationElement, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Display.IDisplayName
	{
		/// <summary>
		/// Positions are added as doubles but deleted by int index, so deletion refers to a slot
		/// rather than to a position value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPosition([In]  double elementPosition);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeletePosition([In]  int index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ClearPositions();
    /// <summary>
    /// The line geometry is passed in on every call, and any boundary has to come back through the
    /// caller-supplied polygon because nothing is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry LineGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry LineGeometry);
    /// <summary>
    /// Explicit twin of the public AddPosition: for an element e,
    /// ((ILineDecorationElement)e).AddPosition(0.5) runs this stub, while e.AddPosition(0.5) runs
    /// the public one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Display.ILineDecorationElement.AddPosition([In]  double elementPosition);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Display.ILineDecorationElement.DeletePosition([In]  int index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Display.ILineDecorationElement.ClearPositions();
    /// <summary>
    /// Declared only explicitly, so code holding a SimpleLineDecorationElementClass reference must
    /// cast to ILineDecorationElement to get or set this flag.
    /// </summary>
    extern bool ESRI.ArcGIS.Display.ILineDecorationElement.PositionAsRatio { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In ] set; }
    /// <summary>
    /// Read-only indexer that returns a stored position as a double for an int index; like
    /// PositionCount below it exists only on the interface.
    /// </summary>
    extern double ESRI.ArcGIS.Display.ILineDecorationElement.this[[In]  int index] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Getter only, so the count changes solely through AddPosition, DeletePosition and
    /// ClearPositions.
    /// </summary>
    extern int ESRI.ArcGIS.Display.ILineDecorationElement.PositionCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Same signature as the public QueryBoundary above, bound separately so that calls through the
    /// interface are forwarded as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Display.ILineDecorationElement.QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry LineGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.Display.ILineDecorationElement.Draw([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry LineGeometry);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    /// <summary>
    /// fClearDirty is an int flag, with zero and nonzero as the two cases.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In]  int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Explicit IPersist binding alongside the public IPersistStream GetClassID, so a call through
    /// either interface reaches the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
    /// <summary>
    /// The copy is typed as IClone and must be cast back to a decoration interface before positions
    /// can be edited on it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
  }
}
