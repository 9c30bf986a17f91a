// Stands in for the action ToggleLayerAction of the map API's behaviours and actions assembly (not in the tree);
// only its type is used, by the design-time type handles.
namespace ESRI.ArcGIS.Client.Actions
{
    public class ToggleLayerAction
    {
    }
}
