/*
 * Gives the depth shade count: Two has the value 1 and Four has the value 2.
 */
namespace Esri.ArcGISRuntime.Hydrographic
{
    public enum S52DepthShades
    {
        Two = 1,
        Four
    }
}
