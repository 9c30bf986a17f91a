// Written from its callers: SceneView casts its SceneAtmosphereEffect to it for CoreScene.SetAtmosphereMode.
namespace RuntimeCoreNet
{
    /// <summary>
    /// How the native scene draws the atmosphere; the values match SceneAtmosphereEffect.
    /// </summary>
    internal enum CoreAtmosphereMode
    {
        Basic = 1,

        Realistic = 2
    }
}
