/*
 * Gives a parameter's direction, Input or Output, with Default at zero.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum GPParameterDirection
    {
        Default = 0,
        Input = 1,
        Output = 2,
    }
}
