using System;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Runs an action on a control's thread: at once when already there, else through Invoke.
    /// </summary>
    internal static class Invoker
    {
        public static void Invoke(Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
