namespace ESRI.ReviewerServer.Browser.Server.JsonNetObjects
{
    /// <summary>
    /// Marks the geometry shapes (point, multipoint, polyline, polygon, envelope) that a
    /// JsonFeature can carry; each is serialised by its public fields.
    /// </summary>
    public interface IJsonGeometry
    {
    }
}
