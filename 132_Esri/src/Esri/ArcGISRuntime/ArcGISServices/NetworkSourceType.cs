/*
 * Lists kinds of network source, from edge features to turn features, with Default at zero.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum NetworkSourceType
    {
        Default = 0,
        EdgeFeature = 1,
        JunctionFeature = 2,
        NetworkSource = 3,
        SystemJunction = 4,
        TurnFeature = 5,
    }
}
