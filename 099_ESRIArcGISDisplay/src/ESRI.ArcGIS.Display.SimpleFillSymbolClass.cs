/*
 * Declares a managed wrapper for a COM fill symbol coclass. Because the class is marked ComImport
 * with a Guid, constructing it with new asks COM to create that coclass. Every member is an extern
 * InternalCall stub whose body the runtime supplies by forwarding the call to the matching
 * interface on the COM object. No state is held in managed code: color, style, outline and drawing
 * setup all live in the COM object. With ClassInterface None no class interface is generated, so
 * callers reach the object through the listed interfaces, and explicitly implemented members such
 * as ISymbol.ROP2 and IPersist.GetClassID are visible only after a cast to that interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{

	/// <summary>
	/// The Guid is the class identifier COM activates, and FCanCreate marks the coclass as
	/// creatable, which is what lets new work on this type.
	/// </summary>
	[Guid("7914E603-C892-11D0-8BB6-080009EE4E41")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class SimpleFillSymbolClass : SimpleFillSymbol, ESRI.ArcGIS.Display.ISimpleFillSymbol, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Display.ISymbol, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Display.IDisplayName, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
        /// <summary>
        /// Explicit implementation, so ROP2 cannot be read from a SimpleFillSymbolClass reference,
        /// only from an ISymbol one; the raster operation travels as the esriRasterOpCode enum.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Outline, Color and Style are the settable appearance of the symbol, and each get and set
        /// is a separate call into the COM object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.ILineSymbol Outline { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern ESRI.ArcGIS.Display.IColor Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern ESRI.ArcGIS.Display.esriSimpleFillStyle Style { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// The device handle is an OLE_HANDLE marshaled as a 32-bit int. Draw below takes only a
		/// geometry, while the handle and transformation parameters appear here and on
		/// QueryBoundary.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupDC([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ResetDC();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
    /// <summary>
    /// Returns nothing, so any boundary produced can reach the caller only through the polygon the
    /// caller passes in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")]  int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
    /// <summary>
    /// SpecialName marks this as the accessor of a parameterized Current property, which C# can
    /// only express as a method taking the queried object as IUnknown.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
    /// <summary>
    /// Argument and result are marshaled as raw IUnknown, so any COM object can be passed and the
    /// caller must cast what comes back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    /// <summary>
    /// fClearDirty is a plain int flag rather than a bool, so zero and nonzero are the two cases.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In]  int fClearDirty);
    /// <summary>
    /// The maximum size is written back through the out parameter as a 64-bit unsigned integer
    /// struct.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    /// <summary>
    /// Second GetClassID, implemented explicitly so that calls made through an IPersist reference
    /// also reach the COM object, not just those through IPersistStream.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
    /// <summary>
    /// The copy comes back typed as IClone; callers cast it to the symbol interface they need.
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
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
  }
}
