/*
 * Four selection modes, CreateNew, Add, Remove and Toggle, numbered 0 to 3.
 */
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    public enum FeatureSelectionMode
    {
        CreateNew = 0,
        Add = 1,
        Remove = 2,
        Toggle = 3
    }
}
