using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// The result of a generateRenderer operation
    /// </summary>
    public sealed class GenerateRendererResult
    {
        internal GenerateRendererResult(Renderer renderer)
        {
            this.Renderer = renderer;
        }

        /// <summary>
        /// Generated renderer
        /// </summary>
        public Renderer Renderer { get; private set; }
    }
}
