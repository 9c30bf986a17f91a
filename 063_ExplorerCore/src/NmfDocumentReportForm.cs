/*
 * Shows the errors found while reading a document, one row each with its line number, code and
 * item. A single button below the list closes the window with OK.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The report of the problems found while a map document was read: one row per problem with
    /// its line, kind and message.
    /// </summary>
    internal class NmfDocumentReportForm : Globalization.Form
    {
        public NmfDocumentReportForm(Collection<NmfDocumentError> errors)
        {
            Text = ESRI.ArcGIS.Desktop.Framework.Application.Name;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            Size = new System.Drawing.Size(560, 320);
            ListView list = new ListView() { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true };
            list.Columns.Add("#", 50);
            list.Columns.Add("", 120);
            list.Columns.Add("", 360);
            // A null collection leaves the list empty, and a null item shows as an empty cell.
            if (errors != null)
            {
                foreach (NmfDocumentError error in errors)
                    list.Items.Add(new ListViewItem(new string[] { error.LineNumber.ToString(), error.Code.ToString(), error.Item ?? "" }));
            }
            System.Windows.Forms.Button closeButton = new System.Windows.Forms.Button() { Text = Properties.Resources.OK, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // The list is added before the bottom-docked button. This lets the button take the
            // bottom edge first, and the list fills what is left.
            Controls.Add(list);
            Controls.Add(closeButton);
            AcceptButton = closeButton;
            // Enter and Esc both close the window through this one button.
            CancelButton = closeButton;
        }
    }
}
