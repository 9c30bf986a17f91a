namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The coclass ESRI.ArcGIS.TrackingAnalyst.UniqueValueTextRendererClass provides access to ESRI.ArcGIS.TrackingAnalyst.UniqueValueTextRenderer, ESRI.ArcGIS.TrackingAnalyst.IUniqueValueTextRenderer, ESRI.ArcGIS.Carto.IFeatureRenderer, ESRI.ArcGIS.Carto.IRotationRenderer, ESRI.ArcGIS.Carto.ITransparencyRenderer, ESRI.ArcGIS.Carto.ILegendInfo, ESRI.ArcGIS.Carto.ILevelRenderer, ESRI.ArcGIS.Carto.IRendererClasses, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone and ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN interfaces.
	/// </summary>
	[ComImport, Guid("F0FB1CFD-8F9A-4325-91A9-5CFEDBFBD3D3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UniqueValueTextRendererClass : ESRI.ArcGIS.TrackingAnalyst.UniqueValueTextRenderer,ESRI.ArcGIS.TrackingAnalyst.IUniqueValueTextRenderer,ESRI.ArcGIS.esriSystem.IClone,ESRI.ArcGIS.Carto.IFeatureRenderer,ESRI.ArcGIS.Carto.ILegendInfo,ESRI.ArcGIS.Carto.ILevelRenderer,ESRI.ArcGIS.Carto.IRendererClasses,ESRI.ArcGIS.Carto.IRotationRenderer,ESRI.ArcGIS.Carto.ITransparencyRenderer,ESRI.ArcGIS.esriSystem.IPersistStream,ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Every member of this ComImport class is an extern InternalCall, so the runtime routes
		/// the call to the created COM object. There is no managed body to change. Both strings go
		/// across as BSTRs, and a null string is passed as a null BSTR. Because PreserveSig is not
		/// set, a failing HRESULT surfaces as a COMException rather than a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddReferenceValue([In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string refValue);

		/// <summary>
		/// The value string is the lookup key that get_Heading, get_Label, get_Symbol and
		/// get_ReferenceValue take later. The symbol is passed as a COM interface pointer, not as a
		/// copy of managed data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddValue([In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string Heading, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);

		/// <summary>
		/// This is the indexed getter of a parameterised COM property. C# cannot declare indexed
		/// properties, so it appears as a get_/set_ pair keyed by an int index. The returned BSTR
		/// is converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Field([In] int index);

		/// <summary>
		/// This is the setter half of the indexed Field property. It takes the same index as
		/// get_Field, and the new text goes last as pVal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Field([In] int index, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// The flag is sent per field index alongside set_Field. It is a setter only: no getter is
		/// declared for reading it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_FieldType([In] int index, [In] bool A_2);

		/// <summary>
		/// This is keyed by a value string rather than an index. The heading returned is the one
		/// stored for that exact value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Heading([In, MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// This takes the value key first and the new heading second. Swapping the two strings
		/// still compiles, because both are BStr strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Heading([In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// This is keyed by the same value string used in AddValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Label([In, MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// This takes the value key first and the new label as pVal. As with the heading, the order
		/// of the two strings is not checked by the compiler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Label([In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// This is a getter only. Reference values are written through AddReferenceValue, which has
		/// no matching setter here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ReferenceValue([In, MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// Unlike RemoveValue, this takes no key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllValues();

		/// <summary>
		/// This takes the same value string that was used as the key in AddValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveValue([In, MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// This returns a COM interface pointer wrapped in a runtime callable wrapper, keyed by the
		/// value string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.ISymbol get_Symbol([In, MarshalAs(UnmanagedType.BStr)] string Value);

		/// <summary>
		/// The value key comes first and the symbol second, passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Symbol([In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pVal);

		/// <summary>
		/// This is index-based, unlike the value-keyed accessors above. It returns the value string
		/// stored at that position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Value([In] int index);

		/// <summary>
		/// This is the setter half of the indexed Value property. It takes the index first and the
		/// new value second.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int index, [In, MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// The result is typed as IClone. Callers need a cast or a QueryInterface to reach the
		/// renderer interfaces on the copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// This copies state from src into this object, so it runs in the opposite direction to
		/// Clone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// The return type is bool and is marshalled as a COM boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// This is declared separately from IsEqual and takes the same IClone argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Both the feature class and the display are passed as interface pointers. The result is a
		/// COM boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass featClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		/// <summary>
		/// The query filter is passed in as an interface pointer, and this method returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareFilter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter);

		/// <summary>
		/// DrawPhase is an enum passed by value. TrackCancel is passed alongside the cursor and the
		/// display as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

		/// <summary>
		/// This is keyed by a feature rather than a value string, and it returns a symbol interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.ISymbol get_SymbolByFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);

		/// <summary>
		/// This is the indexed getter of a per-phase boolean, keyed by the draw-phase enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_RenderPhase([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase);

		/// <summary>
		/// This is a setter only: the exclusion set cannot be read back through this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ExclusionSet([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureIDSet A_1);

		/// <summary>
		/// Use this count as the upper bound when calling get_LegendGroup.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_LegendGroupCount();

		/// <summary>
		/// Unlike most index parameters here, Index is not marked In. As a by-value int, it
		/// marshals the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.ILegendGroup get_LegendGroup(int Index);

		/// <summary>
		/// This returns an interface pointer, and the method takes no argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Carto.ILegendItem get_LegendItem();

		/// <summary>
		/// This is the getter of a boolean property whose setter follows.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_SymbolsAreGraduated();

		/// <summary>
		/// This is the setter of the same boolean property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SymbolsAreGraduated([In] bool SymbolsAreGraduated);

		/// <summary>
		/// This is a setter only, with no getter declared here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_CurrentDrawLevel([In] int A_1);

		/// <summary>
		/// MarshalAs Struct marks the return as a VARIANT, which arrives as a managed object.
		/// Callers must cast it to the array type they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_LevelArray();

		/// <summary>
		/// Use this count as the upper bound for the Index passed to get_Class and get_WhereClause.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ClassCount();

		/// <summary>
		/// Index selects one of get_ClassCount classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Class([In] int Index);

		/// <summary>
		/// This takes the same class index as get_Class, together with the table against which the
		/// clause is built.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_WhereClause([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable Table);

		/// <summary>
		/// This is the getter half of the rotation field name, returned as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_RotationField();

		/// <summary>
		/// This is the setter half of the rotation field name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_RotationField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// The enum is returned by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Carto.esriSymbolRotationType get_RotationType();

		/// <summary>
		/// This is the setter for the rotation type enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_RotationType([In] ESRI.ArcGIS.Carto.esriSymbolRotationType Type);

		/// <summary>
		/// This is the getter half of the transparency field name, returned as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_TransparencyField();

		/// <summary>
		/// This is the setter half of the transparency field name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_TransparencyField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// The Guid is written to the out parameter rather than returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		/// <summary>
		/// The signature is void, so the result cannot be read from the return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// The stream is passed as an interface pointer, and the object's state is read from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int flag rather than a bool, so pass zero or nonzero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size arrives in the out struct rather than as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This takes the version enum and returns a COM boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// MarshalAs Struct makes the return a VARIANT, surfaced as a managed object that callers
		/// must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		extern ESRI.ArcGIS.Carto.IFeatureIDSet ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// DispInterface _DTemporalReferenceEvents
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7CD99B80-7C51-11D5-B7F2-00010265ADC5")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)] 
	public interface _DTemporalReferenceEvents
	{
		/// <summary>
		/// DISPID: 1
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void OnUpdate([MarshalAs(UnmanagedType.Interface)] ITemporalReference piTemporalRef);

		/// <summary>
		/// DISPID: 2
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void OnChange([MarshalAs(UnmanagedType.Interface)] ITemporalReference piTemporalRef);
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// DispInterface _IGatewayStatisticsEvent
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("BA961E74-EB45-4A1E-8D5A-CE00357AC209")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)] 
	public interface _IGatewayStatisticsEvent
	{
		/// <summary>
		/// DISPID: 1
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void OnGatewayStatistics();
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// DispInterface _IPlugInEvents
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("CC018A0E-24FB-11D4-B34C-00104BA2ABCC")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)] 
	public interface _IPlugInEvents
	{
		/// <summary>
		/// DISPID: 1
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void OnDisconnect();

		/// <summary>
		/// DISPID: 2
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void OnMessage();
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The _IGatewayStatisticsEvent_OnGatewayStatisticsEventHandler delegate represents the method that will handle the _IGatewayStatisticsEvent.OnGatewayStatistics event.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IGatewayStatisticsEvent_OnGatewayStatisticsEventHandler();
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The _IPlugInEvents_OnDisconnectEventHandler delegate represents the method that will handle the _IPlugInEvents.OnDisconnect event.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPlugInEvents_OnDisconnectEventHandler();
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The _IPlugInEvents_OnMessageEventHandler delegate represents the method that will handle the _IPlugInEvents.OnMessage event.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IPlugInEvents_OnMessageEventHandler();
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Interface _ITemporalReferenceEvents
	/// </summary>
	[ComImport]
	[Guid("78C74228-17CF-11D5-B7CF-00010265ADC5")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ITemporalReferenceEvents
	{
		/// <summary>
		/// Slot order matters here. This is an IUnknown-based interface, so the runtime binds each
		/// method to a vtable slot by its position. OnUpdate must stay first and OnChange second.
		/// Reordering, inserting or removing a member shifts every later slot and sends calls to
		/// the wrong native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnUpdate([In, MarshalAs(UnmanagedType.Interface)] ITemporalReference piTemporalRef);

		/// <summary>
		/// This must remain the second slot after OnUpdate, matching the dispatch interface's
		/// DispId 2. Unlike the dispatch form, it is bound by position rather than by dispatch id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnChange([In, MarshalAs(UnmanagedType.Interface)] ITemporalReference piTemporalRef);
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The _ITemporalReferenceEvents_OnUpdateEventHandler delegate represents the method that will handle the _ITemporalReferenceEvents.OnUpdate event.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ITemporalReferenceEvents_OnUpdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] ITemporalReference piTemporalRef);
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The _ITemporalReferenceEvents_OnChangeEventHandler delegate represents the method that will handle the _ITemporalReferenceEvents.OnChange event.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ITemporalReferenceEvents_OnChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] ITemporalReference piTemporalRef);
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.EmailPropertyMode enumeration specifies what Email Property Mode a client uses to either query the broker to get the necessary property, or pass it to the broker so it can send the email message.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("BB87BDD8-B62D-4982-9927-D85ABDC0DE0E")]public enum enumEmailPropertyMode : int
	{
		/// <summary>
		/// Send the exchange profile to the broker.
		/// </summary>
		enumEmailPropertyExchangeProfile = 1,
		/// <summary>
		/// Send the exchange server to the broker.
		/// </summary>
		enumEmailPropertyExchangeServer = 2
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.AMServercommands enumeration specifies AMS commands that can be sent from a client to the server. These commands are typically and Administration Connection command, or a broker configuration command, and are used by AMS clients like ArcCatalog.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("A882B830-6819-11D6-B849-00010265ADC5")]public enum enumAMServercommands : int
	{
		/// <summary>
		/// Shut down the broker.
		/// </summary>
		cmdSHUTDOWN = 100,
		/// <summary>
		/// List all current client connections.
		/// </summary>
		cmdLISTALLCLIENTS = 103,
		/// <summary>
		/// List all dataset definitions.
		/// </summary>
		cmdLISTALLDATASETDEFS = 106,
		/// <summary>
		/// Check in a dataset definition.
		/// </summary>
		cmdCHECKINDATASETDEF = 109,
		/// <summary>
		/// Remove a dataset definition.
		/// </summary>
		cmdREMOVEDATASETDEF = 110,
		/// <summary>
		/// Check out a dataset definition.
		/// </summary>
		cmdCHECKOUTDATASETDEF = 111,
		/// <summary>
		/// Undo check out of a dataset defintition.
		/// </summary>
		cmdUNDOCHECKOUTDATASETDEF = 112,
		/// <summary>
		/// Disconnect a client from the broker.
		/// Usually used for Administration Connections.
		/// </summary>
		cmdDISCONNECTBROKER = 114,
		/// <summary>
		/// Turn on debugging on the broker.
		/// Usually used for Administration Connections.
		/// </summary>
		cmdLOGDEBUG = 120,
		/// <summary>
		/// List library objects by category.
		/// </summary>
		cmdLISTLIBRARYBYCATEGORY = 130,
		/// <summary>
		/// Check in a library object.
		/// </summary>
		cmdCHECKINLIBOBJECT = 131,
		/// <summary>
		/// Check out a library object.
		/// </summary>
		cmdCHECKOUTLIBOBJECT = 132,
		/// <summary>
		/// Remove a library object.
		/// </summary>
		cmdREMOVELIBOBJECT = 133,
		/// <summary>
		/// Undo check out of a library object.
		/// </summary>
		cmdUNDOCHECKOUTLIBOBJECT = 134,
		/// <summary>
		/// Configure the broker.
		/// </summary>
		cmdPLUGINCONFIGURE = 140,
		/// <summary>
		/// Store actions.
		/// </summary>
		cmdSTOREACTIONS = 150,
		/// <summary>
		/// Retrieve actions.
		/// </summary>
		cmdRETRIEVEACTIONS = 151,
		/// <summary>
		/// Set a security provider on the broker.
		/// </summary>
		cmdSETSECURITYPROVIDER = 152,
		/// <summary>
		/// Retrieve the security provider on the broker.
		/// </summary>
		cmdGETSECURITYPROVIDER = 153,
		/// <summary>
		/// Retrieve the broker configuration info.
		/// </summary>
		cmdRETRIEVECFGINFO = 155,
		/// <summary>
		/// Store broker configuration info.
		/// </summary>
		cmdSTORECFGINFO = 157,
		/// <summary>
		/// Validate a user.
		/// </summary>
		cmdVALIDATEUSER = 190,
		/// <summary>
		/// List tracking services.
		/// </summary>
		cmdLISTTRACKINGSERVICES = 200,
		/// <summary>
		/// Check in tracking services.
		/// </summary>
		cmdCHECKINTRACKINGSERVICE = 202,
		/// <summary>
		/// Remove tracking services.
		/// </summary>
		cmdREMOVETRACKINGSERVICE = 204,
		/// <summary>
		/// Check out tracking service.
		/// </summary>
		cmdCHECKOUTTRACKINGSERVICE = 206,
		/// <summary>
		/// Undo check out for tracking service.
		/// </summary>
		cmdUNDOCHECKOUTTRACKINGSERVICE = 208,
		/// <summary>
		/// Update the action environment.
		/// </summary>
		cmdUPDATEACTIONENVIRONMENT = 209
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.cjmktCatalogErrors enumeration specifies all the errors the Catalog can return to applications using the GP service.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("51260BF0-2975-11D7-B86A-00010265ADC5")]public enum cjmktCatalogErrors
	{
		/// <summary>
		/// Catalog is closed.
		/// </summary>
		E_CATALOG_CATALOGCLOSE = -2147221248
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumColumnType enumeration specifies the internal types Column objects can be in order to be passed to ESRI.ArcGIS.TrackingAnalyst.IRecordSetConflict or ESRI.ArcGIS.TrackingAnalyst.IRecordSetDiff.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("987A7D70-54DF-11D6-B841-00010265ADC5")]public enum enumColumnType : int
	{
		/// <summary>
		/// Integer that fits into 32 bits.
		/// </summary>
		colINTEGER = 1,
		/// <summary>
		/// A 64 bit floating point number
		/// </summary>
		colDOUBLE = 2,
		/// <summary>
		/// A date with a resolution of one day.
		/// </summary>
		colDATE = 3,
		/// <summary>
		/// A date with a resolution of milliseconds.
		/// </summary>
		colTIMESTAMP = 4,
		/// <summary>
		/// An 80 character string.
		/// </summary>
		colSTRING = 5,
		/// <summary>
		/// A 64 character string.
		/// </summary>
		colSTRING64 = 6,
		/// <summary>
		/// A 256 character string.
		/// </summary>
		colSTRING256 = 7,
		/// <summary>
		/// A 512 character string.
		/// </summary>
		colSTRING512 = 8,
		/// <summary>
		/// A boolean value
		/// </summary>
		colBOOLEAN = 9,
		/// <summary>
		/// A place holder for objects not currently supported by the API.
		/// </summary>
		colOBJECT = 10,
		/// <summary>
		/// A one character string.
		/// </summary>
		colSTRING1 = 11,
		/// <summary>
		/// A four character string.
		/// </summary>
		colSTRING4 = 12,
		/// <summary>
		/// A 8 character string.
		/// </summary>
		colSTRING8 = 13,
		/// <summary>
		/// A 16 character string.
		/// </summary>
		colSTRING16 = 14,
		/// <summary>
		/// A 32 character string.
		/// </summary>
		colSTRING32 = 15,
		/// <summary>
		/// A Point shape type.
		/// </summary>
		colGEOMETRYPOINT = 16,
		/// <summary>
		/// A polyline shape type.
		/// </summary>
		colGEOMETRYPOLYLINE = 17,
		/// <summary>
		/// A polygon shape type.
		/// </summary>
		colGEOMETRYPOLYGON = 18
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumDefaultDateFormat enumeration specifies how the Action API will format dates when the date is not recognized as being within a message or feature.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("C90E79A2-7AA2-11D6-B84D-00010265ADC5")]public enum enumDefaultDateFormat : int
	{
		/// <summary>
		/// Interpret the date as as a number. 1/1/1900 is date 1.
		/// </summary>
		enumBinary = 0,
		/// <summary>
		/// Interpret the date as a string format. 1/1/1900 is date 1.
		/// </summary>
		enumString = 1,
		/// <summary>
		/// Interpret the data as an offset from the OLE epoch date of 12/30/1899.
		/// </summary>
		enumOLEDate = 2
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumActionAppType specifies whether the application using the Action API is an ArcMap, a ArcCatalog, or ArcSDE Map Server.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("2864C12C-8735-4CA8-87F6-DD79E692078E")]public enum enumActionAppType : int
	{
		/// <summary>
		/// The application type is unknown.
		/// </summary>
		enumAppIsUnknown = 0,
		/// <summary>
		/// The application uses the Action API from within ArcMap.
		/// </summary>
		enumAppIsArcMap = 1,
		/// <summary>
		/// The application uses the Action API from within ArcCatalog.
		/// </summary>
		enumAppIsArcCatalog = 2,
		/// <summary>
		/// The application uses the Action API from within ArcSDE Map Server.
		/// </summary>
		enumAppIsServerUtility = 3
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumDebugPriorities specifies the various debug levels for the AMS broker.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("93C5D6EC-7B62-43F5-9F85-9F661B199AEE")]public enum enumDebugPriorities : int
	{
		/// <summary>
		/// Error debugging.
		/// </summary>
		dbgERROR = 0,
		/// <summary>
		/// Warning debugging.
		/// </summary>
		dbgWARNING = 2,
		/// <summary>
		/// Info debugging.
		/// </summary>
		dbgINFO = 4,
		/// <summary>
		/// Info debugging II.
		/// </summary>
		dbgINFO2 = 6,
		/// <summary>
		/// Info debugging III.
		/// </summary>
		dbgINFO3 = 8,
		/// <summary>
		/// Info debugging IV.
		/// </summary>
		dbgINFO4 = 9
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumDirection specifies which way data should be played back.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("4C561A31-1651-11D6-B82F-00010265ADC5")]public enum enumDirection : int
	{
		/// <summary>
		/// Playback will be in forward chronological order.
		/// </summary>
		enumForward = 0,
		/// <summary>
		/// Playback will be in reverse chronological order.
		/// </summary>
		enumReverse = 1
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumFilter specifies how an Action should be filted: ie should it permit the Fiter, or deny the Filter.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("2864C125-8778-4CF8-88F6-DD79E692078E")]public enum enumFilter : int
	{
		/// <summary>
		/// A filter has not been specified on the Action.
		/// </summary>
		enumUnspecified = 0,
		/// <summary>
		/// The Action will permit the Filter (typically means only messages matching the Filter will be sent to the client).
		/// </summary>
		enumPermit = 1,
		/// <summary>
		/// The Action will deny the Filter (typically means no messages matching the Filter will be sent to the client).
		/// </summary>
		enumDeny = 2
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumInfinity defines the default time extent. May no longer be set, as this is default.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("C90E79A7-7AA2-11D6-B84D-00010265ADC5")]public enum enumInfinity : int
	{
		/// <summary>
		/// The default time extent during startup.
		/// </summary>
		dInfinity = -999999
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumActionProcessingType determines how the Action will process messages. Either it will call ISetAction.Process or ISetAction.ProcessMessage, or when it has no pending tasks it will call ISetAction.OnIdle.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("2864C125-8346-4CF8-88F6-DD79E692078E")]public enum enumActionProcessingType : int
	{
		/// <summary>
		/// The action is idle, time will be spent in ISetAction.OnIdle in order to free up shared resources.
		/// </summary>
		enumIdle = 0,
		/// <summary>
		/// The action will process data by calling IFeatureSetAction.Process.
		/// </summary>
		enumProcessingFeature = 1,
		/// <summary>
		/// The action will process data by calling IMessageSetAction.Process.
		/// </summary>
		enumProcessingDataMessage = 2
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumConnectionStatus specifies the status of a clients connection to the AMS broker.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[Guid("987A7D73-54DF-11D6-B841-00010265ADC5")]public enum enumConnectionStatus : int
	{
		/// <summary>
		/// This connection has not yet been opened.
		/// </summary>
		UNCONNECTED = 100,
		/// <summary>
		/// The connection is connected.
		/// </summary>
		CONNECTED = 101,
		/// <summary>
		/// The connection has been disconnected.
		/// </summary>
		DISCONNECTED = 102,
		/// <summary>
		/// The connection is disabled and can not be used.
		/// </summary>
		DISABLED = 103,
		/// <summary>
		/// The connection is in the process of being disconnected.
		/// </summary>
		DISCONNECTING = 104
	}
}

namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System;
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
    using ESRI.ArcGIS;

	/// <summary>
	/// The ESRI.ArcGIS.TrackingAnalyst.enumCatalogAction specifies the Catalog action.

	/// </summary>
	/// <remarks><para>An enumeration is a set of alternate values, the members of which are invariant for the lifetime of a program. Use enumerations to store and manipulate such data in a more meaningful fashion. You can use the enumeration keyword, enum, to include a named enumeration.</para></remarks>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted)]
	[Guid("2DB5D8A0-85B5-11D7-B877-00010265ADC5")]public enum enumCatalogAction
	{
		/// <summary>
		/// Add a folder to the catalog.
		/// </summary>
		enumCatalogAddFolder,
		/// <summary>
		/// Remove a folder from the catalog.
		/// </summary>
		enumCatalogRemoveFolder,
		/// <summary>
		/// Find the associated folder from a GP Server.
		/// </summary>
		enumCatalogFindFolder
	}
}
