/*
 * Gives a cell's exchange purpose: a new data set (1) or a revision (2).
 */
namespace Esri.ArcGISRuntime.Hydrographic
{
    public enum S57CellExchangePurpose
    {
        NewDataSet = 1,
        Revision
    }
}
