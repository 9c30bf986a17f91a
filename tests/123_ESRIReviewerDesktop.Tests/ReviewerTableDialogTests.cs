using System;
using System.Reflection;
using System.Windows.Forms;
using ESRI.Reviewer.Desktop;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The Reviewer table's status dialogs as the table window drives them: initialized for the host, shown
    /// modally, read back after the user closes them.
    /// </summary>
    public class ReviewerTableDialogTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void VerifyDialog_WithoutReviewerSession_ReturnsTheTypedNotesAndCancel()
        {
            using (RevVerifyDialog dialog = new RevVerifyDialog())
            {
                // No host application with the Reviewer extension: the status list stays empty.
                dialog.Initialize(null);
                dialog.Shown += delegate
                {
                    Field<TextBox>(dialog, "m_txtNotes").Text = "  checked on site  ";
                    Field<Button>(dialog, "m_btnCancel").PerformClick();
                };
                dialog.ShowDialog();

                Assert.True(dialog.Cancelled);
                Assert.Equal("checked on site", dialog.Notes);
                Assert.True(dialog.NotesModified);
                Assert.Equal(string.Empty, dialog.StatusString);
            }
        }
    }
}
