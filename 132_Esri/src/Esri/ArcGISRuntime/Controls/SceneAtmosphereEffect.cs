/*
 * Numbers the atmosphere effects from one, so zero matches no member.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum SceneAtmosphereEffect
    {
        Basic = 1,
        Realistic = 2
    }
}
