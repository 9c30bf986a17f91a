// Stand-in for the SipPref library of the Compact Framework (shows the soft input panel when a
// text box of a window gets focus). A desktop has no soft input panel; the windows it was
// enabled for are remembered.
using System;
using System.Collections.Generic;

namespace SipPref
{
    public static class SIPPref
    {
        private static readonly HashSet<IntPtr> _enabledWindows = new HashSet<IntPtr>();

        /// <summary>
        /// Turns the soft input panel on for the text boxes of a window.
        /// </summary>
        public static void Enable(IntPtr windowHandle)
        {
            _enabledWindows.Add(windowHandle);
        }

        public static bool IsEnabled(IntPtr windowHandle)
        {
            return _enabledWindows.Contains(windowHandle);
        }
    }
}
