using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop;
using ReviewerDesktopTests;
using Xunit;

namespace ESRI.Production.Reviewer.Desktop.Tests
{
    /// <summary>
    /// Opens the add-in's dialogs the way its commands do (created, shown) and reads back what was chosen in them.
    /// </summary>
    public class DialogTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            Control[] found = form.Controls.Find(name, true);
            Assert.Single(found);
            return Assert.IsType<T>(found[0]);
        }

        [Fact]
        public void SessionManagerDialogOpensAndKeepsTheChosenDescriptionType()
        {
            using (ReviewerSessionManagerDialog dialog = new ReviewerSessionManagerDialog())
            {
                // The user name is typed in; the dialog asks the system for one only when the box is empty.
                TextBox userName = Find<TextBox>(dialog, "txtUserName");
                userName.Text = "reviewer1";
                dialog.Show();
                Application.DoEvents();

                ComboBox descriptionTypes = Find<ComboBox>(dialog, "cmbDescType");
                Assert.Equal(3, descriptionTypes.Items.Count);
                descriptionTypes.SelectedIndex = 2;
                Application.DoEvents();

                ObjectComboBoxItem chosen = Assert.IsType<ObjectComboBoxItem>(descriptionTypes.SelectedItem);
                Assert.Equal(ESRI.Production.Engine.reviewerDescriptionType.descMissingFeature, chosen.CustomObject);
                Assert.Equal("reviewer1", userName.Text);
                // Closing stores the choices in the property set the host hands the dialog (none here), so the
                // test only hides it.
                dialog.Hide();
            }
        }

        [Fact]
        public void ResultsTableDialogOpensAndKeepsTheChosenRowFilter()
        {
            // The dockable window (RevTableGUI.OnCreate) makes this form and then binds it to the desktop
            // application's session, which is not here; the form itself is internal to the add-in.
            System.Type formType = typeof(RevTableGUI).Assembly.GetType("ESRI.Production.Reviewer.Desktop.RevTableGUIDialog", true);
            using (Form dialog = (Form)System.Activator.CreateInstance(formType, true))
            {
                dialog.Show();
                Application.DoEvents();

                RadioButton showSelected = Find<RadioButton>(dialog, "m_radShowSelected");
                RadioButton showAll = Find<RadioButton>(dialog, "m_radShowAll");
                showSelected.Checked = true;
                Application.DoEvents();

                Assert.True(showSelected.Checked);
                Assert.False(showAll.Checked);
                dialog.Close();
            }
        }

        [Fact]
        public void MiniBrowserDialogLeavesTheStartedSessionToItsOtherUsers()
        {
            // The engine extension raises its session start event to the mini browser with the session it keeps
            // and hands on to the other windows.
            IRevSession session = new HostObject(typeof(IRevSession)).Holding("SessionName", "Session 1").As<IRevSession>();
            using (ReviewerMiniBrowserDialog dialog = new ReviewerMiniBrowserDialog())
            {
                dialog.OnStartSession(session);
            }

            Assert.Equal("Session 1", session.SessionName);
        }
    }
}
