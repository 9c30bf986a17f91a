/*
 * Lists list styles for KML items: checkboxes, radio folders and check variants.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum KmlListType
    {
        Check,

        RadioFolder,

        CheckOffOnly,

        CheckHideChildren
    }
}
