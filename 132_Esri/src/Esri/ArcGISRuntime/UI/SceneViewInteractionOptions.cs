namespace Esri.ArcGISRuntime.UI
{
    /// <summary>Determines how a user can interact with a scene view.</summary>
    public sealed class SceneViewInteractionOptions : InteractionOptions
    {
        // Default value constructor.
        public SceneViewInteractionOptions()
        {
            // Default sensitivity.
            ZoomFactor = 1.5;
        }
    }
}
