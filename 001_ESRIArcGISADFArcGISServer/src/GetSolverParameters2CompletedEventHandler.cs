// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetSolverParameters2CompletedEventHandler(object sender, GetSolverParameters2CompletedEventArgs e);
}
