using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Base object for all generate renderer tasks
    /// </summary>
    public class GenerateRendererResult
    {
        /// <summary>
        /// The renderer returned from the server
        /// </summary>
        public IRenderer Renderer { get; private set; }

        /// <summary>
        /// Create a GenerateRendererResult based on the supplied renderer
        /// </summary>
        public GenerateRendererResult(IRenderer renderer)
        {
            // The renderer is stored as given and can be null.
            this.Renderer = renderer;
        }
    }
}
