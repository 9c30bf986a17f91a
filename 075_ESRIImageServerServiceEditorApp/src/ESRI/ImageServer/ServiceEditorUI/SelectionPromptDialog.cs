// Stands in for the selection prompt of the maker's service editor UI library, which is not here: a plain
// form that asks whether an operation works on all rasters or on the selected ones.
using System;
using System.Windows.Forms;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public class SelectionPromptDialog : Form
    {
        public enum SelectionPromptOptions
        {
            /// <summary>
            /// Cancel is 0, and SelectedOption stays Cancel unless the form closes with OK.
            /// </summary>
            Cancel = 0,
            AllRasters = 1,
            SelectedRasters = 2
        }

        /// <summary>
        /// Only chooses which option is checked when the form opens.
        /// </summary>
        public enum CheckOptions
        {
            AllRasters = 0,
            OnlySelected = 1
        }

        public string DialogMesssage;
        public string CurrentOperationName;
        public int SelectedRecordCount;
        public long TotalRecordCount;
        public CheckOptions CheckOption;
        public SelectionPromptOptions SelectedOption;

        private Label myLabel;
        private RadioButton myAll;
        private RadioButton mySelected;

        public SelectionPromptDialog()
        {
            SelectedOption = SelectionPromptOptions.Cancel;
            myLabel = new Label { Dock = DockStyle.Top, Height = 40 };
            myAll = new RadioButton { Dock = DockStyle.Top };
            mySelected = new RadioButton { Dock = DockStyle.Top };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // Docking starts from the last-added control, so the label sits on top, then All, then
            // Selected. Cancel lies at the very bottom, below OK.
            Controls.Add(mySelected);
            Controls.Add(myAll);
            Controls.Add(myLabel);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            Load += new EventHandler(SelectionPromptDialog_Load);
            FormClosed += new FormClosedEventHandler(SelectionPromptDialog_FormClosed);
        }

        /// <summary>
        /// The public fields are read only here, so they must be set before the form is shown.
        /// </summary>
        private void SelectionPromptDialog_Load(object sender, EventArgs e)
        {
            Text = CurrentOperationName;
            myLabel.Text = DialogMesssage;
            myAll.Text = string.Format("All rasters ({0})", TotalRecordCount);
            mySelected.Text = string.Format("Selected rasters ({0})", SelectedRecordCount);
            mySelected.Checked = CheckOption == CheckOptions.OnlySelected;
            myAll.Checked = !mySelected.Checked;
        }

        private void SelectionPromptDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing with the window button or Escape does not give OK and therefore counts as
            // Cancel.
            if (DialogResult != DialogResult.OK)
            {
                SelectedOption = SelectionPromptOptions.Cancel;
            }
            else
            {
                SelectedOption = mySelected.Checked ? SelectionPromptOptions.SelectedRasters : SelectionPromptOptions.AllRasters;
            }
        }
    }
}
