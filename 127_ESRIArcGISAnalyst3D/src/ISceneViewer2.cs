/*
 * Extended viewer interface that repeats every ISceneViewer member, with the same DispIds and in
 * the same order, under a new GUID, and adds NorthArrowEnabled at the end. It does not derive from
 * ISceneViewer. For an IUnknown-based interface, the order of declarations sets the vtable slots,
 * so this order has to match the COM layout exactly. Members marked restricted are hidden from
 * automation clients.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5e20043d-fb3d-4ff2-85c0-8bb7ac983242")]
    public interface ISceneViewer2
	{
        [DispId(1610678272)]
        string Caption { get; set; }
        [DispId(1610678274)]
        ISceneGraph SceneGraph { get; set; }
        [DispId(1610678276)]
        ICamera Camera { get; set; }

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void MakeCurrent();
        void Redraw([In] bool cameraMoved);
        /// <summary>
        /// The device context handle is an int under the OLE_HANDLE alias, as in ISceneViewer.
        /// </summary>
        void DrawToMetafile([In, ComAliasName("stdole.OLE_HANDLE")] int hDC, [In] float resolutionFactor, [In] int left, [In] int top, [In] int right, [In] int bottom, [In] bool bOffScreen);
        void GetSnapshot([In] int Width, [In] int height, [In] esri3DOutputImageType Type, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        void GetScreenShot([In] esri3DOutputImageType Type, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The getter is public and the setter is restricted, the same as in ISceneViewer.
        /// </summary>
        [DispId(1610678283), ComAliasName("stdole.OLE_HANDLE")]
        int hWnd { [return: ComAliasName("stdole.OLE_HANDLE")]
        get; [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [param: In, ComAliasName("stdole.OLE_HANDLE")]
        set; }
        [DispId(1610678285), ComAliasName("stdole.OLE_HANDLE")]
        int hDC { [return: ComAliasName("stdole.OLE_HANDLE")]
        get; }
        [DispId(1610678286), ComAliasName("stdole.OLE_HANDLE")]
        int hRC { [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        get; [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [param: In, ComAliasName("stdole.OLE_HANDLE")]
        set; }

        [DispId(1610678288)]
        int GestureSensitivity { get; set; }
        [DispId(1610678290)]
        bool GestureEnabled { get; set; }
        void ClearGesture();
        void OverrideDefaultHandler();

        /// <summary>
        /// Declared after every member that is shared with ISceneViewer, so it takes the last
        /// vtable slot.
        /// </summary>
        [DispId(1610678294)]
        bool NorthArrowEnabled { get; set; }
	}
}
