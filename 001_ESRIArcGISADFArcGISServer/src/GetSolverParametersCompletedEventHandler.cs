// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetSolverParametersCompletedEventHandler(object sender, GetSolverParametersCompletedEventArgs e);
}
