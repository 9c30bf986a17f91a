/*
 * Declares managed wrappers for three COM classes, a mixed-font map grid label, a feedback object
 * for modifying dimensions, and a mosaic rule, so .NET code can create and call them. None of the
 * methods has a managed body: each extern InternalCall member is routed by the runtime to the COM
 * object with the class's Guid, and the MarshalAs attributes say how each argument crosses that
 * boundary. State, validation and any order of calls are held by the COM object, not here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{

/// <summary>
/// Because of ComImport and this Guid, new MixedFontGridLabelClass() asks COM for an instance of
/// that class, and FCanCreate marks it creatable. ClassInterfaceType.None means no class interface
/// is generated, so callers work through the listed interfaces.
/// </summary>
[Guid("CE41C508-9DF9-11D2-AADE-000000000000")]
[ComImport()]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class MixedFontGridLabelClass : MixedFontGridLabel, IGridLabel, IGridLabel2, IFormattedGridLabel, IMixedFontGridLabel, IMixedFontGridLabel2, IGridLabelExport, ESRI.ArcGIS.esriSystem.IPersistStream
{
	/// <summary>
	/// SpecialName marks this pair as the accessors of a property indexed by axis, so each axis
	/// value has its own bool setting, set through set_LabelAlignment below.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public extern virtual bool get_LabelAlignment([In] esriGridAxisEnum axis);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public extern virtual void set_LabelAlignment([In] esriGridAxisEnum axis, [In] bool Horizontal);

	/// <summary>
	/// Extent is passed as an interface reference, not out or ref, so the caller must supply an
	/// existing envelope object rather than receive a new one.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void QueryTextExtent([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Draw([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

	/// <summary>
	/// The device context handle travels as a plain int under the OLE_HANDLE alias, and the
	/// rectangle is passed by ref so the native side reads the caller's tagRECT struct in place.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Preview([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

	/// <summary>
	/// The string comes back as a COM BSTR, which the marshaler turns into a managed string.
	/// </summary>
	extern string ESRI.ArcGIS.Carto.IGridLabel2.DisplayName {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// This explicit read-only indexer takes an IMapGrid and gives a bool for that grid, and it is
	/// reachable only through an IGridLabel2 reference.
	/// </summary>
	extern bool IGridLabel2.this[[In, MarshalAs(UnmanagedType.Interface)] IMapGrid grid] {
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
	}

	/// <summary>
	/// The value is marshaled as a bare IUnknown, so any COM object can be passed and callers must
	/// cast the result to the interface they need.
	/// </summary>
	extern object IGridLabel2.EditObject {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.IUnknown)]
		set;
	}

	/// <summary>
	/// Fonts cross the boundary as the OLE IFontDisp interface, not as a .NET Font.
	/// </summary>
	[ComAliasName("stdole.IFontDisp")]
	extern stdole.IFontDisp IGridLabel2.Font {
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

	extern ESRI.ArcGIS.Display.IColor IGridLabel2.Color {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Interface)]
		set;
	}

	extern double IGridLabel2.LabelOffset {
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// These explicit IGridLabel2 versions sit beside the public QueryTextExtent, Draw and Preview
	/// with the same signatures, so IGridLabel2 gets its own slots, and calls made through an
	/// IGridLabel2 reference reach them.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IGridLabel2.QueryTextExtent([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IGridLabel2.Draw([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void IGridLabel2.Preview([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);

	/// <summary>
	/// Belongs to IMixedFontGridLabel2 and is reachable only by casting to that interface; the
	/// value is a 16-bit short.
	/// </summary>
	extern short IMixedFontGridLabel2.NumGroupedDigits {
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	[ComAliasName("stdole.IFontDisp")]
	extern stdole.IFontDisp IMixedFontGridLabel2.SecondaryFont {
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

	extern ESRI.ArcGIS.Display.IColor IMixedFontGridLabel2.SecondaryColor {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Interface)]
		set;
	}

	/// <summary>
	/// Takes the same value, location, axis and display arguments as Draw but returns an IElement
	/// instead of drawing.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual IElement CreateElement([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

	/// <summary>
	/// GetClassID, IsDirty, Load, Save and GetSizeMax form the IPersistStream contract that lets
	/// the label be written to and read back from a COM stream.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void GetClassID(out Guid pClassID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void IsDirty();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

	/// <summary>
	/// fClearDirty is a COM BOOL carried as an int, where nonzero asks the object to clear its
	/// dirty flag after saving.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
}

/// <summary>
/// Created through COM by Guid like the class above. Start takes a handle point, MoveTo takes
/// points and Stop returns an IDimensionShape, and any rule on their order is kept by the COM
/// object.
/// </summary>
[Guid("8923C842-0F36-11D4-80D7-00C04F601565")]
[ComImport()]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class ModifyDimensionFeedbackClass : ModifyDimensionFeedback, ESRI.ArcGIS.Display.IDisplayFeedback, IModifyDimensionFeedback
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public extern virtual void set_Symbol([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual ESRI.ArcGIS.Display.ISymbol get_Symbol();

	/// <summary>
	/// Write-only: there is no get_Display, so the screen display cannot be read back from this
	/// object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	public extern virtual void set_Display([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay A_1);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual ESRI.ArcGIS.Geometry.IPointCollection GetHandles();

	/// <summary>
	/// GetHandles returns the candidate points as an IPointCollection, and one of them can be
	/// passed here as Handle.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Start([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Handle);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual IDimensionShape Stop();
    /// <summary>
    /// This explicit write-only property exposes the same setter as IDisplayFeedback.Display for
    /// callers holding that interface.
    /// </summary>
    extern ESRI.ArcGIS.Display.IScreenDisplay ESRI.ArcGIS.Display.IDisplayFeedback.Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
}

/// <summary>
/// Besides IMosaicRule, the class implements copying (IClone), binary persistence (IPersist,
/// IPersistStream) and XML persistence (IXMLSerialize, IXMLVersionSupport).
/// </summary>
[Guid("33638700-D926-4ECD-9CE9-BCAA96E8E89C")]
[ComImport()]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class MosaicRuleClass : MosaicRule, IMosaicRule, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

	/// <summary>
	/// IPersist and IPersistStream both declare GetClassID, so the public method serves one and the
	/// explicit one below gives IPersistStream its own slot.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void GetClassID(out Guid pClassID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void IsDirty();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

	/// <summary>
	/// Serialize writes through the given IXMLSerializeData, and Deserialize reads back through the
	/// same kind of object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public extern virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

	/// <summary>
	/// SpecialName marks this as a read-only property accessor, and its result is marshaled as a
	/// BSTR string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	public extern virtual string get_MinNamespaceSupported();
}

}
