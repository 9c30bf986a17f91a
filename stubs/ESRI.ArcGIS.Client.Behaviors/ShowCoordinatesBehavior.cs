// Stands in for the behaviour ShowCoordinatesBehavior of the map API's behaviours and actions assembly (not in the tree);
// only its type is used, by the design-time type handles.
namespace ESRI.ArcGIS.Client.Behaviors
{
    public class ShowCoordinatesBehavior
    {
    }
}
