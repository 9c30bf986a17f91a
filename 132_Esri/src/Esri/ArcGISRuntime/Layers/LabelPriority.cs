/*
 * Orders label priorities from Highest at zero to Lowest at four, then adds Automatic and
 * UseValue.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum LabelPriority
    {
        Highest = 0,

        High = 1,

        Medium = 2,

        Low = 3,

        Lowest = 4,

        Automatic = 5,

        UseValue = 6,
    }
}
