/*
 * Stages of an edit; Started is the zero default value.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
    public enum EditAction
    {
        Started,
        Comited,
        Canceled
    }
}
