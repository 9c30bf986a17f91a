/*
 * Sends one virtual-keyboard key press through the input method. The constructor captures the
 * keyboard, locale, layout, key, shift state and IME mode. DoAction then focuses the input
 * control, clears any pending dead character and maps special IME keys to the key actually sent.
 * It aligns Caps Lock with the layout and sends the key, then flushes combination keys and runs
 * the layout's post-action step.
 */
using System.Windows.Input;
using System.Windows;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    internal class KeyActionIME : KeyActionBase
    {
        private Key m_eKey;
        private IKeyboard m_objKeyBoard;
        private IKeyboardLocale m_objLocale;
        private IKeyboardLayout m_objLayout;
        private IMEHelper.Mode m_eMode;
        private bool m_bIsShifted;

        public KeyActionIME(IKeyboard objKeyBoard, IKeyboardLocale objLocale, IKeyboardLayout objLayout, Key eKey, bool bIsShifted, IMEHelper.Mode eMode)
        {
            this.m_objKeyBoard = objKeyBoard;
            this.m_objLocale = objLocale;
            this.m_objLayout = objLayout;
            this.m_eKey = eKey;
            this.m_bIsShifted = bIsShifted;
            this.m_eMode = eMode;
        }

        public IMEHelper.Mode IMEMode
        {
            get { return m_eMode; }
        }

        public override bool IsActive
        {
            get { return IMEHelper.CheckActiveKey(m_eKey); }
        }

        public override void DoAction()
        {
            try
            {
                KeyActionHelper.FocusInputControl(m_objKeyBoard);
                m_objLocale.CurrentDeadChar = null;

                Key ekey = m_eKey;
                if (IMEHelper.IsSpecialImeKey(m_eKey))
                {
                    ekey = IMEHelper.ProcessImeSpecialKey(m_eKey);
                }

                // If the layout's Caps state differs from the system Caps Lock toggle, a Caps Lock
                // press is sent first, so the real key arrives with the case the on-screen layout
                // shows.
                if (m_objLayout.CapsPressed != Keyboard.IsKeyToggled(Key.Capital))
                {
                    KeyActionHelper.SendKey(Key.Capital, m_bIsShifted, false, false, false);
                }

                // Any exception in these steps is swallowed by the empty catch, so a failed press
                // simply sends nothing further.
                KeyActionHelper.SendKey(ekey, m_bIsShifted, false, false, false);
                KeyActionHelper.FlushCombinationKeys(m_objLayout);
                m_objLayout.ProcessPostAction();
            }
            catch { }
        }
    }
}
