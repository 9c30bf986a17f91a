/*
 * Exposes a read-only EditStatus so callers can check an item's edit state.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public interface IStatus
    {
        EditStatus Status { get; }
    }
}
