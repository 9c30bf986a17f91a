/*
 * Exposes a creatable native property page object to managed code. Every member is extern, so each
 * call goes to the COM object named by the class GUID and no managed body runs. One object answers
 * five interfaces. One is an OLE-style page protocol: page site, activation with a parent window
 * and rectangle, apply, key translation. The other is a component-style protocol: Activate returns
 * a window handle, and Applies and SetObjects work on an ISet. Same-named members of
 * IComPropertyPage and IComPropertyPage2 are implemented explicitly, so the slot that runs depends
 * on the interface the caller holds.
 */
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
  /// <summary>
  /// ClassInterfaceType.None generates no class interface, so callers reach members only through
  /// the listed interfaces. FCanCreate marks the class as creatable with new, which activates the
  /// native object by its GUID.
  /// </summary>
  [
    ComImport,
    Guid("411DFB51-64C3-4314-A34A-B9744CB2CA7C"),
    TypeLibType(TypeLibTypeFlags.FCanCreate),
    ClassInterface(ClassInterfaceType.None)
  ]
  public class IMSPropsPropertyPageClass : IMSPropsPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
  {
    /// <summary>
    /// The site is marshalled as a COM interface pointer. The ISet-era counterpart is the
    /// write-only PageSite setter further down.
    /// </summary>
    public extern virtual void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

    /// <summary>
    /// The parent window comes as a remoted handle structure and the modal flag as an int. The
    /// parameterless Activate further down is a separate member that returns the page's window
    /// handle instead.
    /// </summary>
    public extern virtual void Activate([In, ComAliasName("esriFramework.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

    public extern virtual void Deactivate();

    public extern virtual void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

    /// <summary>
    /// cObjects goes by value, but ppUnk is marshalled as a single IUnknown reference, so this
    /// signature passes one object pointer directly. The ISet overload below carries a whole set
    /// instead.
    /// </summary>
    public extern virtual void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

    public extern virtual void Show([In] uint nCmdShow);

    public extern virtual void Move([In] ref tagRECT pRect);

    public extern virtual void IsPageDirty();

    public extern virtual void Apply();

    /// <summary>
    /// The help directory goes out as a null-terminated wide string (LPWStr), not as the BSTR used
    /// by the other string members here.
    /// </summary>
    public extern virtual void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

    public extern virtual void TranslateAccelerator([In] ref tagMSG pMsg);

    public extern virtual int get_Priority();

    /// <summary>
    /// UnmanagedType.Struct marshals the object as a VARIANT. The ISet overload of Applies is a
    /// distinct member, chosen by the argument's static type.
    /// </summary>
    public extern virtual bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);

    /// <summary>
    /// Both the kind argument and the result cross as VARIANTs, so the caller must cast the
    /// returned object itself.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    public extern virtual object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);

    public extern virtual void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);

    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string GetHelpFile([In] int controlID);

    public extern virtual int GetHelpId([In] int controlID);

    public extern virtual void Cancel();

    /// <summary>
    /// Title and Priority also appear as plain get_/set_ methods. The explicit IComPropertyPage and
    /// IComPropertyPage2 properties of the same names are separate declarations, so editing one
    /// leaves the others unchanged.
    /// </summary>
    public extern virtual void set_Title([In, MarshalAs(UnmanagedType.BStr)] string Title);

    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_Title();

    public extern virtual void set_Priority([In] int Priority);

    public extern virtual int get_Width();

    public extern virtual int get_Height();

    public extern virtual void set_PageSite([In, MarshalAs(UnmanagedType.Interface)] IComPropertyPageSite A_1);

    public extern virtual bool get_IsPageDirty();

    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_HelpFile();

    public extern virtual int get_HelpContextID([In] int controlID);

    /// <summary>
    /// ComAliasName marks the returned int as an OLE_HANDLE, the page's window handle, held in 32
    /// bits as declared.
    /// </summary>
    [return: ComAliasName("esriSystem.OLE_HANDLE")]
    public extern virtual int Activate();

    /// <summary>
    /// A call to Deactivate through an IComPropertyPage reference lands here. The public
    /// Deactivate() serves the other interfaces whose signature it matches.
    /// </summary>
    extern void IComPropertyPage.Deactivate();

    public extern virtual bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet objects);

    public extern virtual void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet objects);

    public extern virtual void Show();

    public extern virtual void Hide();

    extern void IComPropertyPage.Apply();

    extern void IComPropertyPage.Cancel();

    extern string IComPropertyPage2.Title
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    extern int IComPropertyPage2.Priority
    {
      get;
      [param: In]
      set;
    }

    extern int IComPropertyPage2.Width
    {
      get;
    }

    extern int IComPropertyPage2.Height
    {
      get;
    }

    /// <summary>
    /// PageSite is write-only: the host hands over its site through this setter, and no getter
    /// reads it back.
    /// </summary>
    extern IComPropertyPageSite IComPropertyPage2.PageSite
    {
      [param: In, MarshalAs(UnmanagedType.Interface)]
      set;
    }

    extern bool IComPropertyPage2.IsPageDirty
    {
      get;
    }

    extern string IComPropertyPage2.HelpFile
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    /// <summary>
    /// Without PreserveSig, a failing HRESULT from any of these calls surfaces as a COMException
    /// rather than as a return value.
    /// </summary>
    extern int IComPropertyPage2.get_HelpContextID([In] int controlID);

    [return: ComAliasName("esriSystem.OLE_HANDLE")]
    extern int IComPropertyPage2.Activate();

    extern void IComPropertyPage2.Deactivate();

    extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet objects);

    extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet objects);

    extern void IComPropertyPage2.Show();

    extern void IComPropertyPage2.Hide();

    extern void IComPropertyPage2.Apply();

    extern void IComPropertyPage2.Cancel();

    /// <summary>
    /// The bool result is marshalled by COM interop's default for bool, a VARIANT_BOOL.
    /// </summary>
    public extern virtual bool QueryCancel();

      // IComPropertyPage members, as the interface declares them.
      extern string IComPropertyPage.Title { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
      /// <summary>
      /// These accessors carry MethodImplOptions.InternalCall, so the runtime supplies the code
      /// that forwards each get or set to the native object.
      /// </summary>
      extern int IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
      extern int IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern int IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      /// <summary>
      /// As on IComPropertyPage2, the site can only be set here, never read.
      /// </summary>
      extern ESRI.ArcGIS.Framework.IComPropertyPageSite IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
      extern bool IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
      extern string IComPropertyPage.HelpFile { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

      // IPropertyPageContext members, as the interface declares them.
      extern int IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
