using System;
using System.Linq;
using System.Windows.Forms;

namespace ESRI.Production.CustomSteps.Engine.Tests
{
    /// <summary>
    /// Plays the user on the next modal dialog of type T: once it is shown, runs the given actions on it.
    /// </summary>
    internal static class DialogDriver
    {
        public static void OnShown<T>(Action<T> act) where T : Form
        {
            EventHandler handler = null;
            handler = (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                Application.Idle -= handler;
                act(form);
            };
            Application.Idle += handler;
        }

        public static TControl Find<TControl>(Form form, string name) where TControl : Control
        {
            return (TControl)form.Controls.Find(name, true).Single();
        }
    }
}
