/*
 * Lists anchor positions; Bottom is zero and the default, though Top is declared first.
 */
namespace Esri.ArcGISRuntime.Symbology.SceneSymbology
{
    public enum SceneSymbolAnchorPosition
    {
        Top = 1,

        Bottom = 0,

        Center = 2,
    }
}
