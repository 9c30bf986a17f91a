namespace ESRI.ArcGISExplorer.SearchCore
{
}
