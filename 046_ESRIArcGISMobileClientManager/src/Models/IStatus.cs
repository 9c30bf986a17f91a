/*
 * Exposes a read-only edit status: New, Modified, Deleted or None.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    public interface IStatus
    {
        EditStatus Status
        {
            get;
        }
    }
}
