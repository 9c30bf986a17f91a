namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// How a renderer's features are oriented and extruded in a scene: heading, pitch and roll
    /// expressions, the extrusion mode and its expression. Written from its callers
    /// (TemporalRenderer hands them to and reads them from its native renderer).
    /// </summary>
    public sealed class RendererSceneProperties
    {
        public RendererSceneProperties()
        {
            HeadingExpression = string.Empty;
            PitchExpression = string.Empty;
            RollExpression = string.Empty;
            ExtrusionExpression = string.Empty;
        }

        public string HeadingExpression { get; set; }

        public string PitchExpression { get; set; }

        public string RollExpression { get; set; }

        public ExtrusionMode ExtrusionMode { get; set; }

        public string ExtrusionExpression { get; set; }
    }
}
