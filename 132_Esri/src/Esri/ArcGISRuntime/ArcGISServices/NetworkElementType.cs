/*
 * Lists kinds of network element (edge, junction or turn), with Default at zero.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum NetworkElementType
    {
        Default = 0,
        Edge = 1,
        Junction = 2,
        Turn = 3,
    }
}
