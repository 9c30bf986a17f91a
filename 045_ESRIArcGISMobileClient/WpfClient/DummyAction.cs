// Written from its callers: the action of a key that only shows something (the locale indicator).
namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// A key action that does nothing when the key is pressed.
    /// </summary>
    internal class DummyAction : KeyActionBase
    {
        public override void DoAction()
        {
        }
    }
}
