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
		
		/// <summary>
		/// The runtime supplies this body through COM interop and forwards the call to the native
		/// object. That is why the method is extern with no C# code. The same holds for every
		/// InternalCall member in these classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPropertyPageSite pPageSite);

		/// <summary>
		/// The window handle is passed by reference as a remotable handle, not as an IntPtr. bModal
		/// is a C-style BOOL, where zero means false and any nonzero value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate(
			[In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] 
			ref _RemotableHandle hWndParent, 
			[In] 
			ref tagRECT pRect, 
			[In] 
			int bModal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(
			out tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// cObjects is passed through unchanged. ppUnk is marshaled as a single IUnknown reference.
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help(
			[In, MarshalAs(UnmanagedType.LPWStr)] 
			string pszHelpDir);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator(
			[In] 
			ref tagMSG pMsg);

		/// <summary>
		/// This overload takes its argument as a VARIANT, marshaled as Struct. The
		/// IComPropertyPage2 overload below takes an ISet instead, and the two differ only by
		/// parameter type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies(
			[In, MarshalAs(UnmanagedType.Struct)] 
			object unkArray);

		/// <summary>
		/// Both the argument and the return value travel as VARIANTs. A caller therefore gets back
		/// a plain object and must cast it to the interface it expects.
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

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetHelpFile(
			[In] 
			int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId(
			[In] 
			int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		
		// The following functions wrap the IComPropertyPage2 members
		
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Activate();

		/// <summary>
		/// This member is implemented explicitly because IPropertyPage already has a public void
		/// Deactivate() with the same signature. Routing the call through the IComPropertyPage2
		/// reference reaches this slot rather than the IPropertyPage one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies(
			[In, MarshalAs(UnmanagedType.Interface)] 
			ISet Objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects(
			[In, MarshalAs(UnmanagedType.Interface)] 
			ISet Objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();

		/// <summary>
		/// This is explicit for the same reason as Deactivate. A public Apply() with the same
		/// signature already wraps IPropertyPage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();

		/// <summary>
		/// This is explicit because a public Cancel() with the same signature is already bound
		/// above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
		
		// The following functions wrap the IComPropertyPage members

		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IComPropertyPage.Activate();

		/// <summary>
		/// All IComPropertyPage members are explicit because each one collides by name and
		/// signature with a public IComPropertyPage2 member. Callers must hold an IComPropertyPage
		/// reference to reach these slots.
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
	}
	
	/// <summary>
	/// The LineSymbolStyleGalleryClass coclass exposes the following interfaces:
	/// - IStyleGalleryClass
	/// </summary>
	[TypeLibType(2)]
	[Guid("C2EAB0A2-9C06-11D1-A1C6-080009B6F22B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class LineSymbolStyleGalleryClassClass : LineSymbolStyleGalleryClass, IStyleGalleryClass
	{
		
		// The following functions wrap the IStyleGalleryClass members
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Preview(
			[In, MarshalAs(UnmanagedType.IUnknown)] 
			object galleryItem, 
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
			int hDC, 
			[In] 
			ref tagRECT rectangle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties(
			[In, MarshalAs(UnmanagedType.IUnknown)] 
			ref object galleryItem, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IComPropertySheetEvents listener, 
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
			int hWnd, 
			[Out] 
			out bool ok);
	}
	
	/// <summary>
	/// The LineTrackerClass coclass exposes the following interfaces:
	/// - ISelectionTracker
	/// </summary>
	[TypeLibType(2)]
	[Guid("8AB7FBE3-D871-11D0-8389-080009B996CC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class LineTrackerClass : LineTracker,  ISelectionTracker
	{		
		
		// The following functions wrap the ISelectionTracker members
		
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int QueryCursor(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPoint Point);

		/// <summary>
		/// HitTest returns which part of the tracked line the point falls on, as an
		/// esriTrackerLocation value.
		/// </summary>
		[return: ComAliasName("ESRI.ArcObjects.Core.esriTrackerLocation")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriTrackerLocation HitTest(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPoint Point);

		/// <summary>
		/// hDC is an OLE_HANDLE carried as a 32-bit int. A device context from .NET must fit in an
		/// int to be passed here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDisplay Display, 
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
			int hDC, 
			[In, ComAliasName("ESRI.ArcObjects.Core.esriTrackerStyle")] 
			esriTrackerStyle Style);

		/// <summary>
		/// Button and Shift are passed as plain ints, and X and Y are in whatever units the
		/// caller's display uses. The tracker receives the same four values on down, move and up.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseDown(
			[In] 
			int Button, 
			[In] 
			int Shift, 
			[In] 
			int X, 
			[In] 
			int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseMove(
			[In] 
			int Button, 
			[In] 
			int Shift, 
			[In] 
			int X, 
			[In] 
			int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnMouseUp(
			[In] 
			int Button, 
			[In] 
			int Shift, 
			[In] 
			int X, 
			[In] 
			int Y);

		/// <summary>
		/// The bool result reports whether the tracker consumed the key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnKeyDown(
			[In] 
			int keyCode, 
			[In] 
			int Shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnKeyUp(
			[In] 
			int keyCode, 
			[In] 
			int Shift);

		/// <summary>
		/// Unlike the property page's Deactivate, this one returns a bool to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Deactivate();

		/// <summary>
		/// The feedback object is passed by reference, so the native side may replace the caller's
		/// variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryMoveFeedback(
			[In, MarshalAs(UnmanagedType.Interface)] 
			ref IDisplayFeedback moveFeedback);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryResizeFeedback(
			[In, MarshalAs(UnmanagedType.Interface)] 
			ref IDisplayFeedback resizeFeedback);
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructDimension(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionFeature Feature, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry Geometry, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionStyle Style);

		/// <summary>
		/// Startup receives the edit extension that the constructor works against. Shutdown is its
		/// counterpart.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionEditExtension Extension);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IDisplayFeedback CreateFeedback();

		/// <summary>
		/// StartFeedback begins with one point and a style. AddFeedbackPoint then extends the
		/// feedback until StopFeedback ends it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartFeedback(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPoint Point, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionStyle Style);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFeedbackPoint(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopFeedback();

		/// <summary>
		/// This is an alternative start that builds the feedback from an existing geometry instead
		/// of a first point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartFeedbackFromShape(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IGeometry Shape, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IDimensionStyle Style);
		
		// The following functions wrap the ISupportErrorInfo members
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo(
			[In] 
			ref System.Guid riid);
	}
	
	/// <summary>
	/// The LinearUnitClass coclass exposes the following interfaces:
	/// - ILinearUnit (Default Interface)
	/// - IUnit
	/// - ILinearUnitEdit
	/// - ISpatialReferenceInfo
	/// - IClone
	/// - IPersist
	/// - IPersistStream
	/// - IESRISpatialReference
	/// - ISupportErrorInfo
	/// </summary>
	[Guid("DE162780-1DD1-11B2-BF4F-08002022F573")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class LinearUnitClass : LinearUnit, ILinearUnit, IUnit, ILinearUnitEdit, ISpatialReferenceInfo, IClone, IPersist, IPersistStream, IESRISpatialReference, ISupportErrorInfo
	{
		// The following accessors wrap the properties of IUnit members

		extern string IUnit.Name
		{
			// The IUnit properties are read-only explicit implementations. They are reachable only
			// through an IUnit reference.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IUnit.Alias
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IUnit.Abbreviation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern string IUnit.Remarks
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern int IUnit.FactoryCode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double IUnit.ConversionFactor
		{
			// This value is the unit's conversion factor as reported by the native object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		// The following functions wrap the ILinearUnitEdit members

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)64)]
		public virtual extern void DefineEx(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Name, 
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Alias, 
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Abbreviation, 
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Remarks, 
			ref double MetersPerUnit);

		/// <summary>
		/// Every argument is a VARIANT passed by reference and marked Optional, so any of them may
		/// be left out. MetersPerUnit is also a VARIANT here, whereas DefineEx takes it as a
		/// double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Define(
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object Name, 
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object Alias, 
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object Abbreviation, 
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object Remarks, 
			[Optional, MarshalAs(UnmanagedType.Struct)] 
			ref object MetersPerUnit);

		// The following functions wrap the IClone members

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IClone Clone();

		/// <summary>
		/// Assign copies state from src into this object, while Clone creates a new object. IsEqual
		/// and IsIdentical compare against another IClone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IClone other);
		
		// The following functions wrap the IPersist members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(
			out System.Guid pClassID);
		
		// The following functions wrap the IPersistStream members

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(
			out System.Guid pClassID);

		/// <summary>
		/// This call reports its result through the COM HRESULT, not through a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IStream pstm);

		/// <summary>
		/// fClearDirty is a C-style BOOL, so any nonzero value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save(
			[In, MarshalAs(UnmanagedType.Interface)] 
			IStream pstm, 
			[In] 
			int fClearDirty);

		/// <summary>
		/// The maximum size is returned as a ULARGE_INTEGER struct rather than a .NET long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(
			out _ULARGE_INTEGER pcbSize);
		
		// The following functions wrap the IESRISpatialReference members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportFromESRISpatialReference(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string str, 
			out int cBytesRead);

		/// <summary>
		/// cBytesWrote receives the byte count produced by the export.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportToESRISpatialReference(
			[In, Out, MarshalAs(UnmanagedType.BStr)] 
			string str, 
			out int cBytesWrote);
		
		// The following functions wrap the ISupportErrorInfo members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo(
			[In] 
			ref System.Guid riid);
	}

	/// <summary>
	/// The ListDialogClass coclass exposes the following interfaces:
	/// - IListDialog
	/// </summary>
	[Guid("5F399A17-0B7D-11D2-8C1E-0000F8774F55")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class ListDialogClass : ListDialog, IListDialog
	{
		// The following functions wrap the IListDialog members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddString(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Choice);

		/// <summary>
		/// initialChoice is the index that is preselected among the strings already added with
		/// AddString. hWnd is the owner window, passed as a 32-bit OLE_HANDLE. The bool result is
		/// the dialog's outcome.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Title, 
			[In] 
			int initialChoice, 
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
			int hWnd);
	}
}
