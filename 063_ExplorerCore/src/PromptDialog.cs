using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// A question with two answers whose buttons carry the given texts: the first answers Yes,
    /// the second No.
    /// </summary>
    internal class PromptDialog : Globalization.Form
    {
        private PromptDialog(string text, string caption, string yesText, string noText)
        {
            TableLayoutPanel table = DialogLayout.Begin(this, caption);
            DialogLayout.Add(table, "", new Label() { Text = text, AutoSize = true, MaximumSize = new System.Drawing.Size(360, 0) });
            FlowLayoutPanel buttons = new FlowLayoutPanel() { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            System.Windows.Forms.Button noButton = new System.Windows.Forms.Button() { Text = noText, DialogResult = DialogResult.No, AutoSize = true };
            System.Windows.Forms.Button yesButton = new System.Windows.Forms.Button() { Text = yesText, DialogResult = DialogResult.Yes, AutoSize = true };
            buttons.Controls.Add(noButton);
            buttons.Controls.Add(yesButton);
            DialogLayout.Add(table, "", buttons);
            AcceptButton = yesButton;
            CancelButton = noButton;
        }

        /// <summary>
        /// Asks the question over the application window and answers Yes or No.
        /// </summary>
        public static DialogResult Show(string text, string caption, string yesText, string noText)
        {
            using (PromptDialog dialog = new PromptDialog(text, caption, yesText, noText))
                return dialog.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
        }
    }
}
