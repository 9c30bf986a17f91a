/*
 * Lists the three ways an image split button can behave.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    public enum ImageSplitButtonMode
    {
        Split,
        Dropdown,
        Button
    }
}
