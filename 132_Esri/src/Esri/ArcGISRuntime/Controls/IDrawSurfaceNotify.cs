using System.Windows;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// UISizeChange takes device-independent units, not physical pixels; convert device sizes
    /// before passing them.
    /// </summary>
    internal interface IDrawSurfaceNotify
    {
        /// <summary>
        /// UI has loaded
        /// </summary>
        void UILoaded();
        /// <summary>
        /// UI has unloaded
        /// </summary>
        void UIUnloaded();
        /// <summary>
        /// UI has changed size
        /// </summary>
        /// <param name="newSizeDip">new size in DIP</param>
        void UISizeChange(Size newSizeDip);
    }
}
