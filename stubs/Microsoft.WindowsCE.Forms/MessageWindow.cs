// Stand-in for the Compact Framework forms library (Microsoft.WindowsCE.Forms): MessageWindow.
// Messages are handed to the window procedure of the Windows Forms control that owns the handle.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public class MessageWindow
    {
        private static readonly MethodInfo _wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        public static void SendMessage(ref Message message)
        {
            Control control = Control.FromHandle(message.HWnd);
            if (control == null)
                return;
            System.Windows.Forms.Message m = System.Windows.Forms.Message.Create(message.HWnd, message.Msg, message.WParam, message.LParam);
            object[] args = { m };
            _wndProc.Invoke(control, args);
            message.Result = ((System.Windows.Forms.Message)args[0]).Result;
        }

        public static void PostMessage(ref Message message)
        {
            Control control = Control.FromHandle(message.HWnd);
            if (control == null)
                return;
            Message copy = message;
            control.BeginInvoke(new MethodInvoker(() => SendMessage(ref copy)));
        }
    }
}
