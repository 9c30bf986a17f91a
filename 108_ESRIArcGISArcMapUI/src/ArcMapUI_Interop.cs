/*
 * Wraps three COM classes so .NET code can create them and call them through their COM interfaces:
 * a progress bar, a progress dialog and a property page. Each class carries ComImport and a Guid,
 * so constructing one with new activates the COM object registered under that class identifier.
 * Every member is extern and has no managed body, so the runtime forwards each call to the native
 * object. Public virtual members serve calls made on the class type, and explicit interface
 * members serve calls made through a cast to one listed interface. Both routes reach the same COM
 * instance.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated for the type, so the object is
	/// reached only through the interfaces it lists.
	/// </summary>
	[ComImport()]
	[Guid("9ACE6D77-D641-4A81-940B-E31C2E8BBCD2")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ProgressBarClass : ProgressBar, ESRI.ArcGIS.esriSystem.IStepProgressor, ESRI.ArcGIS.esriSystem.IProgressor
	{

		/// <summary>
		/// The string is converted to and from a COM BSTR on each access, and the setter passes it
		/// in only.
		/// </summary>
		public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)]get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }

		/// <summary>
		/// This explicit IProgressor version lets code that holds the object as IProgressor reach
		/// the same native message.
		/// </summary>
		extern string ESRI.ArcGIS.esriSystem.IProgressor.Message { [return: MarshalAs(UnmanagedType.BStr)]get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }

		public extern virtual void Show();

		extern void ESRI.ArcGIS.esriSystem.IProgressor.Show();

		public extern virtual void Step();

		extern void ESRI.ArcGIS.esriSystem.IProgressor.Step();

		public extern virtual void Hide();

		extern void ESRI.ArcGIS.esriSystem.IProgressor.Hide();

		/// <summary>
		/// The range, step and position values are plain ints passed by value, so their setters
		/// need only the In direction marker.
		/// </summary>
		public extern virtual int MinRange { [param: In]set; get; }

		public extern virtual int MaxRange { [param: In]set; get; }

		public extern virtual int StepValue { [param: In]set; get; }

		public extern virtual int Position { [param: In]set; get; }

		/// <summary>
		/// The offset is passed by value, and the returned int comes straight from the native
		/// object.
		/// </summary>
		public extern virtual int OffsetPosition([In]int offsetValue);

		/// <summary>
		/// These explicit IStepProgressor versions of the range and position properties are used
		/// when the object is held as that interface.
		/// </summary>
		extern int ESRI.ArcGIS.esriSystem.IStepProgressor.MinRange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ESRI.ArcGIS.esriSystem.IStepProgressor.MaxRange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ESRI.ArcGIS.esriSystem.IStepProgressor.Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ESRI.ArcGIS.esriSystem.IStepProgressor.StepValue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}

	/// <summary>
	/// This class implements both a SystemUI IProgressDialog and a Framework IProgressDialog2
	/// alongside the progressor interfaces, so one dialog object answers all four interface types.
	/// </summary>
	[ComImport()]
	[Guid("F5140146-D2E5-4F7D-8E81-843308BD60C4")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ProgressDialogClass : ProgressDialog, ESRI.ArcGIS.esriSystem.IProgressor, ESRI.ArcGIS.SystemUI.IProgressDialog, ESRI.ArcGIS.Framework.IProgressDialog2, ESRI.ArcGIS.esriSystem.IStepProgressor
	{

		public extern virtual string Message { [return: MarshalAs(UnmanagedType.BStr)]get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }

		public extern virtual void Show();

		public extern virtual void Step();

		public extern virtual void Hide();

		/// <summary>
		/// ShowDialog and HideDialog each have a public member and an explicit IProgressDialog2
		/// member, and both forward to the native dialog.
		/// </summary>
		public extern virtual void ShowDialog();

		extern void ESRI.ArcGIS.Framework.IProgressDialog2.ShowDialog();

		public extern virtual void HideDialog();

		extern void ESRI.ArcGIS.Framework.IProgressDialog2.HideDialog();

		/// <summary>
		/// The bool has no MarshalAs attribute, so it uses the COM interop default marshalling for
		/// booleans.
		/// </summary>
		public extern virtual bool CancelEnabled { get; [param: In]set; }

		extern bool ESRI.ArcGIS.Framework.IProgressDialog2.CancelEnabled { get; [param: In]set; }

		public extern virtual string Description { [return: MarshalAs(UnmanagedType.BStr)]get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }

		public extern virtual string Title { [return: MarshalAs(UnmanagedType.BStr)]get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }

		/// <summary>
		/// The animation setting uses a Framework enum type, so it crosses to COM as the enum's
		/// underlying integer.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Framework.esriProgressAnimationTypes Animation { get; [param: In]set; }

		/// <summary>
		/// These explicit IStepProgressor versions of Message, Show, Step and Hide let
		/// progressor-typed callers drive the same dialog.
		/// </summary>
		extern string ESRI.ArcGIS.esriSystem.IStepProgressor.Message { [return: MarshalAs(UnmanagedType.BStr)]get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }

		extern void ESRI.ArcGIS.esriSystem.IStepProgressor.Show();

		extern void ESRI.ArcGIS.esriSystem.IStepProgressor.Step();

		extern void ESRI.ArcGIS.esriSystem.IStepProgressor.Hide();

		public extern virtual int MinRange { [param: In]set; get; }

		public extern virtual int MaxRange { [param: In]set; get; }

		public extern virtual int StepValue { [param: In]set; get; }

		public extern virtual int Position { [param: In]set; get; }

		public extern virtual int OffsetPosition([In]int offsetValue);

		extern int ESRI.ArcGIS.esriSystem.IStepProgressor.MinRange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ESRI.ArcGIS.esriSystem.IStepProgressor.MaxRange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ESRI.ArcGIS.esriSystem.IStepProgressor.Position { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		extern int ESRI.ArcGIS.esriSystem.IStepProgressor.StepValue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}

	/// <summary>
	/// FCanCreate marks the type as creatable. The class joins an OLE-style IPropertyPage, which
	/// works with window handles and rectangles, with the Framework IComPropertyPage pair, which
	/// works with sets of objects.
	/// </summary>
	[ComImport()]
	[Guid("6902497D-7647-494F-B28F-CDDA3F076E35")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PublishAntiAliasingPageClass : PublishAntiAliasingPage, ESRI.ArcGIS.Framework.IPropertyPage, ESRI.ArcGIS.Framework.IPropertyPageContext, ESRI.ArcGIS.Framework.IComPropertyPage, ESRI.ArcGIS.Framework.IComPropertyPage2
	{

		public extern virtual void SetPageSite([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);

		/// <summary>
		/// The parent handle and the rectangle are passed by reference but marked In, so they are
		/// marshalled to the native side and not copied back.
		/// </summary>
		public extern virtual void Activate([In, ComAliasName("esriFramework.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect, [In] int bModal);

		public extern virtual void Deactivate();

		public extern virtual void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// The object count and a single IUnknown reference are handed to the native page together.
		/// </summary>
		public extern virtual void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

		public extern virtual void Show([In] uint nCmdShow);

		public extern virtual void Move([In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect);

		public extern virtual void IsPageDirty();

		public extern virtual void Apply();

		public extern virtual void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		public extern virtual void TranslateAccelerator([In] ref ESRI.ArcGIS.Framework.tagMSG pMsg);

		public extern virtual int Priority { get; [param: In]set; }

		/// <summary>
		/// MarshalAs Struct passes the object as a COM VARIANT.
		/// </summary>
		public extern virtual bool Applies([MarshalAs(UnmanagedType.Struct), In] object unkArray);

		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);

		public extern virtual void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);

		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetHelpFile([In] int controlID);

		public extern virtual int GetHelpId([In] int controlID);

		public extern virtual void Cancel();

		public extern virtual string Title { [return: MarshalAs(UnmanagedType.BStr)]get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }

		/// <summary>
		/// Width and Height have only getters, so the page size can be read but not set from
		/// managed code.
		/// </summary>
		public extern virtual int Width { get; }

		public extern virtual int Height { get; }

		/// <summary>
		/// PageSite has only a setter, so a site can be supplied but not read back.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Framework.IComPropertyPageSite PageSite { [param: In, MarshalAs(UnmanagedType.Interface)]set; }

		/// <summary>
		/// A public IsPageDirty() method already exists for IPropertyPage, so the property form
		/// with the same name is reachable only through IComPropertyPage.
		/// </summary>
		extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { get; }

		public extern virtual string HelpFile { [return: MarshalAs(UnmanagedType.BStr)]get; }

		/// <summary>
		/// The help context ID is looked up per control, so it is exposed as a method that takes
		/// the control ID.
		/// </summary>
		public extern virtual int get_HelpContextID([In] int controlID);

		/// <summary>
		/// This parameterless Activate overload returns the page's window handle as an int
		/// OLE_HANDLE, while the other overload takes a parent window and returns nothing.
		/// </summary>
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public extern virtual int Activate();

		/// <summary>
		/// The public Deactivate() already serves IPropertyPage, so the IComPropertyPage version is
		/// declared explicitly.
		/// </summary>
		extern void ESRI.ArcGIS.Framework.IComPropertyPage.Deactivate();

		/// <summary>
		/// These overloads take an ISet of objects rather than a VARIANT or an IUnknown count.
		/// </summary>
		public extern virtual bool Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		public extern virtual void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		public extern virtual void Show();

		public extern virtual void Hide();

		extern void ESRI.ArcGIS.Framework.IComPropertyPage.Apply();

		extern void ESRI.ArcGIS.Framework.IComPropertyPage.Cancel();

		/// <summary>
		/// The explicit IComPropertyPage2 members repeat the IComPropertyPage ones, so callers
		/// holding either interface reach the same native page.
		/// </summary>
		extern string ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)]get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }

		extern int ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { get; [param: In]set; }

		extern int ESRI.ArcGIS.Framework.IComPropertyPage2.Width { get; }

		extern int ESRI.ArcGIS.Framework.IComPropertyPage2.Height { get; }

		extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: In, MarshalAs(UnmanagedType.Interface)]set; }

		extern bool ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { get; }

		extern string ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [return: MarshalAs(UnmanagedType.BStr)]get; }

		extern int ESRI.ArcGIS.Framework.IComPropertyPage2.get_HelpContextID([In] int controlID);

		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Framework.IComPropertyPage2.Activate();

		extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Deactivate();

		extern bool ESRI.ArcGIS.Framework.IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		extern void ESRI.ArcGIS.Framework.IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Show();

		extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Hide();

		extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Apply();

		extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Cancel();

		/// <summary>
		/// QueryCancel has no explicit counterpart, so this single public declaration serves
		/// whichever listed interface declares it.
		/// </summary>
		public extern virtual bool QueryCancel();

	}
}
