/*
 * Actions a military message can carry; None is the zero default.
 */
namespace Esri.ArcGISRuntime.AdvancedSymbology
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
