/*
 * Declares a creatable COM coclass whose members are all extern, so runtime interop routes each
 * call to the COM object registered under the class GUID. The methods carry explicit DispIds and
 * pass strings as BSTR. Optional parameters let callers leave out trailing arguments. The three
 * properties at the end have getters only.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("E1740EC5-9513-11D2-A2DF-0000F8774FB5")]
  [ClassInterface(ClassInterfaceType.None)]
  public class AppRefClass : IApplication, AppRef
  {
    /// <summary>
    /// Both the return value and bShow cross as VARIANT, so either can hold any automation type.
    /// bShow is optional and passed by reference.
    /// </summary>
    [DispId(1610743811)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ShowDialog([In] int dialogID, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object bShow);
    [DispId(1610743812)]
    public virtual extern bool IsDialogVisible([In] int dialogID);
    /// <summary>
    /// Both arguments are optional, so calling NewDocument with no arguments is legal.
    /// </summary>
    [DispId(1610743816)]
    public virtual extern void NewDocument([In][Optional] bool selectTemplate, [In][Optional][MarshalAs(UnmanagedType.BStr)] string templatePath);
    [DispId(1610743817)]
    public virtual extern void OpenDocument([In][Optional][MarshalAs(UnmanagedType.BStr)] string Path);
    [DispId(1610743818)]
    public virtual extern void SaveDocument([In][Optional][MarshalAs(UnmanagedType.BStr)] string saveAsPath);
    [DispId(1610743819)]
    public virtual extern void SaveAsDocument([In][Optional][MarshalAs(UnmanagedType.BStr)] string saveAsPath, [In][Optional] bool saveAsCopy);
    [DispId(1610743820)]
    public virtual extern void PrintPreview();
    [DispId(1610743821)]
    public virtual extern void PrintDocument();
    /// <summary>
    /// Password is required. The customization filter is optional and crosses as a COM interface
    /// pointer.
    /// </summary>
    [DispId(1610743822)]
    public virtual extern void LockCustomization([In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional][MarshalAs(UnmanagedType.Interface)] ICustomizationFilter custFilter);
    [DispId(1610743823)]
    public virtual extern void UnlockCustomization([In][MarshalAs(UnmanagedType.BStr)] string Password);
    [DispId(1610743824)]
    public virtual extern void RefreshWindow();
    [DispId(1610743827)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IExtension FindExtensionByName([In][MarshalAs(UnmanagedType.BStr)] string extensionName);
    /// <summary>
    /// Takes the identifier as a UID interface, not the BSTR name that FindExtensionByName takes.
    /// </summary>
    [DispId(1610743828)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IExtension FindExtensionByCLSID([In][MarshalAs(UnmanagedType.Interface)] UID ExtensionCLSID);
    [DispId(1610743829)]
    public virtual extern void Shutdown();
        /// <summary>
        /// These properties are get-only and name their types with full ESRI.ArcGIS namespaces.
        /// hWnd comes back as a plain int.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Framework.IDocument Document { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern ESRI.ArcGIS.esriSystem.IStatusBar StatusBar { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern int hWnd { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
  }
}
