using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The Reviewer table window's form (internal to the add-in) as RevTableGUI.OnCreate makes it, with the
    /// presenter its Initialize gives it; the desktop application's session is not here.
    /// </summary>
    public class RevTableGUIDialogTests
    {
        private class MenuOpened : Exception { }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void OptionsButton_PressedFromTheKeyboard_OpensTheOptionsMenu()
        {
            Type formType = typeof(RevTableGUI).Assembly.GetType("ESRI.Reviewer.Desktop.RevTableGUIDialog", true);
            using (Form dialog = (Form)Activator.CreateInstance(formType, true))
            {
                formType.GetField("m_pPresenter", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(dialog, Activator.CreateInstance(typeof(RevTablePresenter), dialog, null));
                dialog.Show();
                Application.DoEvents();

                // The menu's Popup comes just before it opens; leaving there spares the modal menu loop.
                Field<ContextMenu>(dialog, "m_btnOptionContextMenu").Popup += delegate { throw new MenuOpened(); };
                // Space or Enter on the focused button clicks it with plain event args, as PerformClick does.
                Assert.Throws<MenuOpened>(() => Field<Button>(dialog, "m_btnOption").PerformClick());
                dialog.Close();
            }
        }
    }
}
