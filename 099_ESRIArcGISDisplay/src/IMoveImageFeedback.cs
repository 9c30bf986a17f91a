/*
 * Declares a COM feedback interface for dragging an image from an anchor point. MoveTo and Refresh
 * handle later positions and redraws, and ClearImage discards the image. The bounding envelope and
 * the screen display are exposed as properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// C# representataion of IMoveImageFeedback Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8C25C471-2030-11D2-A28C-080009B6F22B")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMoveImageFeedback : IDisplayFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IPoint Anchor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearImage();
        /// <summary>
        /// Bounds and Display follow the methods, so their accessors take vtable slots after
        /// ClearImage, in declaration order.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope Bounds { get; set; }
        /// <summary>
        /// Declared with new so that, through this interface, Display is typed as IScreenDisplay
        /// rather than any inherited member of that name.
        /// </summary>
        new ESRI.ArcGIS.Display.IScreenDisplay Display { get; set; }
    }
}
