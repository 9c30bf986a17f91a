/*
 * Declares managed views of COM types for a desktop mapping framework so .NET code can reach
 * native objects. ToolControlClass is a COM class whose property getters and methods have no
 * managed body; each call is passed through the runtime to the underlying COM object. The structs
 * mirror native layouts so they can be marshalled field by field. The enums give names to integer
 * codes exchanged with that native code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Framework
{
	/// <summary>
	/// ComImport with no class interface means callers reach these members only through the
	/// interfaces listed on the class.
	/// </summary>
	[ComImport]
	[Guid("B6BFF46F-6DCF-4DB7-9985-5F41A41F17FC")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ToolControlClass : ToolControl, ICommand, IToolControl
	{
		public virtual extern bool Enabled
		{
			// InternalCall means the runtime, not managed code, supplies the body and forwards the
			// call to the COM object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern bool Checked
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string Name
		{
			// The native BSTR result is converted to a managed string on return.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Tooltip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string Message
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern string HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern int Bitmap
		{
			// ComAliasName only tags the int as a handle; the value itself stays a plain 32-bit
			// integer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern int hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		/// <summary>
		/// Hook is marshalled as an IDispatch pointer, so any object passed in must be exposable
		/// through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreate([In][MarshalAs(UnmanagedType.IDispatch)] object Hook);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClick();

		/// <summary>
		/// The completion object is passed as an interface pointer that the native side can call
		/// back on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnFocus([In][MarshalAs(UnmanagedType.Interface)] ICompletionNotify complete);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OnDrop([In] esriCmdBarType barType);
	}

	/// <summary>
	/// With no StructLayout attribute, a C# struct still defaults to sequential layout, so fields
	/// keep this order when marshalled.
	/// </summary>
	public struct tagMSG
	{
		[ComAliasName("ESRI.ArcGIS.Framework.wireHWND")]
		public IntPtr hWnd;

		public uint Message;

		[ComAliasName("ESRI.ArcGIS.Framework.UINT_PTR")]
		public uint wParam;

		[ComAliasName("ESRI.ArcGIS.Framework.LONG_PTR")]
		public int lParam;

		public uint time;
	}

	/// <summary>
	/// Pack = 4 limits field alignment to 4 bytes. Each LPWStr field is marshalled as a pointer to
	/// a null-terminated UTF-16 string.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagPROPPAGEINFO
	{
		public uint cb;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pszTitle;

		/// <summary>
		/// The size is embedded inline, not held as a pointer.
		/// </summary>
		public tagSIZE size;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pszDocString;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pszHelpFile;

		public uint dwHelpContext;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagSIZE
	{
		public int cx;

		public int cy;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _RemotableHandle
	{
		public int fContext;

		public __MIDL_IWinTypes_0009 u;
	}

	/// <summary>
	/// Both fields sit at offset 0, so they share the same 4 bytes like a C union; writing one
	/// overwrites the other.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Pack = 4, Size = 4)]
	public struct __MIDL_IWinTypes_0009
	{
		[FieldOffset(0)]
		public int hInproc;

		[FieldOffset(0)]
		public int hRemote;
	}

	[Guid("CA787E4C-17A0-11D4-A629-0008C711C8C1")]
	public enum esriATModality
	{
		/// <summary>
		/// Values are implicit and start at 0, so esriATModeless is 0 and esriATModal is 1.
		/// </summary>
		esriATModeless,
		esriATModal
	}

	[Guid("423B7724-B858-11D1-947B-080009EEBECB")]
	public enum esriCommandTypes
	{
		/// <summary>
		/// Implicit numbering runs 0 to 8, so esriCmdTypeGPTool is 8; inserting a member would
		/// shift every later value.
		/// </summary>
		esriCmdTypeCommand,
		esriCmdTypeMenu,
		esriCmdTypeToolbar,
		esriCmdTypeMacro,
		esriCmdTypeUIButtonCtrl,
		esriCmdTypeUIToolCtrl,
		esriCmdTypeUIComboBoxCtrl,
		esriCmdTypeUIEditBoxCtrl,
		esriCmdTypeGPTool
	}

	[Guid("1239BFE3-19D8-11D3-9F4F-00C04F6BC61A")]
	public enum esriCustomizationEvent
	{
		esriCEAddCategory,
		esriCEAddCommand,
		esriCEShowCustDlg,
		esriCEShowVBAIDE,
		esriCEInvokeCommand,
		esriCEShowCustCtxMenu,
		esriCERunVBACode,
		esriCEEditVBACode
	}

	[Guid("2BCB79E1-9A8A-11D2-AA74-000000000000")]
	public enum esriDockFlags
	{
		/// <summary>
		/// Each value except esriDockHide is a single bit, so values combine with OR: esriDockLeft
		/// | esriDockFloat is 0x22. esriDockHide has no bit and is matched only by equality.
		/// </summary>
		esriDockHide = 0,
		esriDockShow = 1,
		esriDockLeft = 2,
		esriDockRight = 4,
		esriDockTop = 8,
		esriDockBottom = 0x10,
		esriDockFloat = 0x20,
		esriDockToggle = 0x40,
		esriDockTabbed = 0x80,
		esriDockUnPinned = 0x100,
		// Written from its callers: keep the window where it is.
		esriDockNoChange = 0x200
	}

	[Guid("2DFF5E55-4C11-11D2-8D3C-080009EE4E51")]
	public enum esriDocumentType
	{
		esriDocumentTypeNormal,
		esriDocumentTypeTemplate,
		esriDocumentTypeDocument
	}

	[Guid("738B1439-D0D3-49AA-B2BA-E737549F7208")]
	public enum esriProgressAnimationTypes
	{
		esriProgressGlobe,
		esriDownloadFile,
		esriNoAnimation,
		esriProgressSpiral
	}

	[Guid("796CAEE0-3E89-11D1-86DC-0000F8751720")]
	public enum esriStatusBarPanes
	{
		/// <summary>
		/// esriStatusMain is 0 and the rest are distinct bits, so esriStatusPosition |
		/// esriStatusSize is 10.
		/// </summary>
		esriStatusMain = 0,
		esriStatusAnimation = 1,
		esriStatusPosition = 2,
		esriStatusPagePosition = 4,
		esriStatusSize = 8,
		esriStatusCapsLock = 0x10,
		esriStatusNumLock = 0x20,
		esriStatusScrollLock = 0x40,
		esriStatusClock = 0x80,
		esriStatusSwitchButtons = 0x100
	}

	[Guid("EA42EE19-D0F8-4462-B5B3-103690020E96")]
	public enum esriWindowState
	{
		/// <summary>
		/// The values skip 3, so the numbers are not a plain sequence.
		/// </summary>
		esriWSNormal = 0,
		esriWSMinimize = 1,
		esriWSMaximize = 2,
		esriWSFloating = 4
	}
}
