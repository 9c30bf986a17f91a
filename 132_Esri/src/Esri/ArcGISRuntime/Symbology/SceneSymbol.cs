using System.Linq;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// SceneSymbol represents the base class that any symbol needs to derive from if 
    /// the symbol is to be used on a SceneView.
    /// </summary>
    public abstract class SceneSymbol : Symbol
    {
        /// <summary>
        /// Constructor for SceneSymbol.
        /// </summary>
        /// <param name="coreSymbol">Core counterpart.</param>
        private protected SceneSymbol(CoreSymbol coreSymbol) : base(coreSymbol)
        {
        }
    }
}
