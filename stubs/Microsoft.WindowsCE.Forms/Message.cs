// Stand-in for the Compact Framework forms library (Microsoft.WindowsCE.Forms): Message, a window
// message.
using System;

namespace Microsoft.WindowsCE.Forms
{
    public struct Message
    {
        /// <summary>
        /// Fields here; the Compact Framework's Message has properties instead.
        /// </summary>
        public IntPtr HWnd;
        public int Msg;
        public IntPtr WParam;
        public IntPtr LParam;
        public IntPtr Result;

        public static Message Create(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            Message message = new Message();
            message.HWnd = hWnd;
            message.Msg = msg;
            message.WParam = wParam;
            message.LParam = lParam;
            return message;
        }
    }
}
