// Stand-in for the mobile GIS SDK: RouterSummary (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    public class RouterSummary
    {
        public double TotalLength { get; set; }

        public string TotalsText { get; set; }
    }
}
