/*
 * Edit states; None comes last, so default(EditStatus) is New, not None.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public enum EditStatus
    {
        New,
        Modified,
        Deleted,
        None
    }
}
