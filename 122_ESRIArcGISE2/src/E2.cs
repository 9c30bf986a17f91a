/*
 * Declares managed wrappers for native COM classes that handle results, layers, logging, menus,
 * parameters and geometry. Each class is marked ComImport with a Guid, so `new` on it creates the
 * native object by that CLSID. Every extern InternalCall method is routed by the runtime to the
 * matching COM interface method rather than run in managed code. Data crosses through the
 * MarshalAs attributes: strings as BSTRs, references as interface pointers, object values as
 * VARIANTs, and [In, Out] refs are written back. The classes keep no managed state; each instance
 * fronts one native object. The result classes share AddResult and RemoveResult, so any IE2Result
 * can be nested inside another.
 */
namespace ESRI.ArcGIS.E2 {
	using ESRI.ArcGIS.esriSystem;
		/// <summary>
		/// Each attribute block like this one marks a creatable COM wrapper.
		/// ClassInterface((short)0) is ClassInterfaceType.None, so no automatic class interface is
		/// generated and callers work through the listed interfaces. TypeLibType((short)2) is
		/// TypeLibTypeFlags.FCanCreate. This class also lists IE2Result, so an instance can itself
		/// be passed to AddResult on any result object.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.ClassInterface((short) 0)]
		[System.Runtime.InteropServices.TypeLibType((short) 2)]
		[System.Runtime.InteropServices.Guid("8290E1C6-3D52-4EA2-83B0-5A2A99DF1CFB")]
		public class E2GeoprocessingResultClass : E2GeoprocessingResult, IE2Result, IE2GeoprocessingResult {
			/// <summary>
			/// Accepts any IE2Result, marshaled as a COM interface pointer. A managed argument must
			/// implement IE2Result so the runtime can hand the native side that interface. Because
			/// this class is itself an IE2Result, results can be nested by passing one result to
			/// another's AddResult.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddResult([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Result pResult);
			/// <summary>
			/// Takes a position rather than an object. Code that holds a child result by reference
			/// must first know where it sits among the results added with AddResult.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void RemoveResult([System.Runtime.InteropServices.In] int index);
		}
		/// <summary>
		/// Wraps a native connection object that exposes a single download call. The transfer
		/// itself runs inside the COM object.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		[System.Runtime.InteropServices.Guid("B8BE2ADC-F167-4269-8218-B850F674C3EA")]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		public class E2HttpConnectionClass : E2HttpConnection, IE2HttpConnection {
			/// <summary>
			/// Both the URL and the output path cross as BSTRs. Since nothing is returned, the
			/// outcome shows only in the file at outputFile or in an error raised by the call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void DownloadFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string URL, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputFile);
		}
		/// <summary>
		/// Wraps a native list of IE2LayerDescription objects. Entries are edited either by
		/// position (Remove, Insert) or without one (Add, RemoveAll).
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.ClassInterface((short) 0)]
		[System.Runtime.InteropServices.TypeLibType((short) 2)]
		[System.Runtime.InteropServices.Guid("3A34C3A1-2F17-4717-8E23-62F5F46C4BBB")]
		public class E2LayerDescriptionArrayClass : E2LayerDescriptionArray, IE2LayerDescriptionArray {
			/// <summary>
			/// The only argument is an int position. Code that tracks layers by object must
			/// translate the object to its position before calling.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Remove([System.Runtime.InteropServices.In] int index);
			/// <summary>
			/// Takes no arguments, so the list can be emptied without knowing how many entries it
			/// holds.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void RemoveAll();
			/// <summary>
			/// The layer description crosses as an interface pointer. An E2LayerDescriptionClass
			/// instance fits because that class implements IE2LayerDescription.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2LayerDescription prop);
			/// <summary>
			/// Unlike Add, this takes a position together with the item. The index is the same kind
			/// of int position that Remove accepts.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Insert([System.Runtime.InteropServices.In] int index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2LayerDescription prop);
		}
		/// <summary>
		/// Wraps a native layer description offering feature queries, extent access, child layers
		/// and a connect/disconnect pair taking an IE2. It also implements IE2ObjectAdmin, which is
		/// where the Initialize call at the end of the class comes from.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.Guid("CA5B28BA-043E-4788-949F-219B4503F54B")]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		public class E2LayerDescriptionClass : E2LayerDescription, IE2LayerDescription, IE2ObjectAdmin {
			/// <summary>
			/// Filters features by three inputs together: a geometry, a where clause sent as a
			/// BSTR, and a value of esriE2SpatialRelationship. The E2FeatureSet comes back as an
			/// interface reference. SearchFeatures below takes the identical three inputs, so one
			/// filter can feed either call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			public virtual extern  E2FeatureSet QueryFeatures([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Geometry pShape, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsWhereClause, [System.Runtime.InteropServices.In] esriE2SpatialRelationship eSpatialRel);
			/// <summary>
			/// Same filter inputs as QueryFeatures, but it returns an E2FeatureCursor instead of an
			/// E2FeatureSet.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			public virtual extern  E2FeatureCursor SearchFeatures([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Geometry pShape, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsWhereClause, [System.Runtime.InteropServices.In] esriE2SpatialRelationship eSpatialRel);
			/// <summary>
			/// All four bounds are [In, Out] refs, so C# requires the caller to initialize them
			/// before the call. Each is read back afterwards. For example, with XMin, YMin, XMax
			/// and YMax all set to 0 beforehand, each holds the value the native side wrote once
			/// the call returns.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void GetExtent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double XMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double YMin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double XMax, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double YMax);
			/// <summary>
			/// Returns the extent as a COM object rather than four numbers. The ref object is
			/// marshaled as IUnknown, so the caller gets a plain COM reference. It must be cast to
			/// the envelope interface it needs, which makes the runtime issue QueryInterface.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void GetExtentEnvelope([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object ppUnkEnvelope);
			/// <summary>
			/// Takes no input and returns nothing; it acts only on state held inside the native
			/// layer description.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void ClearReferences();
			/// <summary>
			/// Passes another IE2LayerDescription as an interface pointer, letting one layer
			/// description be given children of the same type.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddChildLayer([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2LayerDescription pLayerDescription);
			/// <summary>
			/// The IE2 object crosses as an interface pointer. The same Connect and Disconnect
			/// pair, with identical marshaling, appears on E2LayerResultClass.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Connect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2 pE2);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Disconnect();
			/// <summary>
			/// The control is marshaled as IDispatch, so the argument must support late-bound
			/// dispatch. A managed object passed here is exposed to the native side through a COM
			/// callable wrapper.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void SyncLayerWithLayerDescription([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pControl);
			/// <summary>
			/// Each colour channel is a separate short. A channel value such as 255 fits, since
			/// short reaches 32767.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void SetRasterBkColor([System.Runtime.InteropServices.In] short red, [System.Runtime.InteropServices.In] short green, [System.Runtime.InteropServices.In] short blue);
			/// <summary>
			/// Comes from IE2ObjectAdmin. pInfo is marshaled as a bare IUnknown, so any COM-visible
			/// object can be passed and the native side decides how to use it. Every class here
			/// that lists IE2ObjectAdmin declares this same signature.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
		}
		/// <summary>
		/// Wraps a native layer properties object. Its one declared call prepares a symbol dialog
		/// from an IE2 object.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.ClassInterface((short) 0)]
		[System.Runtime.InteropServices.TypeLibType((short) 2)]
		[System.Runtime.InteropServices.Guid("D2C04FBA-F369-4043-956B-1AC19912A6FF")]
		public class E2LayerPropertiesClass : E2LayerProperties, IE2LayerProperties {
			/// <summary>
			/// Takes the IE2 object as an interface pointer and returns nothing, so the whole
			/// effect stays on the native side.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void InitSymbolDialog([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2 pE2);
		}
		/// <summary>
		/// Combines the IE2Result tree calls, the Connect and Disconnect pair seen on
		/// E2LayerDescriptionClass, and the IE2ObjectAdmin Initialize. It also lists
		/// IE2LayerResultAdmin among its interfaces.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.ClassInterface((short) 0)]
		[System.Runtime.InteropServices.TypeLibType((short) 2)]
		[System.Runtime.InteropServices.Guid("AEA39495-7231-45EA-B6BB-F9E50DE1EE60")]
		public class E2LayerResultClass : E2LayerResult, IE2Result, IE2LayerResult, IE2LayerResultAdmin, IE2ObjectAdmin {
			/// <summary>
			/// Same shape as the other AddResult methods. Layer, place, geoprocessing and plain
			/// results can all take children of any IE2Result type.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddResult([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Result pResult);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void RemoveResult([System.Runtime.InteropServices.In] int index);
			/// <summary>
			/// Marshaled exactly like E2LayerDescriptionClass.Connect: the IE2 object crosses as an
			/// interface pointer.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Connect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2 pE2);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Disconnect();
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
		}
		/// <summary>
		/// Wraps a native logging object with three calls that take messages. Every message is
		/// marshaled as a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		[System.Runtime.InteropServices.Guid("2EB402D8-64FC-479A-AAFB-F68ED557E7E5")]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		public class E2LogInfoClass : E2LogInfo, IE2LogInfo {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void WriteToLogFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsMessage);
			/// <summary>
			/// dwHResult is unsigned. An HRESULT held in a C# int with its high bit set is
			/// negative, as failure codes are, and needs a cast such as unchecked((uint)hr) before
			/// it is passed. A code of 0 passes through as 0.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void WriteToLogFile2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsMessage, [System.Runtime.InteropServices.In] uint dwHResult);
			/// <summary>
			/// Takes only a message, like WriteToLogFile, and carries no status code.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void PushMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsMessage);
		}
		/// <summary>
		/// Wraps a native array of 32-bit integers. The C# int parameter matches a COM long, which
		/// is also 32 bits.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.ClassInterface((short) 0)]
		[System.Runtime.InteropServices.TypeLibType((short) 2)]
		[System.Runtime.InteropServices.Guid("2F038CAE-D95B-4A19-95F0-CD839DE186F1")]
		public class E2LongArrayClass : E2LongArray, IE2LongArray, IE2ObjectAdmin {
			/// <summary>
			/// Adds one int per call. Filling the array from a managed collection therefore means
			/// one COM call for each element.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Add([System.Runtime.InteropServices.In] int Element);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
		}
		/// <summary>
		/// Wraps a native map description whose declared calls read and write pane geometry as
		/// plain int values.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		[System.Runtime.InteropServices.Guid("95AD5E4A-B67B-42E3-9F7C-6C24E3C3F76C")]
		public class E2MapDescriptionClass : E2MapDescription, IE2MapDescription {
			/// <summary>
			/// paneID is passed by value and picks which pane is read. The four outputs are ref
			/// ints, so the caller supplies initialized variables and reads them back. For example,
			/// with X, Y, width and Length all set to 0, each holds the pane's value after the
			/// call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void GetFloatPanePosition(int paneID, ref int X, ref int Y, ref int width, ref int Length);
			/// <summary>
			/// Reads the four values in the order top, bottom, left, right. set_PaneResolution
			/// below takes them in the same order, so values read here can be written back position
			/// for position.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void GetPaneResolution(ref int top, ref int bottom, ref int left, ref int right);
			/// <summary>
			/// Named with the set_ prefix and marked SpecialName, the usual form of a property
			/// setter. Its fourth parameter is named p3 but sits in the slot where
			/// GetPaneResolution has right.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.CompilerServices.SpecialName]
			public virtual extern  void set_PaneResolution([System.Runtime.InteropServices.In] int top, [System.Runtime.InteropServices.In] int bottom, [System.Runtime.InteropServices.In] int left, [System.Runtime.InteropServices.In] int p3);
		}
		/// <summary>
		/// Wraps a native menu definition. Each item carries an image string, a caption, a checked
		/// flag, a begin-group flag and an integer id.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		[System.Runtime.InteropServices.Guid("87800DBE-9994-4F2A-8A89-BC8FBA4030CA")]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		public class E2MenuDefClass : E2MenuDef, IE2MenuDef {
			/// <summary>
			/// Sets all five fields of an item in one call. The @ prefix is needed because checked
			/// is a C# keyword. itemId is the value that FindItemIndex later searches for.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsImage, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsCaption, [System.Runtime.InteropServices.In] bool @checked, [System.Runtime.InteropServices.In] bool beginGroup, [System.Runtime.InteropServices.In] int itemId);
			/// <summary>
			/// Reads the same five fields back by position. All outputs are out parameters, so the
			/// caller need not initialize them, and the two BSTRs arrive as .NET strings.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void GetItem([System.Runtime.InteropServices.In] int itemIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bsImage, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bsCaption, out bool @checked, out bool beginGroup, out int itemId);
			/// <summary>
			/// Bridges the two ways of addressing items. Given an itemId supplied to AddItem, it
			/// returns an int position that can be passed as itemIndex to GetItem. For example,
			/// after adding items with ids 10 and 20, asking for 20 yields the position GetItem
			/// needs to read that second item.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  int FindItemIndex([System.Runtime.InteropServices.In] int itemId);
		}
		/// <summary>
		/// Wraps a native name/value store. Names cross as BSTRs and values as VARIANTs, and
		/// entries can be reached either by name or by position.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.Guid("22FB0FC5-2FA0-46CF-A015-9FC25DB4A9E8")]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		public class E2ParameterSetClass : E2ParameterSet, IE2ParameterSet, IE2ObjectAdmin {
			/// <summary>
			/// UnmanagedType.Struct on an object return means a VARIANT, converted to the matching
			/// .NET type. For example, a VT_I4 comes back as a boxed int and a VT_BSTR as a string.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			public virtual extern  object GetParameter([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
			/// <summary>
			/// Value is marshaled as a VARIANT whose type follows the .NET type passed. An int
			/// becomes VT_I4, a double VT_R8 and a string VT_BSTR.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void SetParameter([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
			/// <summary>
			/// Removal is by name, the same BSTR key used by GetParameter and SetParameter.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void RemoveParameter([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
			/// <summary>
			/// GetParameterAt and GetParameterNameAt take the same index. Calling both with one
			/// index gives a matching value and name, which is a way to walk the set when the names
			/// are not known in advance.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			public virtual extern  object GetParameterAt([System.Runtime.InteropServices.In] int index);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			public virtual extern  string GetParameterNameAt([System.Runtime.InteropServices.In] int index);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
		}
		/// <summary>
		/// Another IE2Result implementation, so it can hold child results and be nested under other
		/// results. It also exposes two pushpin calls that return nothing.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.Guid("4D89C054-276F-4F25-AEB7-BACBF08AF32E")]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		public class E2PlaceResultClass : E2PlaceResult, IE2Result, IE2ObjectAdmin, IE2PlaceResult {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddResult([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Result pResult);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void RemoveResult([System.Runtime.InteropServices.In] int index);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void ShowPushpinWindow([System.Runtime.InteropServices.In] bool bShow);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void UpdatePushPin();
		}
		/// <summary>
		/// Wraps a native point made of three doubles. Because this class implements E2Point, its
		/// instances are what AddPoint on E2PolygonClass and E2PolylineClass accept.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		[System.Runtime.InteropServices.Guid("5659454A-DF1E-4CCD-90E2-D63B082E4D85")]
		public class E2PointClass : IE2Point, E2Point, IE2ObjectAdmin {
			/// <summary>
			/// The three coordinates are [In, Out] refs, so the caller initializes them and reads
			/// them back after the call. For example, variables set to 0 and passed here after
			/// SetCoordinates(1.0, 2.0, 0.0) come back holding what the native point reports.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void GetCoordinates([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double dX, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double dY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double dZ);
			/// <summary>
			/// All three coordinates are passed by value in one call. To change only dZ through
			/// this call, the current dX and dY must be passed along, for example after reading
			/// them with GetCoordinates.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void SetCoordinates([System.Runtime.InteropServices.In] double dX, [System.Runtime.InteropServices.In] double dY, [System.Runtime.InteropServices.In] double dZ);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
		}
		/// <summary>
		/// Wraps a native polygon built from vertices. A vertex is added either as three doubles or
		/// as an E2Point object, and is read or replaced by its vertex index.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.ClassInterface((short) 0)]
		[System.Runtime.InteropServices.TypeLibType((short) 2)]
		[System.Runtime.InteropServices.Guid("00F7EE57-3560-41D7-9FD5-6862F5E0F13D")]
		public class E2PolygonClass : IE2Polygon, E2Polygon, IE2ObjectAdmin {
			/// <summary>
			/// Adds a vertex from raw coordinates without creating a point object. AddPoint below
			/// takes the point-object form instead.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddCoordinate([System.Runtime.InteropServices.In] double dX, [System.Runtime.InteropServices.In] double dY, [System.Runtime.InteropServices.In] double dZ);
			/// <summary>
			/// Reads one vertex by index into [In, Out] refs that the caller must initialize.
			/// SetCoordinate and Point address vertices by the same index.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void GetCoordinate([System.Runtime.InteropServices.In] int vertex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double dX, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double dY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double dZ);
			/// <summary>
			/// Replaces the coordinates of the vertex at the given index. All three values are
			/// passed, so one axis cannot be changed on its own through this call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void SetCoordinate([System.Runtime.InteropServices.In] int vertex, [System.Runtime.InteropServices.In] double dX, [System.Runtime.InteropServices.In] double dY, [System.Runtime.InteropServices.In] double dZ);
			/// <summary>
			/// Takes the E2Point interface, marshaled as an interface pointer. An E2PointClass
			/// instance fits because it implements E2Point.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] E2Point pPoint);
			/// <summary>
			/// Returns the vertex as an E2Point through an [In, Out] ref, so the caller passes a
			/// variable and receives the interface pointer the native side writes. GetCoordinate
			/// takes the same vertex index and returns numbers instead.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Point([System.Runtime.InteropServices.In] int vertex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref E2Point ppPoint);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
		}
		/// <summary>
		/// Exposes the same vertex calls as E2PolygonClass with identical signatures. Code that
		/// builds one shape from coordinates or E2Point objects can build the other by swapping the
		/// class.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		[System.Runtime.InteropServices.Guid("15C3DAA5-1EEC-439D-AABC-D3C81C17A709")]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		public class E2PolylineClass : IE2Polyline, E2Polyline, IE2ObjectAdmin {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddCoordinate([System.Runtime.InteropServices.In] double dX, [System.Runtime.InteropServices.In] double dY, [System.Runtime.InteropServices.In] double dZ);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void GetCoordinate([System.Runtime.InteropServices.In] int vertex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double dX, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double dY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double dZ);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void SetCoordinate([System.Runtime.InteropServices.In] int vertex, [System.Runtime.InteropServices.In] double dX, [System.Runtime.InteropServices.In] double dY, [System.Runtime.InteropServices.In] double dZ);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] E2Point pPoint);
			/// <summary>
			/// As on the polygon, the point comes back through an [In, Out] ref, so the caller must
			/// pass a variable rather than a value.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Point([System.Runtime.InteropServices.In] int vertex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref E2Point ppPoint);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
		}
		/// <summary>
		/// Wraps a general result object. It combines the IE2Result tree calls, the IE2ObjectAdmin
		/// Initialize and ISupportErrorInfo, whose single method asks whether an interface reports
		/// rich error information.
		/// </summary>
		[System.Runtime.InteropServices.ComImport]
		[System.Runtime.InteropServices.ClassInterface((short)0)]
		[System.Runtime.InteropServices.Guid("FEA3F7B9-A3A7-4A5D-AFCD-11BF2E3F34D7")]
		[System.Runtime.InteropServices.TypeLibType((short)2)]
		public class E2ResultClass : IE2Result, E2Result, IE2ObjectAdmin, ISupportErrorInfo {
			/// <summary>
			/// Same AddResult shape as the other result classes, so a plain result can be the
			/// parent of any IE2Result.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void AddResult([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IE2Result pResult);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void RemoveResult([System.Runtime.InteropServices.In] int index);
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInfo);
			/// <summary>
			/// riid is a ref Guid, so it crosses as a pointer to the interface ID. The argument
			/// must be a variable, for example a local holding typeof(IE2Result).GUID.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern  void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In] ref System.Guid riid);
		}
	}
