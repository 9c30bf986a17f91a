namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Content of a map that has a place in its legend and table of contents: a layer or a sublayer.
    /// </summary>
    /// <remarks>
    /// Written from its implementers (Layer, ArcGISSublayer and the other sublayers) and the
    /// sublayer collections; members are added as callers need them.
    /// </remarks>
    public interface ILayerContent
    {
    }
}
