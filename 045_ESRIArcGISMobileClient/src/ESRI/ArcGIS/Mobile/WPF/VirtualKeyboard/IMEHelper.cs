// Written from its callers: reads and keeps the input method (IME) state for the on-screen keyboard.
using System.Windows.Input;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// Reads the current WPF input method's on/off state and conversion mode and reduces them to a
    /// simple mode. The keyboard uses that mode to light the three mode keys and switches the IME
    /// when one of them is pressed. PinIMEStatus and UnpinIMEStatus share a static counter, so with
    /// nested pairs only the outermost pair saves and restores the state.
    /// </summary>
    internal static class IMEHelper
    {
        /// <summary>
        /// GetImeStatus sets only Hiragana, Katakana or AlphaNumeric; a disabled status keeps the
        /// default None.
        /// </summary>
        public enum Mode
        {
            None,
            Hiragana,
            Katakana,
            AlphaNumeric,
            All
        }

        public class IMEStatus
        {
            public bool Enabled { get; set; }

            public Mode Mode { get; set; }
        }

        /// <summary>
        /// Nesting depth of pin calls: state is saved when the depth goes from 0 to 1 and restored
        /// when it returns from 1 to 0.
        /// </summary>
        private static int s_nPinCount;
        private static InputMethodState s_ePinnedState;
        private static ImeConversionModeValues s_ePinnedConversion;

        public static IMEStatus GetImeStatus()
        {
            InputMethod objInput = InputMethod.Current;
            IMEStatus objStatus = new IMEStatus();
            // A missing input method counts as disabled.
            objStatus.Enabled = objInput != null && objInput.ImeState == InputMethodState.On;
            if (objStatus.Enabled)
            {
                ImeConversionModeValues eMode = objInput.ImeConversionMode;
                // Without the Native flag the mode is AlphaNumeric whatever the Katakana bit says;
                // with it, the Katakana bit decides. Example: Native|Katakana|FullShape gives
                // Katakana, and Native|FullShape gives Hiragana.
                if ((eMode & ImeConversionModeValues.Native) == 0)
                    objStatus.Mode = Mode.AlphaNumeric;
                else if ((eMode & ImeConversionModeValues.Katakana) != 0)
                    objStatus.Mode = Mode.Katakana;
                else
                    objStatus.Mode = Mode.Hiragana;
            }
            return objStatus;
        }

        /// <summary>
        /// An IME mode key is active while the input method is in that mode.
        /// </summary>
        public static bool CheckActiveKey(Key eKey)
        {
            IMEStatus objStatus = GetImeStatus();
            // While the IME is off, no mode key shows as active.
            if (!objStatus.Enabled)
                return false;
            switch (eKey)
            {
                case Key.DbeHiragana:
                    return objStatus.Mode == Mode.Hiragana;
                case Key.DbeKatakana:
                    return objStatus.Mode == Mode.Katakana;
                case Key.DbeAlphanumeric:
                    return objStatus.Mode == Mode.AlphaNumeric;
                default:
                    return false;
            }
        }

        public static bool IsSpecialImeKey(Key eKey)
        {
            return eKey == Key.DbeHiragana || eKey == Key.DbeKatakana || eKey == Key.DbeAlphanumeric;
        }

        /// <summary>
        /// Switches the input method to the mode the key names; the key sent afterwards is none.
        /// </summary>
        public static Key ProcessImeSpecialKey(Key eKey)
        {
            InputMethod objInput = InputMethod.Current;
            // With no input method the key is handed back unchanged.
            if (objInput == null)
                return eKey;
            // The IME is switched on for any key passed in, but only the three mode keys change
            // the conversion mode; Key.None is returned in every case.
            objInput.ImeState = InputMethodState.On;
            switch (eKey)
            {
                case Key.DbeHiragana:
                    objInput.ImeConversionMode = ImeConversionModeValues.Native | ImeConversionModeValues.FullShape;
                    break;
                case Key.DbeKatakana:
                    objInput.ImeConversionMode = ImeConversionModeValues.Native | ImeConversionModeValues.Katakana | ImeConversionModeValues.FullShape;
                    break;
                case Key.DbeAlphanumeric:
                    objInput.ImeConversionMode = ImeConversionModeValues.Alphanumeric;
                    break;
            }
            return Key.None;
        }

        /// <summary>
        /// Keeps the current IME state until the matching <see cref="UnpinIMEStatus"/>.
        /// </summary>
        public static void PinIMEStatus()
        {
            InputMethod objInput = InputMethod.Current;
            // The post-increment means only the first of nested calls saves the state. The count
            // rises even without an input method, so later unpins stay matched.
            if (s_nPinCount++ == 0 && objInput != null)
            {
                s_ePinnedState = objInput.ImeState;
                s_ePinnedConversion = objInput.ImeConversionMode;
            }
        }

        public static void UnpinIMEStatus()
        {
            // An extra unpin is ignored, so the count never drops below zero.
            if (s_nPinCount == 0)
                return;
            InputMethod objInput = InputMethod.Current;
            // For example, pin, pin, unpin leaves the count at 1 and restores nothing.
            if (--s_nPinCount == 0 && objInput != null)
            {
                objInput.ImeState = s_ePinnedState;
                objInput.ImeConversionMode = s_ePinnedConversion;
            }
        }
    }
}
