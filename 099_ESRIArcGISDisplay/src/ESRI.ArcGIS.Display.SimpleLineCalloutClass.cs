/*
 * Wraps a COM line callout coclass the same way: ComImport and the Guid make new create the COM
 * object, and each extern InternalCall member is forwarded by the runtime to the COM interface it
 * belongs to, with no managed state. The calls fall into three groups: drawing and geometry
 * queries made against a device handle and a transformation, stream persistence, and cloning
 * together with XML serialization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{

	[Guid("FA37B822-A959-4ACD-834A-0E114BF420B8")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class SimpleLineCalloutClass : SimpleLineCallout, ESRI.ArcGIS.Display.ISimpleLineCallout, ESRI.ArcGIS.Display.ITextBackground, ESRI.ArcGIS.Display.IQueryGeometry, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Display.IDisplayName, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		/// <summary>
		/// Unlike the fill symbol's QueryBoundary, this one takes no geometry, only the handle, the
		/// transform and the polygon that receives the boundary.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform);
    /// <summary>
    /// Returns a geometry interface, whereas QueryEnvelope below returns nothing and can only
    /// deliver its result through the envelope passed in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetGeometry([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry drawGeometry);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryEnvelope([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry drawGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    /// <summary>
    /// fClearDirty is an int flag, so zero and nonzero select the two behaviors.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In]  int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Explicit IPersist binding, so a call through an IPersist reference reaches the COM object
    /// just as one through IPersistStream does.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    /// <summary>
    /// Serialize and Deserialize both work through an IXMLSerializeData object supplied by the
    /// caller rather than through a stream.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  }
}
