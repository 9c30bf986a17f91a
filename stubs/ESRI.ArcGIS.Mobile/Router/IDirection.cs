// Stand-in for the mobile GIS SDK: IDirection (ESRI.ArcGIS.Mobile.Router).
namespace ESRI.ArcGIS.Mobile.Router
{
    public interface IDirection
    {
        string DriveText { get; }

        string StreetName { get; }

        string Text { get; }

        double TurnAngle { get; }

        esriSMManeuverType ManeuverType { get; }

        IPointCollection Shape { get; }

        /// <summary>Length in the router's directions length units.</summary>
        double Length { get; }
    }
}
