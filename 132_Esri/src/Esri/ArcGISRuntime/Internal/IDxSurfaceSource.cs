using System;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Interface implemented by type that renders into a DxSurfaceImage.<para>
    /// When this interface is implemented, the class may include a constructor:
    /// <code> public MySurfaceSource(DxSurfaceImage renderingContext) { ... }</code>
    /// The constructor provides an opportunity for the implementing type to cache a reference 
    /// to the surface source, potentially register itself for some event, etc.</para><para>
    /// The constructor parameter type does have to be DxSurfaceImage; it could be, in 
    /// principle, any other type. If the surface source doesn't require this sort of 
    /// initialization, the interface does not require a constructor.</para>
    /// </summary>
    /// <seealso cref="Esri.ArcGISRuntime.Internal.DxSurfaceImage"/>
    internal interface IDxSurfaceSource
    {
        /// <summary>
        /// Gets the <see cref="Esri.ArcGISRuntime.Internal.RenderingMode"/> that the surface source has been instructed to render with.
        /// </summary>
        RenderingMode DxRenderingMode { get; }

        /// <summary>
        /// Gets the DPI of the surface. A 1:1 physical pixel ratio is typically 96 (as with WPF, which uses 96 DPI). 
        /// If the platform 3D renderer being used is able to utilize pixels at a different physical ratio (E.g. 1:1, 1:1, 2:1),
        /// the DPI would be 96*scaleFactor (E.g. 96, 96, 192). Since a 2:1 surface is twice the resolution of a 1:1, 
        /// this allows rendering at a similar level of detail on high resolution devices.
        /// </summary>
        float SurfaceDpi { get; }

        /// <summary>
        /// Gets the size of the surface in real pixels. This can be &lt; the size of the surface itself if DPI ratio > 1:1.
        /// </summary>
        System.Windows.Size SurfaceSize { get; }

        /// <summary>
        /// Whether the session runs over remote desktop.
        /// </summary>
        bool IsRemoteDesktop { get; }

        /// <summary>
        /// Sets the software pixel buffer from the platform-specific 3D renderer.
        /// </summary>
        /// <param name="buffer"></param>
        void SetSoftwarePixelBuffer(IntPtr buffer);

        /// <summary>
        /// Returns a pointer to the back buffer for the native D3D surface. Only used if DxRenderingMode is Hardware.
        /// </summary>
        /// <returns></returns>
        IntPtr GetD3DBackBuffer();

        /// <summary>
        /// Request a redraw of the 3D scene.
        /// </summary>
        void Pulse();

        /// <summary>
        /// Pause the 3D content.
        /// </summary>
        void Pause();

        /// <summary>
        /// Resets the graphics device in response to some drastic change in the application.
        /// May signal to the core to resend any remaining resources.
        /// </summary>
        Task ResetDeviceAsync();

        /// <summary>
        /// Communicate specifics about a 3D rendering exception for graceful debugging.
        /// </summary>
        /// <param name="intro"></param>
        /// <param name="ex"></param>
        void OnDrawException(string intro, Exception ex);
    }

    /// <summary>
    /// Current rendering mode
    /// </summary>
    internal enum RenderingMode
    {
        /// <summary>
        /// Rendering mode is unknown
        /// </summary>
        Unknown,
        /// <summary>
        /// Render in software
        /// </summary>
        Software,
        /// <summary>
        /// Render in hardware
        /// </summary>
        Hardware
    }
}
