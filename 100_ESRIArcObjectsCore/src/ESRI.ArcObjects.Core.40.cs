/*
 * Declares enumerations and one COM-imported class for interop with a native component library.
 * The enum values cross the COM boundary as plain integers, so the native side sees each member's
 * number, not its name. Some enums use single-bit values; the rest count up from an explicit or
 * default start. The class has no managed code: every member is extern, and the runtime routes
 * each call to the native object created from its GUID. The types share no state.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Each member is a distinct bit (1, 2, 4, 8), so members can be OR-ed together; for example,
	/// esriTrackerDominant | esriTrackerActive gives 2 | 8 = 10.
	/// </summary>
	public enum tagesriTrackerStyle
	{
		esriTrackerNormal = 1,
		esriTrackerDominant = 2,
		esriTrackerFocus = 4,
		esriTrackerActive = 8
	}

	/// <summary>
	/// Members take the default values 0 and 1.
	/// </summary>
	public enum tagesriTransformDirection
	{
		esriTransformForward,
		esriTransformReverse
	}

	/// <summary>
	/// esriUTurn has no initializer, so it takes the previous value plus one, which is 2. That
	/// keeps all four members on separate bits: 1, 2, 4, 8.
	/// </summary>
	public enum tagesriTurnDirectionEnum
	{
		esriNoTurn = 1,
		esriUTurn,
		esriLeftTurn = 4,
		esriRightTurn = 8
	}

	/// <summary>
	/// Values run 0 to 4 in declaration order.
	/// </summary>
	public enum tagesriVertPosEnum
	{
		esriAbove,
		esriTop,
		esriOn,
		esriBottom,
		esriBelow
	}

	/// <summary>
	/// esriViewNone is 0 and every other member is a single bit, so a combined value of 0 means no
	/// phase is set. For example, 2 | 8 = 10 marks geography and graphics together.
	/// </summary>
	public enum tagesriViewDrawPhase
	{
		esriViewNone = 0,
		esriViewBackground = 1,
		esriViewGeography = 2,
		esriViewGeoSelection = 4,
		esriViewGraphics = 8,
		esriViewGraphicSelection = 16,
		esriViewForeground = 32
	}

	/// <summary>
	/// Members run 0, 1, 2, then esriWSFloating jumps to 4, so 3 is not a named value.
	/// </summary>
	public enum tagesriWindowState
	{
		esriWSNormal,
		esriWSMinimize,
		esriWSMaximize,
		esriWSFloating = 4
	}

	/// <summary>
	/// Numbering starts at 1, so 0 names no group, and esriWorkspaceTablePropertyGroup becomes 2.
	/// </summary>
	public enum tagesriWorkspacePropertyGroupType
	{
		esriWorkspacePropertyGroup = 1,
		esriWorkspaceTablePropertyGroup
	}

	/// <summary>
	/// Numbered 0 to 8 in declaration order. Inserting or reordering a member would shift every
	/// later value the native side receives.
	/// </summary>
	public enum tagesriWorkspacePropertyType
	{
		esriWorkspacePropCanExecuteSQL,
		esriWorkspacePropCanEdit,
		esriWorkspacePropIsReadonly,
		esriWorkspacePropSupportsQualifiedNames,
		esriWorkspacePropSupportsMetadata,
		esriWorkspacePropCanAnalyze,
		esriWorkspacePropCanGetConfigurationKeywords,
		esriWorkspacePropIsGeoDatabase,
		esriWorkspacePropMaxWhereClauseLength
	}

	/// <summary>
	/// Numbered 1 to 6, so 0 names no property.
	/// </summary>
	public enum tagesriWorkspaceTablePropertyType
	{
		esriTablePropRowCountIsCalculated = 1,
		esriTablePropCanAddField,
		esriTablePropCanDeleteField,
		esriTablePropCanAddIndex,
		esriTablePropCanDeleteIndex,
		esriTablePropOIDIsRecordNumber
	}

	public enum tagesriXmlPropertyType
	{
		esriXPTText,
		esriXPTBinaryEnclosure,
		esriXPTLink,
		esriXPTPicture,
		esriXPTImage
	}

	/// <summary>
	/// Values are 0 to 3 in declaration order.
	/// </summary>
	public enum tagesriXmlSetPropertyAction
	{
		esriXSPAAddOrReplace,
		esriXSPAAddIfNotExists,
		esriXSPAReplaceIfExists,
		esriXSPAAddDuplicate
	}

	/// <summary>
	/// ComImport with this Guid makes new toolClass() create the native object through COM instead
	/// of running managed code. ClassInterfaceType.None stops a class interface from being
	/// generated, so callers reach the object through ICommand and ITool.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("DA53DC37-E97C-4997-BBDE-93F2BE061EC0")]
	public class toolClass : tool, ICommand, ITool
	{
	    /// <summary>
	    /// The ICommand properties are implemented explicitly, so they are reachable only through
	    /// an ICommand reference. String results are marshaled as BSTR, and Bitmap returns a handle
	    /// carried in an int.
	    /// </summary>
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern bool ESRI.ArcGIS.SystemUI.ICommand.Checked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Tooltip { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Message { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.HelpFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
	    extern int ESRI.ArcGIS.SystemUI.ICommand.HelpContextID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern int ESRI.ArcGIS.SystemUI.ICommand.Bitmap { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
	    extern string ESRI.ArcGIS.SystemUI.ICommand.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object hook);
		/// <summary>
		/// These extern methods have no managed body. MethodCodeType.Runtime hands each call
		/// straight to the COM object, and the int arguments pass through as 32-bit values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void OnClick();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void OnMouseDown([In] int Button, [In] int Shift, [In] int X, [In] int Y);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void OnMouseMove([In] int Button, [In] int Shift, [In] int X, [In] int Y);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void OnMouseUp([In] int Button, [In] int Shift, [In] int X, [In] int Y);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void OnDblClick();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void OnKeyDown([In] int keyCode, [In] int Shift);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void OnKeyUp([In] int keyCode, [In] int Shift);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool OnContextMenu([In] int X, [In] int Y);
		/// <summary>
		/// hDC is a handle carried in an int and tagged OLE_HANDLE through ComAliasName.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public extern virtual bool Deactivate();
	}

	/// <summary>
	/// wkbPoint is 1 and the rest count up by one, ending with wkbMultiPatch at 8, so 0 is not a
	/// named value.
	/// </summary>
	public enum wkbGeometryType
	{
		wkbPoint = 1,
		wkbLinestring,
		wkbPolygon,
		wkbMultiPoint,
		wkbMultiLinestring,
		wkbMultiPolygon,
		wkbGeometryCollection,
		wkbMultiPatch
	}

	/// <summary>
	/// Only the first member has an explicit value, and each later one is one higher. So
	/// XYEVENT_E_CANT_DELETE_FIELD is -2147220991 + 8 = -2147220983, and reordering members would
	/// change their codes.
	/// </summary>
	public enum tagesriXYEventError
	{
		XYEVENT_E_INVALID_X_NAME = -2147220991,
		XYEVENT_E_INVALID_X_TYPE ,
		XYEVENT_E_INVALID_Y_NAME ,
		XYEVENT_E_INVALID_Y_TYPE ,
		XYEVENT_E_INVALID_Z_NAME ,
		XYEVENT_E_INVALID_Z_TYPE ,
		XYEVENT_E_CANT_SELECT ,
		XYEVENT_E_SOURCENAME_NOT_SETUP ,
		XYEVENT_E_CANT_DELETE_FIELD
	}
}
