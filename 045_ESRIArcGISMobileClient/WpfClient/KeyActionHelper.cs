using System;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// Sends the on-screen keyboard's keys to the system as key strokes (with the modifiers held),
    /// gives the keyboard's input control the focus, and lets go of held modifier keys.
    /// </summary>
    internal static class KeyActionHelper
    {
        private const uint KEYEVENTF_KEYUP = 0x0002;

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        /// <summary>
        /// Presses and releases the key with the modifiers given held.
        /// </summary>
        internal static void SendKey(Key key, bool shift, bool alt, bool altGr, bool ctrl)
        {
            SendKeyDown(key, shift, alt, altGr, ctrl);
        }

        /// <summary>
        /// Presses the modifiers, strokes the key, then releases the modifiers in reverse order.
        /// </summary>
        internal static void SendKeyDown(Key key, bool shift, bool alt, bool altGr, bool ctrl)
        {
            if (key == Key.None)
                return;
            if (shift) Down(Key.LeftShift);
            if (ctrl || altGr) Down(Key.LeftCtrl);
            if (alt || altGr) Down(Key.LeftAlt);
            Down(key);
            Up(key);
            if (alt || altGr) Up(Key.LeftAlt);
            if (ctrl || altGr) Up(Key.LeftCtrl);
            if (shift) Up(Key.LeftShift);
        }

        /// <summary>
        /// Gives the focus back to the control the keyboard types into.
        /// </summary>
        internal static void FocusInputControl(IKeyboard keyboard)
        {
            if (keyboard != null && keyboard.InputControl != null)
                keyboard.InputControl.Focus();
        }

        /// <summary>
        /// Lets go of the layout's held modifiers (Shift, Ctrl, Alt, AltGr) after a combination key.
        /// </summary>
        internal static void FlushCombinationKeys(IKeyboardLayout layout)
        {
            if (layout == null)
                return;
            layout.ShiftPressed = false;
            layout.CtrlPressed = false;
            layout.AltPressed = false;
            layout.AltGrayPressed = false;
        }

        private static void Down(Key key)
        {
            keybd_event((byte)KeyInterop.VirtualKeyFromKey(key), 0, 0, UIntPtr.Zero);
        }

        private static void Up(Key key)
        {
            keybd_event((byte)KeyInterop.VirtualKeyFromKey(key), 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
        }
    }
}
