/*
 * Declares the managed view of a COM application object. Through it, .NET code can show and query
 * dialogs by integer ID; create, open, save and print documents; lock or unlock customization with
 * a password; look up extensions by name or class ID; and shut the application down. No member has
 * a managed body, so the runtime forwards every call to the underlying COM object. The interface
 * is dual, so both the declaration order (vtable slots) and the DispId values must agree with the
 * registered type library.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.esriSystem;


	/// <summary>
	/// The GUID is the interface ID used when a COM object is cast to this interface, so changing
	/// it makes such casts fail.
	/// </summary>
	[Guid("8E52B9A5-307B-11D2-94C9-080009EEBECB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IApplication
	{
		#region Methods

        /// <summary>
        /// dialogID selects the dialog; bShow and the result are marshalled as VARIANTs, so a boxed
        /// value or a COM object can travel in either.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ShowDialog([In] int dialogID, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object bShow);
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsDialogVisible([In] int dialogID);
        /// <summary>
        /// selectTemplate defaults to false and templatePath is optional, so C# callers may omit
        /// both arguments.
        /// </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewDocument([In, Optional, DefaultParameterValue(false)] bool selectTemplate, [In, Optional, MarshalAs(UnmanagedType.BStr)] string templatePath);
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenDocument([In, Optional, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveDocument([In, Optional, MarshalAs(UnmanagedType.BStr)] string saveAsPath);
        /// <summary>
        /// saveAsCopy defaults to false, so a call with only a path takes the non-copy form.
        /// </summary>
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveAsDocument([In, Optional, MarshalAs(UnmanagedType.BStr)] string saveAsPath, [In] bool saveAsCopy = false);
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrintPreview();
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrintDocument();
        /// <summary>
        /// Password is passed as a BSTR and custFilter may be left out; UnlockCustomization below
        /// takes the password alone.
        /// </summary>
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LockCustomization([In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.Interface), Optional] ICustomizationFilter custFilter);
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnlockCustomization([In, MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RefreshWindow();
        /// <summary>
        /// Both lookups return an IExtension interface pointer; the name travels as a BSTR, the
        /// class ID as a UID object.
        /// </summary>
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExtension FindExtensionByName([In, MarshalAs(UnmanagedType.BStr)] string extensionName);
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExtension FindExtensionByCLSID([In, MarshalAs(UnmanagedType.Interface)] UID extensionCLSID);
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Shutdown();
        /// <summary>
        /// Only a getter is declared, so Name is read-only through this interface.
        /// </summary>
        [DispId(1610743830)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		#endregion
	        /// <summary>
	        /// These members follow Name in declaration order, which fixes their vtable slots, so
	        /// new members belong after them rather than between them.
	        /// </summary>
	        ESRI.ArcGIS.Framework.IDocument Document { [return: MarshalAs(UnmanagedType.Interface)] get; }
            ESRI.ArcGIS.esriSystem.IStatusBar StatusBar { [return: MarshalAs(UnmanagedType.Interface)] get; }
            /// <summary>
            /// CurrentTool is the only member here with a setter; both accessors pass the tool as
            /// an interface pointer.
            /// </summary>
            ESRI.ArcGIS.Framework.ICommandItem CurrentTool { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            int hWnd { get; }
    }
}
