/*
 * Shows one row per add-in that failed to load, with its name and a short error summary. The full
 * error message appears as the row's tooltip. AppendProblems can be called again while the window
 * is open; it only adds rows and never removes or merges earlier ones.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// Lists the add-in files that could not be loaded, with the reason for each; problems found
    /// while it is open are added to the list.
    /// </summary>
    internal class NonValidArchivesForm : Globalization.Form
    {
        private readonly ListView _list;

        public NonValidArchivesForm(List<InvalidAddInStore> invalidArchives)
        {
            Text = ESRI.ArcGIS.Desktop.Framework.Application.Name;
            ClientSize = new Size(520, 260);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;

            // ShowItemToolTips must be on for the tooltip set in AppendProblems to appear.
            _list = new ListView() { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, ShowItemToolTips = true };
            _list.Columns.Add("Add-in", 180);
            _list.Columns.Add("Problem", 320);
            System.Windows.Forms.Button ok = new System.Windows.Forms.Button() { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(_list);
            Controls.Add(ok);
            AcceptButton = ok;
            AppendProblems(invalidArchives);
        }

        public void AppendProblems(List<InvalidAddInStore> invalidArchives)
        {
            foreach (InvalidAddInStore archive in invalidArchives)
            {
                // Without a loaded store there is no file path, so the add-in's Guid names the row
                // instead. With a store, only the file name of its path is shown.
                string name = archive.AddInStore != null ? Path.GetFileName(archive.AddInStore.FilePath) : archive.Guid;
                ListViewItem item = new ListViewItem(new string[] { name, archive.ErrorSummary });
                item.ToolTipText = archive.ErrorMessage;
                _list.Items.Add(item);
            }
        }
    }
}
