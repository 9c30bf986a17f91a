/*
 * Declares managed COM interop bindings for four display objects: a cancel tracker, a cartographic
 * line symbol, a character marker symbol and a CIE Lab color converter. Each one pairs an
 * interface that names its implementing class through CoClass with a ComImport class whose Guid
 * identifies the COM class to create. No member has a managed body: every member is extern with
 * MethodImplOptions.InternalCall, so the runtime forwards each call to the wrapped COM object, and
 * the In, out, ref and MarshalAs attributes decide how arguments and results cross that boundary.
 * All state lives in the COM object, not in these declarations.
 */
namespace ESRI.ArcGIS.Display
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Because this interface carries both ComImport and CoClass, C# code may write new
	/// CancelTracker(), and the compiler turns that into creation of CancelTrackerClass, handing
	/// back the object typed as this interface.
	/// </summary>
	[ComImport]
	[CoClass(typeof(CancelTrackerClass))]
	[Guid("EB16E596-B4F7-11D0-865F-0000F8751720")]
	public interface CancelTracker : ESRI.ArcGIS.esriSystem.ITrackCancel
	{
	}

	#region "CancelTrackerClass"

	/// <summary>
	/// The Guid here is the class identifier used when the runtime creates the COM object.
	/// ClassInterfaceType.None means no automatic class interface is generated, so callers reach
	/// members only through the listed interfaces or this class type.
	/// </summary>
	[Guid("EB16E597-B4F7-11D0-865F-0000F8751720")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CancelTrackerClass : CancelTracker, ESRI.ArcGIS.esriSystem.ITrackCancel, ESRI.ArcGIS.esriSystem.ITrackCancel2
	{
		/// <summary>
		/// This public accessor pair, like the other public members below, serves ITrackCancel and
		/// the CancelTracker interface, because the ITrackCancel2 versions are declared separately
		/// as explicit implementations further down.
		/// </summary>
		public virtual extern  int CheckTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// The Progressor crosses as a COM interface pointer in both directions, since both
		/// accessors carry MarshalAs(UnmanagedType.Interface).
		/// </summary>
		public virtual extern  ESRI.ArcGIS.esriSystem.IProgressor Progressor
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
		}
		/// <summary>
		/// Cancel, Reset and Continue take no arguments, so nothing is marshalled except Continue's
		/// bool return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool Continue();
		/// <summary>
		/// Both the getter and the setter go straight to the COM object, so a value set here is
		/// read back from that object and not from any managed field.
		/// </summary>
		public virtual extern  bool ProcessMessages
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// The window handle is passed as a plain int, tagged with the OLE_HANDLE alias, and
		/// Milliseconds is an input-only int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void StartTimer([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd, [In] int Milliseconds);
		/// <summary>
		/// This property is read-only on the managed side: no setter is declared, so it can only be
		/// queried.
		/// </summary>
		public virtual extern  bool TimerFired
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void StopTimer();
		/// <summary>
		/// Here the getter is declared before the setter. This is the reverse of CheckTime above,
		/// but each accessor still binds by name to the interface member it implements.
		/// </summary>
		public virtual extern  bool CancelOnClick
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		public virtual extern  bool CancelOnKeyPress
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		/// <summary>
		/// Explicit ITrackCancel2 implementations start here. A call made through an ITrackCancel2
		/// reference reaches these declarations rather than the public members above, even though
		/// the names and signatures match. These members are not visible on a CancelTrackerClass
		/// reference unless it is cast to ITrackCancel2.
		/// </summary>
		extern int ESRI.ArcGIS.esriSystem.ITrackCancel2.CheckTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		extern ESRI.ArcGIS.esriSystem.IProgressor ESRI.ArcGIS.esriSystem.ITrackCancel2.Progressor
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.ITrackCancel2.Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.ITrackCancel2.Reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.esriSystem.ITrackCancel2.Continue();
		extern bool ESRI.ArcGIS.esriSystem.ITrackCancel2.ProcessMessages
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.ITrackCancel2.StartTimer([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd, [In] int Milliseconds);
		extern bool ESRI.ArcGIS.esriSystem.ITrackCancel2.TimerFired
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.ITrackCancel2.StopTimer();
		extern bool ESRI.ArcGIS.esriSystem.ITrackCancel2.CancelOnClick
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		extern bool ESRI.ArcGIS.esriSystem.ITrackCancel2.CancelOnKeyPress
		{
			[MethodImpl(MethodImplOptions.InternalCall)] get;
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
		}
		/// <summary>
		/// Timeout, TrackMouseMove and TrackNavigationKeys are public virtual members with no
		/// explicit counterpart. They can be called directly on a CancelTrackerClass reference.
		/// </summary>
		public virtual extern  int Timeout
		{
			[MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
			[MethodImpl(MethodImplOptions.InternalCall)] get;
		}
		/// <summary>
		/// The bool flag is input-only and goes through the default bool marshalling for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void TrackMouseMove([In] bool bYesNo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void TrackNavigationKeys([In] bool bYesNo);
	}

	#endregion


	/// <summary>
	/// The CoClass attribute records CartographicLineSymbolClass as the implementing class. The
	/// combined interface lets a single reference reach the symbol, persistence, cloning and
	/// display-name members without casting.
	/// </summary>
	[CoClass(typeof(CartographicLineSymbolClass))]
	[Guid("9D2B7EF0-C10B-11D0-8BB6-080009EE4E41")]
	public interface CartographicLineSymbol : ESRI.ArcGIS.Display.ICartographicLineSymbol, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Display.ISymbol, ESRI.ArcGIS.Display.ILineProperties, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Display.IDisplayName
	{
	}

	#region "CartographicLineSymbolClass"

	/// <summary>
	/// The class Guid identifies the COM class to create, and it differs from the interface Guid
	/// above. The nine listed interfaces fix which casts succeed on an instance.
	/// </summary>
	[Guid("7914E5FB-C892-11D0-8BB6-080009EE4E41")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CartographicLineSymbolClass : CartographicLineSymbol, ESRI.ArcGIS.Display.ICartographicLineSymbol, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Display.ISymbol, ESRI.ArcGIS.Display.ILineProperties, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Display.IDisplayName
	{
        /// <summary>
        /// ROP2 is implemented only explicitly through ISymbol, so callers must cast to ISymbol to
        /// read or set it. Its value is typed as esriRasterOpCode.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Takes a device context handle as an int with the OLE_HANDLE alias, plus a transformation
		/// passed as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void SetupDC([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void ResetDC();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		/// <summary>
		/// All four arguments are inputs. The boundary polygon is passed in as an existing object
		/// reference, so any result is carried by that object rather than by a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
		/// <summary>
		/// Applies, CanApply, get_Current and Apply marshal their object arguments as raw IUnknown
		/// pointers. This lets any COM object be passed, whatever interfaces it supports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		/// <summary>
		/// The IUnknown return value comes back as an object, and the caller casts it to whatever
		/// interface it needs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern  object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern  object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
		/// <summary>
		/// The public GetClassID serves callers of IPersist, because IPersistStream gets its own
		/// explicit GetClassID on the next declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void GetClassID(out Guid pClassID);
		/// <summary>
		/// This explicit declaration receives GetClassID calls made through an IPersistStream
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void IsDirty();
		/// <summary>
		/// Load and Save take an esriSystem IStream as an interface pointer. Save's second argument
		/// is a plain int passed as input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size comes back through an out parameter of type _ULARGE_INTEGER, so the caller
		/// needs no initial value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Clone returns the copy typed as IClone, and Assign, IsEqual and IsIdentical each take
		/// another IClone as an input interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
	}

	#endregion


	/// <summary>
	/// This interface exposes every interface the class lists, including the XML serialization and
	/// XML version members that the line symbol does not declare.
	/// </summary>
	[CoClass(typeof(CharacterMarkerSymbolClass))]
	[Guid("33E5C86A-C6F3-11D0-8BBE-080009EE4E41")]
	public interface CharacterMarkerSymbol : ESRI.ArcGIS.Display.ICharacterMarkerSymbol, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Display.ISymbol, ESRI.ArcGIS.Display.ICartographicMarkerSymbol, ESRI.ArcGIS.Display.ISymbolRotation, ESRI.ArcGIS.Display.IMarkerMask, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Display.IDisplayName, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
	}

	#region "CharacterMarkerSymbolClass"

	/// <summary>
	/// The class Guid identifies the COM class to create. The thirteen listed interfaces fix which
	/// casts succeed on an instance.
	/// </summary>
	[Guid("7914E600-C892-11D0-8BB6-080009EE4E41")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CharacterMarkerSymbolClass : CharacterMarkerSymbol, ESRI.ArcGIS.Display.ICharacterMarkerSymbol, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Display.ISymbol, ESRI.ArcGIS.Display.ICartographicMarkerSymbol, ESRI.ArcGIS.Display.ISymbolRotation, ESRI.ArcGIS.Display.IMarkerMask, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Display.IDisplayName, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
        /// <summary>
        /// As in the line symbol, ROP2 here can only be reached through an ISymbol reference.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void SetupDC([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void ResetDC();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
		/// <summary>
		/// QueryMarkerMask has the same shape as QueryBoundary above: a device context handle, a
		/// transformation, the geometry and a polygon supplied by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void QueryMarkerMask([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern  object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern  object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Here IPersist is the interface given an explicit GetClassID, so the public GetClassID
		/// above serves calls made through IPersistStream. This is the reverse of the arrangement
		/// in the line symbol class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern  ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		/// <summary>
		/// Serialize and Deserialize each take an IXMLSerializeData interface pointer as input and
		/// return nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// The BStr return value is converted into a managed string by the interop marshaller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern  string get_MinNamespaceSupported();
	}

	#endregion


	/// <summary>
	/// The CoClass attribute names CieLabConversionClass as the implementation of
	/// ICieLabConversion.
	/// </summary>
	[CoClass(typeof(CieLabConversionClass))]
	[Guid("FEE3A358-3E98-11D2-AAF7-00C04FA334B3")]
	public interface CieLabConversion : ESRI.ArcGIS.Display.ICieLabConversion
	{
	}

	#region "CieLabConversionClass"

	/// <summary>
	/// The class Guid identifies the COM class to create, and this class implements only
	/// ICieLabConversion.
	/// </summary>
	[Guid("137E39DC-3E98-11D2-AAF7-00C04FA334B3")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CieLabConversionClass : CieLabConversion, ESRI.ArcGIS.Display.ICieLabConversion
	{
		/// <summary>
		/// The RGB input is an int with the OLE_COLOR alias. l is an out parameter, but a and b are
		/// ref parameters, so C# requires the caller to assign a and b before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void RgbToLab([In, ComAliasName("esriSystem.OLE_COLOR")] int RGB, out double l, ref double a, ref double b);
		/// <summary>
		/// RGB is returned through an out parameter. l carries an explicit In attribute, while a
		/// and b are passed by value, which already makes them inputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void LabToRgb([ComAliasName("esriSystem.OLE_COLOR")] out int RGB, [In] double l, double a, double b);
		/// <summary>
		/// Hue is passed as a short, while saturation and value are passed as bytes. The Lab
		/// outputs follow the same out and ref pattern as RgbToLab, so a and b must be assigned
		/// before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void HsvToLab([In] short h, [In] byte s, [In] byte v, out double l, ref double a, ref double b);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void LabToHsv(out short h, out byte s, out byte v, [In] double l, double a, double b);
		/// <summary>
		/// All six coordinates are passed by value, the first three for one Lab color and the last
		/// three for the other, and the result comes back as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  double GetDistance([In] double l1, double a1, double b1, double l2, double a2, double b2);
		/// <summary>
		/// Takes no arguments and returns nothing, so the call only affects state held inside the
		/// COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern  void ReloadSettings();
	}
	#endregion
}
