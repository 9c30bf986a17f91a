/*
 * Caps key action for the virtual keyboard: it reports active while the layout's caps state is on,
 * and flips the layout between upper and lower case each time it runs.
 */
namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    internal class KeyActionCase : KeyActionBase
    {
        IKeyboardLayout m_objKeyboardLayout;

        public KeyActionCase(IKeyboardLayout objKeyboardLayout)
        {
            m_objKeyboardLayout = objKeyboardLayout;
        }

        public override bool IsActive
        {
            get
            {
                return m_objKeyboardLayout.CapsPressed;
            }
        }

        public override void DoAction()
        {
            m_objKeyboardLayout.UpperCase = !m_objKeyboardLayout.UpperCase;
        }
    }
}
