namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.Views
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// This interop class is used to get keyboard messages without relying
    /// hard-coded keyboard region info which is the method in the framework.
    /// </summary>
    /// <remarks>More information about GetKeyState can be found at: http://msdn2.microsoft.com/en-us/library/ms646301(VS.85).aspx</remarks>
    internal class KeyboardInfo
    {
        /// <summary>
        /// Overloaded constructor privatized because all members are static.
        /// </summary>
        private KeyboardInfo() { }

        /// <summary>
        /// Retrieves the status of the specified virtual key. 
        /// </summary>
        /// <param name="key">Virtual Key ENUM</param>
        /// <returns>KeyInfo structure containing the keyboard data.</returns>
        public static KeyStateInfo GetKeyState(Keys key)
        {
            // INVOKE API
            short keyState = GetKeyState((int)key);

            // DECODE DATA
            int low = Low(keyState);
            // GetKeyState returns a 16-bit short, so shifting it right by 16 leaves only sign
            // bits. The pressed state therefore depends on the sign handling in High.
            int high = High(keyState);

            // Two byte packet
            bool isOn = (low & 1) == 1;
            // Pressed is true only when High returns exactly 1.
            bool isPressed = high == 1;

            // COERCE INTO INFOKEY AND RETURN
            return new KeyStateInfo(key, isPressed, isOn);
        }

        private static int High(int keyState)
        {
            // For a negative state the arithmetic shift gives -1, and masking with 1 reduces that
            // to 1. Non-negative states shift to 0.
            if (keyState <= 0)
            {
                return (keyState >> 16) & 1;
            }
            return keyState >> 16;
        }

        /// <summary>
        /// Extracts the low order bytes (0-15) from a 32-bit integer.
        /// </summary>
        /// <param name="keyState"></param>
        /// <returns>The low order Int16</returns>
        private static int Low(int keyState)
        {
            // The mask keeps the whole 16-bit value, not just the toggle bit. A negative short
            // widened to int gives 0xFFFF or similar, so the caller tests only the lowest bit
            // for the toggled state.
            return keyState & 0xffff;
        }

        /// <summary>
        /// Retrieves the raw status of the specified virtual key.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetKeyState")]
        private static extern short GetKeyState(int vKey);
    }

    /// <summary>
    /// This is an immutable snapshot of one key's state at the moment it was queried.
    /// </summary>
    public struct KeyStateInfo
    {
        private Keys _key;
        private bool _isPressed;
        private bool _isToggled;

        public KeyStateInfo(Keys key, bool ispressed, bool istoggled)
        {
            _key = key;
            _isPressed = ispressed;
            _isToggled = istoggled;
        }

        /// <summary>
        /// Default reports no key, not pressed and not toggled.
        /// </summary>
        public static KeyStateInfo Default
        {
            get { return new KeyStateInfo(Keys.None, false, false); }
        }

        public Keys Key
        {
            get { return _key; }
        }

        public bool IsPressed
        {
            get { return _isPressed; }
        }

        public bool IsToggled
        {
            get { return _isToggled; }
        }
    }
}
