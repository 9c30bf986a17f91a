using System.Windows;
using System.Windows.Controls;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Defines a surface in which DirectX content is rendered.
    /// </summary>
    /// <seealso cref="Esri.ArcGISRuntime.Internal.IDxSurfaceSource"/>
    internal interface IDxSurfaceImage
    {
        /// <summary>
        /// Gets the <see cref="System.Windows.FrameworkElement"/> in which onscreen rendering takes place.
        /// </summary>
        FrameworkElement SurfaceContainer { get; }

        /// <summary>
        /// Gets a value indicating whether the <see cref="DxSurfaceImage"/> is initialized.
        /// </summary>
        bool IsSurfaceInitialized { get; }

        /// <summary>
        /// Gets a value indicating whether the <see cref="DxSurfaceImage"/> is locked.
        /// </summary>
        bool IsSurfaceLocked { get; }

        /// <summary>
        /// Start Rendering DirectX.
        /// </summary>
        void StartRendering();

        /// <summary>
        /// Stop Rendering DirectX.
        /// </summary>
        void StopRendering();

        /// <summary>
        /// Lock the surface.
        /// </summary>
        /// <param name="wasResized">If true, the underlying surface was resized.</param>
        void LockSurfaceRequested(bool wasResized);

        /// <summary>
        /// Unlock the surface.
        /// </summary>
        /// <param name="wasResized">If true, the surface should be unlocked (i.e. deallocated). If false, it's persistent across surface resizes.</param>
        void UnlockSurfaceRequested(bool wasResized);

        /// <summary>
        /// Pauses rendering with DirectX.
        /// </summary>
        void Pause();

        /// <summary>
        /// Resumes rendering with DirectX.
        /// </summary>
        void Resume();
    }
}
