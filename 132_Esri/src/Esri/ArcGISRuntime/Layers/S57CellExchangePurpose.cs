/*
 * Cell exchange purposes; NewDataSet is 1 and Revision follows as 2.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum S57CellExchangePurpose
    {
        NewDataSet = 1,
        Revision
    }
}
