/*
 * Declares managed wrappers for two COM coclasses: a line-properties property page and a linear
 * dimension constructor. Each class is ComImport with a fixed GUID, so constructing one with new
 * makes the runtime create the COM object registered under that CLSID. Each extern InternalCall
 * member has no managed body; the runtime forwards the call through the matching COM interface,
 * and a failing HRESULT comes back as an exception. ClassInterfaceType.None means no class
 * interface is generated, so callers work through the listed interfaces. The wrappers hold no
 * state of their own, so any state and any required call order belong to the COM object.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The LinePropertiesPropertyPage coclass exposes the following interfaces:
	/// - ISymbolPropertyPage
	/// - IPropertyPage
	/// - IPropertyPageContext
	/// - IComPropertyPage
	/// - IComPropertyPage2
	/// </summary>
	[TypeLibType(2)]
	[Guid("56E245C0-060B-11D2-9767-0080C7E04196")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class LinePropertiesPropertyPageClass : LinePropertiesPropertyPage, IPropertyPage, IPropertyPageContext, ISymbolPropertyPage, IComPropertyPage2, IComPropertyPage
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPropertyPageSite pPageSite);

		/// <summary>
		/// This is the overload taking the parent handle, rectangle and modal flag. The handle and
		/// rectangle travel as pointers to native structs. bModal is an int, so pass 0 or nonzero
		/// rather than a bool. The parameterless Activate further down is a separate overload that
		/// returns a handle instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate(
			[In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] 
			ref _RemotableHandle hWndParent, 
			[In] 
			ref tagRECT pRect, 
			[In] 
			int bModal);

		/// <summary>
		/// Both IComPropertyPage interfaces implement Deactivate explicitly, so this public method
		/// serves only the remaining interfaces that declare a parameterless Deactivate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		/// <summary>
		/// The COM object fills the struct through the out pointer, so the caller does not need to
		/// initialise it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(
			out tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// ppUnk is passed by reference as one IUnknown pointer, so this signature carries a single
		/// object reference. cObjects is handed to the COM side unchanged. The ISet overload below
		/// is the form used by IComPropertyPage2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects(
			[In] 
			uint cObjects, 
			[In, MarshalAs(UnmanagedType.IUnknown)] 
			ref object ppUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show(
			[In] 
			uint nCmdShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move(
			[In] 
			ref tagRECT pRect);

		/// <summary>
		/// Declared void, so the caller gets no value back and only a failure HRESULT surfaces, as
		/// an exception. The IsPageDirty properties of the two IComPropertyPage interfaces below
		/// return a bool instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();

		/// <summary>
		/// The IComPropertyPage and IComPropertyPage2 versions of Apply are explicit, so a call on
		/// the class itself binds here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();

		/// <summary>
		/// The directory is marshalled as a null-terminated UTF-16 pointer that is only valid for
		/// the duration of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help(
			[In, MarshalAs(UnmanagedType.LPWStr)] 
			string pszHelpDir);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator(
			[In] 
			ref tagMSG pMsg);

		/// <summary>
		/// The argument is marshalled as a VARIANT, because UnmanagedType.Struct on object means
		/// VARIANT. That parameter type is what separates this overload from the ISet overload
		/// below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object unkArray);

		/// <summary>
		/// Both the argument and the result cross as VARIANTs, so the returned object is whatever
		/// managed type the runtime maps the returned VARIANT to.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object CreateCompatibleObject(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object kind);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object theObject);

		/// <summary>
		/// The marshaler turns the returned BSTR into a managed string and frees the native copy,
		/// so the caller owns no native memory.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetHelpFile(
			[In] 
			int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId(
			[In] 
			int controlID);

		/// <summary>
		/// The IComPropertyPage and IComPropertyPage2 Cancel methods are explicit, so calling
		/// Cancel on the class reaches this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		
		// The following functions wrap the IComPropertyPage2 members
		
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Activate();

		/// <summary>
		/// Explicit because its signature matches the public Deactivate. It is reachable only after
		/// casting to IComPropertyPage2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		
		/// <summary>
		/// This overload is public, so calling Applies with an ISet on the class binds here.
		/// IComPropertyPage's version is explicit further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies(
			[In, MarshalAs(UnmanagedType.Interface)] 
			ISet Objects);

		/// <summary>
		/// This is the ISet form of SetObjects. IComPropertyPage's identical signature is declared
		/// explicitly below, so only a cast reaches that one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects(
			[In, MarshalAs(UnmanagedType.Interface)] 
			ISet Objects);

		/// <summary>
		/// The parameterless Show sits beside Show(uint) above. Overload resolution picks between
		/// them by argument count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();

		/// <summary>
		/// Explicit, because the class already has a public Apply with this signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();

		/// <summary>
		/// Returns a bool straight from the COM object. These wrappers do no checking before or
		/// after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
		
		// The following functions wrap the IComPropertyPage members

		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IComPropertyPage.Activate();

		/// <summary>
		/// The IComPropertyPage members from here on are all explicit, so they can coexist with the
		/// public IComPropertyPage2 members of the same signatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage.Applies(
			[In, MarshalAs(UnmanagedType.Interface)] 
			ISet Objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.SetObjects(
			[In, MarshalAs(UnmanagedType.Interface)] 
			ISet Objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Hide();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// An indexer keyed by controlID. The IComPropertyPage counterpart below is a
        /// get_HelpContextID method rather than an indexer, so the same lookup has two call shapes
        /// depending on the interface.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The getter and setter both marshal the title as a BSTR. Setting copies the managed
        /// string into a native BSTR for the call.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Set-only, so the site can be handed to the page but not read back through this
        /// interface.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Unlike the void IsPageDirty method above, this exposes the dirty state as a bool.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The method-call form of the help-context lookup that IComPropertyPage2 exposes as an
        /// indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// The IComPropertyPage properties repeat the IComPropertyPage2 set. They are reachable
        /// only through an IComPropertyPage reference.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Set-only here as well, and marshalled as a COM interface pointer.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
	
	/// <summary>
	/// The LinearConstructorClass coclass exposes the following interfaces:
	/// - IDimensionConstructor
	/// - ISupportErrorInfo
	/// </summary>
	[Guid("AD2D0FD2-DEF7-4017-A158-27804B0C9A74")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class LinearConstructorClass : LinearConstructor, IDimensionConstructor, ISupportErrorInfo
	{

		// The following functions wrap the IDimensionConstructor members

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ConstructDimension(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionFeature Feature, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry Geometry, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionStyle Style);

		/// <summary>
		/// The extension is passed as a COM interface pointer. A managed object given here is
		/// exposed to COM through a wrapper that the runtime creates.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Startup(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionEditExtension Extension);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		/// <summary>
		/// The returned pointer arrives wrapped in a runtime callable wrapper, which keeps the COM
		/// object alive until the wrapper is released.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern IDisplayFeedback CreateFeedback();

		/// <summary>
		/// The point and style cross as interface pointers. Nothing here enforces that
		/// CreateFeedback was called first, so any ordering rule is checked by the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StartFeedback(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPoint Point, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionStyle Style);

		/// <summary>
		/// Each call passes one point. These wrappers do not keep or count the points themselves.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddFeedbackPoint(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPoint Point);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StopFeedback();

		/// <summary>
		/// Takes an existing geometry instead of a point. It otherwise marshals its arguments the
		/// same way as StartFeedback.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void StartFeedbackFromShape(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry Shape, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionStyle Style);
		
		// The following functions wrap the ISupportErrorInfo members
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo(
			[In] 
			ref System.Guid riid);
	}
	
}
