// Written from its callers: the base of the native map (CoreMap) and scene (CoreScene) wrappers, which the draw
// surface and the resource callback reach through it.
namespace RuntimeCoreNet
{
    /// <summary>
    /// What the draw surface and the resource download callback need of a native view, 2D or 3D.
    /// </summary>
    internal abstract class CoreViewBase
    {
        /// <summary>Gets the dots per inch the native view draws at.</summary>
        public abstract double Dpi { get; }

        /// <summary>Called after each redraw so the view raises its changed properties.</summary>
        public abstract void NotifyAfterDrawPropertiesChanged();

        /// <summary>Hands a downloaded resource (font, image, ...) to the native view.</summary>
        public abstract void OnResourceDownloaded(string uri, byte[] data);
    }
}
