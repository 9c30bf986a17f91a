/*
 * Numbers the area symbol styles from one, so zero is not a member.
 */
namespace Esri.ArcGISRuntime.Hydrographic
{
    public enum S52AreaSymbolizationType
    {
        Plain = 1,
        Symbolized,
    }
}
