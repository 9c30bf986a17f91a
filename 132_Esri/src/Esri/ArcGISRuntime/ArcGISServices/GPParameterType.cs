/*
 * Marks a parameter as required, optional or derived, with zero meaning Default.
 */
namespace Esri.ArcGISRuntime.ArcGISServices
{
    public enum GPParameterType
    {
        Default = 0,
        Required = 1,
        Optional = 2,
        Derived = 3,
    }
}
