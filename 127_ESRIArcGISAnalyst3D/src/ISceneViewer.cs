/*
 * COM interface for a 3D viewer that ties a scene graph and a camera to a native window and
 * redraws the view. It can export the view to a device context or to an image file, and it tunes
 * gesture input. Window, device context and rendering context handles all travel as 32-bit ints
 * under the stdole.OLE_HANDLE alias. Members marked restricted are hidden from automation clients.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("03485a91-59d0-11d3-8172-0080c7597e71"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISceneViewer
	{
        [DispId(1610678272)]
        string Caption { get; set; }
        [DispId(1610678274)]
        ISceneGraph SceneGraph { get; set; }
        [DispId(1610678276)]
        ICamera Camera { get; set; }

        /// <summary>
        /// Marked restricted in the type library, so automation clients do not see it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void MakeCurrent();
        void Redraw([In] bool cameraMoved);
        /// <summary>
        /// The target device context is passed as an int handle, followed by a float resolution
        /// factor, four int edges and an off-screen flag.
        /// </summary>
        void DrawToMetafile([In, ComAliasName("stdole.OLE_HANDLE")] int hDC, [In] float resolutionFactor, [In] int left, [In] int top, [In] int right, [In] int bottom, [In] bool bOffScreen);
        /// <summary>
        /// Takes an explicit width and height, whereas GetScreenShot below takes no size.
        /// </summary>
        void GetSnapshot([In] int Width, [In] int height, [In] esri3DOutputImageType Type, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        void GetScreenShot([In] esri3DOutputImageType Type, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Any client can read the window handle, but its setter is restricted.
        /// </summary>
        [DispId(1610678283), ComAliasName("stdole.OLE_HANDLE")]
        int hWnd { [return: ComAliasName("stdole.OLE_HANDLE")]
        get; [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [param: In, ComAliasName("stdole.OLE_HANDLE")]
        set; }
        [DispId(1610678285), ComAliasName("stdole.OLE_HANDLE")]
        int hDC { [return: ComAliasName("stdole.OLE_HANDLE")]
        get; }
        /// <summary>
        /// Both the getter and the setter of hRC are restricted, so automation clients cannot reach
        /// this property at all.
        /// </summary>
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
	}
}
