/*
 * Lists normalization kinds; Log is 2 and Field is 1, so declared order does not match numeric
 * order.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum NormalizationType
    {
        None,

        Log = 2,

        Field = 1,

        PercentOfTotal = 3,
    }
}
