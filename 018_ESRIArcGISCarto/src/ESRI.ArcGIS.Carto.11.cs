/*
 * Declares managed views of COM interfaces and event delegates for map documents and graphics:
 * document metadata and previews, a dot density renderer legend, dynamic map start and finish
 * callbacks, edit templates and their factory, and graphic elements with a collection that holds
 * them. No member has a body, so calls made through these interfaces on COM objects go through the
 * runtime's interop layer. That layer finds each interface by its GUID. Each interface is
 * IUnknown-based, so the order of members in each declaration fixes the vtable slot that is
 * called, and members must not be reordered, inserted or removed. IDocumentInfo3 builds on
 * IDocumentInfo2 by redeclaring its members first, and IEditTemplateFactory.Create hands back
 * IEditTemplate objects, which ties the template pair together.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The GUID is what the runtime passes to QueryInterface when a COM object is cast to this
	/// interface, so it must match the native interface exactly; FOleAutomation marks the interface
	/// as limited to automation-compatible types such as BSTR and VARIANT_BOOL.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[global::System.Runtime.InteropServices.Guid("d3e5c54f-2a84-11d4-9ff2-00c04f6bc78e")]
	public interface IDocumentInfo2
	{
		/// <summary>
		/// A property's get and set take consecutive vtable slots in declaration order; the DispId
		/// is metadata for late-bound callers and does not choose the slot used for calls through
		/// this IUnknown interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678272)]
		string DocumentTitle { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		/// <summary>
		/// The getter's return value and the setter's argument are both marshaled as BSTR, and In
		/// on the setter parameter means the string only flows into the native side.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678274)]
		string Subject { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678276)]
		string Author { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		/// <summary>
		/// The same BSTR get and set pattern as the properties above, so each string property here
		/// uses two slots.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678278)]
		string Category { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678280)]
		string Comments { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678282)]
		string Keywords { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678284)]
		string HyperlinkBase { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		/// <summary>
		/// With no MarshalAs, the bool uses the COM interop default, VARIANT_BOOL, for both the
		/// getter and the setter.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678286)]
		bool SavePreview { get; [param: global::System.Runtime.InteropServices.In()]set; }
	}
}
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Every IDocumentInfo2 member is redeclared with new, in the same order and with the same
	/// DispIds, before the additions. Interop does not carry inherited slots into a derived COM
	/// interface, so dropping or reordering these lines would shift every later slot and call the
	/// wrong native method.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[global::System.Runtime.InteropServices.Guid("8BCB734E-6D92-4C17-BEB3-9B0E7CF3724E")]
	public interface IDocumentInfo3 : IDocumentInfo2
	{
		/// <summary>
		/// The new modifier hides the inherited IDocumentInfo2.DocumentTitle; a caller holding
		/// IDocumentInfo3 binds to this slot, while the base declaration still serves
		/// IDocumentInfo2 callers.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678272)]
		new string DocumentTitle { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678274)]
		new string Subject { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678276)]
		new string Author { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678278)]
		new string Category { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678280)]
		new string Comments { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678282)]
		new string Keywords { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		[global::System.Runtime.InteropServices.DispId(1610678284)]
		new string HyperlinkBase { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		/// <summary>
		/// This is the last redeclared base member; everything below it is new to this interface
		/// and must stay after it to keep the vtable layout.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678286)]
		new bool SavePreview { get; [param: global::System.Runtime.InteropServices.In()]set; }
		/// <summary>
		/// Credits follows the same read and write BSTR pattern as the inherited strings.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678288)]
		string Credits { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; [param: global::System.Runtime.InteropServices.In()]
		[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]set; }
		/// <summary>
		/// This second writable bool also uses the default VARIANT_BOOL marshaling.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678290)]
		bool RelativePaths { get; [param: global::System.Runtime.InteropServices.In()]set; }
		/// <summary>
		/// Name, Path and Folder have only getters, so their values cannot be assigned through this
		/// interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678292)]
		string Name { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; }
		[global::System.Runtime.InteropServices.DispId(1610678293)]
		string Path { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; }
		[global::System.Runtime.InteropServices.DispId(1610678294)]
		string Folder { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]get; }
		/// <summary>
		/// UnmanagedType.Struct marshals the result as a VARIANT, so callers receive a boxed object
		/// and must test its runtime type before treating it as a date.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678295)]
		object DateSaved { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]get; }
		/// <summary>
		/// Returned as a VARIANT like DateSaved; the declared type is object, so callers cannot
		/// rely on a particular CLR type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678296)]
		object DatePrinted { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]get; }
		/// <summary>
		/// This is the last slot of the interface; further members can only be added after it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1610678297)]
		object DateExported { [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]get; }
	}
}
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Neither method is marked PreserveSig, so a failing HRESULT from the native call surfaces in
	/// managed code as an exception rather than as a return value.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[global::System.Runtime.InteropServices.Guid("efe86eff-4c92-47b8-af1b-2d7ded932e24")]
	public interface IDocumentPreview
	{
		/// <summary>
		/// Takes no arguments and returns nothing, so success is signaled only by the absence of an
		/// exception.
		/// </summary>
		void CreatePreview();
		/// <summary>
		/// Occupies the slot after CreatePreview; swapping the two lines would swap which native
		/// method each name calls.
		/// </summary>
		void DeletePreview();
	}
}
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// An interface with a single vtable slot, identified only by its GUID.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[global::System.Runtime.InteropServices.Guid("9c7776b7-0421-11d4-9f7c-00c04f6bc709")]
	public interface IDotDensityRenderer
	{
		/// <summary>
		/// Parameterless and void, so nothing is returned to the caller and failures arrive as
		/// exceptions.
		/// </summary>
		void CreateLegend();
	}
}
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComVisible(false) keeps this managed delegate type out of any type library exported from the
	/// assembly; both arguments arrive marshaled as interface pointers, one typed IDisplay and one
	/// IDynamicDisplay.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDynamicMapEvents_DynamicMapFinishedEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDynamicDisplay dynamicDisplay);
}
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Has exactly the same parameter list as the finished handler, so one method can be attached
	/// to both events when it does not need to tell them apart.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IDynamicMapEvents_DynamicMapStartedEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDynamicDisplay dynamicDisplay);
}
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The four methods below occupy four consecutive slots in this order.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[global::System.Runtime.InteropServices.Guid("0952f6c1-5e9d-4e2e-bc99-ed55bcc4c6ce")]
	public interface IEditTemplate
	{
		void ClearDefaultValues();
		/// <summary>
		/// Value is marshaled as a VARIANT, so any boxed COM-compatible value can be passed for the
		/// field named by Field; initDefaultValues is passed in by value as a VARIANT_BOOL.
		/// </summary>
		void SetDefaultValue([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Field, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.In()]bool initDefaultValues);
		/// <summary>
		/// Takes an IFeature, which is why the file imports ESRI.ArcGIS.Geodatabase.
		/// </summary>
		void SetDefaultValues([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
		/// <summary>
		/// Both arrays come back through out parameters with no MarshalAs, so they use the default
		/// interop array marshaling and the caller does not allocate them first.
		/// </summary>
		void ReadAllDefaults(out string[] fieldNames, out object[] Values);
	}
}
namespace ESRI.ArcGIS.Carto
{
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[global::System.Runtime.InteropServices.Guid("a423e23d-a43b-42b0-9815-1cb559f5a2e8")]
	public interface IEditTemplateFactory
	{
		/// <summary>
		/// The returned template is marshaled as an interface pointer, and the Layer argument goes
		/// in the same way while Name goes in as a BSTR.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IEditTemplate Create([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
	}
}
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The six methods come first and the two properties after them, so the property slots follow
	/// Deactivate.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[global::System.Runtime.InteropServices.Guid("9b001319-9ed7-11d0-859e-0800091a2a72")]
	public interface IElement
	{
		/// <summary>
		/// Bounds and outline are caller-supplied objects passed In, and the method returns void,
		/// so any result has to be written into those objects; the caller must create them before
		/// the call.
		/// </summary>
		void QueryBounds([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		void QueryOutline([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);
		/// <summary>
		/// The three doubles are passed by value, and the bool result uses VARIANT_BOOL marshaling
		/// by default.
		/// </summary>
		bool HitTest([System.Runtime.InteropServices.In()]double x, [System.Runtime.InteropServices.In()]double y, [System.Runtime.InteropServices.In()]double Tolerance);
		/// <summary>
		/// Passes an ITrackCancel alongside the display, both as interface pointers.
		/// </summary>
		void Draw([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
		/// <summary>
		/// Activate and Deactivate sit in adjacent slots in this order; only Activate takes a
		/// display.
		/// </summary>
		void Activate([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
		void Deactivate();
	    /// <summary>
	    /// This property has no DispId or MarshalAs and relies on default interface marshaling; its
	    /// get and set still take the next two slots.
	    /// </summary>
	    ESRI.ArcGIS.Geometry.IGeometry Geometry { get; set; }
	    /// <summary>
	    /// Locked is the last pair of slots; its bool uses the default VARIANT_BOOL marshaling.
	    /// </summary>
	    bool Locked { get; set; }
	}
}
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Add, QueryItem, Clear and Remove take four slots in this order.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[global::System.Runtime.InteropServices.Guid("ce8f3971-e9be-11d1-a232-080009b6f22b")]
	public interface IElementCollection
	{
		/// <summary>
		/// Optional with DefaultParameterValue(-1) lets callers omit LinkedFeatureID, and the
		/// compiler then passes -1 to the native Add.
		/// </summary>
		void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IElement Element, [System.Runtime.InteropServices.In()]
		[System.Runtime.InteropServices.Optional()]
		[System.Runtime.InteropServices.DefaultParameterValue(-1)]
		int LinkedFeatureID);
		/// <summary>
		/// Index is passed by value, while the element and its linked id both come back through out
		/// parameters; the element arrives as an interface pointer.
		/// </summary>
		void QueryItem([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IElement Element, [System.Runtime.InteropServices.Out()]
		[System.Runtime.InteropServices.Optional()]
		[System.Runtime.InteropServices.DefaultParameterValue(0)]
		out int LinkedFeatureID);
		/// <summary>
		/// Takes no arguments, so it cannot target part of the collection.
		/// </summary>
		void Clear();
		/// <summary>
		/// Identifies the element to remove by its interface reference rather than by index, unlike
		/// QueryItem.
		/// </summary>
		void Remove([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IElement Element);
	}
}
