/*
 * Lists the actions a military message can request; None is the zero default.
 */
namespace Esri.ArcGISRuntime.Symbology.Specialized
{
    public enum MilitaryMessageAction
    {
        None,
        Update,
        Remove,
        Select,
        UnSelect
    }
}
