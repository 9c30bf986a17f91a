using System;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// Handles actions for regular characters
    /// </summary>
    internal class KeyActionChar : KeyActionBase
    {
        /// <summary>
        /// chKey is the text this key types, and it is also parsed as a Key name when eCharKeyCode
        /// is Key.None. eCombinationKey is sent instead while Alt, AltGr or Ctrl is held.
        /// </summary>
        public KeyActionChar(IKeyboard objKeyBoard, IKeyboardLocale objLocale, IKeyboardLayout objLayout, string chKey, Key eCombinationKey, Key eCharKeyCode, bool bKeyCodeShifting, bool bKeyCodeAltGreying)
        {
            m_objKeyBoard = objKeyBoard;
            m_objLocale = objLocale;;
            m_objLayout = objLayout;

            m_chKey = chKey;
            m_eCombinationKey = eCombinationKey;
            m_eCharKeyCode = eCharKeyCode;
            m_bKeyCodeShifting = bKeyCodeShifting;
            m_bKeyCodeAltGreying = bKeyCodeAltGreying;
        }

        private string m_chKey = null;
        private IKeyboard m_objKeyBoard = null;
        private IKeyboardLocale m_objLocale = null;
        private IKeyboardLayout m_objLayout = null;
        private Key m_eCombinationKey = Key.None;
        private Key m_eCharKeyCode = Key.None;
        private bool m_bIsKeyDead = false;
        private bool m_bIsDeadKeyCheckComplete = false;
        private bool m_bKeyCodeShifting = false;
        private bool m_bKeyCodeAltGreying = false;

        /// <summary>
        /// The result is cached only after a converter has answered; while the locale or its
        /// converter is missing the check runs again on each read and reports false.
        /// </summary>
        internal bool IsDeadKey
        {
            get
            {
                if(!m_bIsDeadKeyCheckComplete)
                {
                    if (m_objLocale != null && m_objLocale.DeadCharConverter != null)
                    {
                        m_bIsKeyDead = m_objLocale.DeadCharConverter.IsCharDead(m_chKey);
                        m_bIsDeadKeyCheckComplete = true;
                    }
                    else
                    {
                        m_bIsKeyDead = false;
                    }
                }
                return m_bIsKeyDead; 
            }
        }

        /// <summary>
        /// Gets whether this key action is enabled or not.  The keyboard uses this value 
        /// to determine whether the button should be active.
        /// </summary>
        public override bool IsEnabled
        {
            get
            {
                // We don't worry about the shifted key issue here, as the end result will be the same

                bool bEnabled = true;
                // The space key is tested as a literal space, because its chKey may not be the
                // character it types.
                string strTest = m_chKey;
                if (m_eCharKeyCode == Key.Space)
                {
                    strTest = " ";
                }
                
                // Keys whose text is longer than one character, and keyboards without an
                // AllowedChars list, are always enabled.
                if( m_objKeyBoard != null && m_objKeyBoard.AllowedChars != null && m_objLocale != null && strTest.Length == 1)
                {
                    // A dead key is already pending, so the key is tested by the character it will
                    // combine into, not by its own text.
                    bool bFontSupportsDeadCharConversion = m_objLocale != null && m_objLocale.CurrentDeadChar != null && m_objLocale.CurrentDeadChar.Length > 0;                    
                    if (bFontSupportsDeadCharConversion)
                    {
                        string chConvertedChar = m_objLocale.DeadCharConverter.Convert(m_objLocale.CurrentDeadChar, strTest);
                        bEnabled = m_objKeyBoard.AllowedChars.IndexOf(chConvertedChar, StringComparison.OrdinalIgnoreCase) != -1;
                    }
                    else if (!this.IsDeadKey)
                    {
                        bEnabled = m_objKeyBoard.AllowedChars.IndexOf(strTest, StringComparison.OrdinalIgnoreCase) != -1;
                    }
                    else
                    {

                        // Current key is a dead key, need to check whether any subsequent keys are enabled.
                        bEnabled = m_objLocale.DeadCharConverter.IsDeadCharEnabled(strTest, m_objKeyBoard.AllowedChars);
                    }
                }
                return bEnabled;
            }
        }

        public override void DoAction()
        {
            KeyActionHelper.FocusInputControl(m_objKeyBoard);

            // Modifier chords send the combination key as it is and skip dead-key tracking and
            // character typing.
            if ((m_objLayout.AltGrayPressed || m_objLayout.AltPressed || m_objLayout.CtrlPressed) && m_eCombinationKey != Key.None)
            {
                KeyActionHelper.SendKey(m_eCombinationKey, m_objLayout.ShiftPressed, m_objLayout.AltPressed, m_objLayout.AltGrayPressed, m_objLayout.CtrlPressed);
            }
            else
            {
                string chCharValue = m_chKey;
                if (System.Windows.Input.InputMethod.Current.ImeState == InputMethodState.On)
                {
                    // We don't track dead characters in the IME.
                }
                else
                {
                    // Check to see if this is a dead key
                    bool bFontSupportsDeadCharConversion = m_objLocale != null && m_objLocale.CurrentDeadChar != null && m_objLocale.CurrentDeadChar.Length > 0;
                    // A dead key is stored as pending only when none is pending yet; any other
                    // key, or a second dead key, clears the pending one so it combines once.
                    if (this.IsDeadKey && false == bFontSupportsDeadCharConversion)
                    {
                        m_objLocale.CurrentDeadChar = chCharValue;
                    }
                    else if (m_objLocale != null)
                    {
                        m_objLocale.CurrentDeadChar = null;
                    }
                }

                m_objLayout.ProcessPreAction();
                
                try
                {
                    // Key codes are in the form D1, D2, etc - enumerations for VK_0 .. VK_9,
                    // just requires a split of the name and the conversion to an Int32,
                    // as the Key enumeration is otherwise equivalent to the VK code numbers.
                    
                    // Basic keys are named the same as their actions and paths,
                    // eg a key with a path of "A" is also the VK code A

                    Key eKey = m_eCharKeyCode;
                    if (eKey == Key.None)
                    {
                        // This parse throws for text that is not a Key name; the empty catch below
                        // then drops the keystroke.
                        eKey = (Key)Enum.Parse(typeof(Key), chCharValue, true);
                    }

                    // The system Caps Lock state is toggled to match the on-screen layout before
                    // the key goes out, and toggled back afterwards, so the real Caps Lock state
                    // is left as it was.
                    bool capsPressed = ((System.Windows.Input.Keyboard.GetKeyStates(Key.Capital) & KeyStates.Toggled) == KeyStates.Toggled);
                    bool capsChanged = false;
                    if (capsPressed != m_objLayout.CapsPressed)
                    {
                        KeyActionHelper.SendKey(Key.Capital, false, false, false, false);
                        capsChanged = true;
                    }
                    
                    KeyActionHelper.SendKeyDown(eKey, m_objLayout.ShiftPressed || m_bKeyCodeShifting, m_objLayout.AltPressed, m_objLayout.AltGrayPressed || m_bKeyCodeAltGreying, m_objLayout.CtrlPressed);
                    
                    if (capsChanged)
                    {
                        KeyActionHelper.SendKey(Key.Capital, false, false, false, false);
                    }
                }
                catch {}
            }
            
            // Combination keys are flushed and post actions run on every path, including the
            // modifier path and a failed key parse.
            KeyActionHelper.FlushCombinationKeys(m_objLayout);
            m_objLayout.ProcessPostAction();
        }
    }
}
