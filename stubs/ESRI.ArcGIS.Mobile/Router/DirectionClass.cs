// Stand-in for the mobile GIS SDK: DirectionClass (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    /// <summary>
    /// Every property has a public setter so the straight-line router can fill in each direction it
    /// builds.
    /// </summary>
    public class DirectionClass : IDirection
    {
        public string DriveText { get; set; }

        public string StreetName { get; set; }

        public string Text { get; set; }

        public double TurnAngle { get; set; }

        public esriSMManeuverType ManeuverType { get; set; }

        public IPointCollection Shape { get; set; }

        public double Length { get; set; }
    }
}
