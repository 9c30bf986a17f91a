/*
 * Names two position accuracy levels; Default is the enum's zero value.
 */
namespace Esri.ArcGISRuntime.Internal
{
    internal enum PositionAccuracy
    {
        Default,
        High
    }
}
