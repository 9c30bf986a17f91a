using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that chooses the layers whose features fill a record set parameter. The
    /// choices are kept in NewSelectedValue while the dialog is open and become Selected on OK.
    /// </summary>
    internal class GPSelectLayerForm : Globalization.Form
    {
        private readonly CheckedListBox _layersListBox = new CheckedListBox() { Width = 320, Height = 200, CheckOnClick = true };
        private List<GPRecordsetInput.LayerListItem> _layers = new List<GPRecordsetInput.LayerListItem>();
        private Image _listImage;

        public GPSelectLayerForm()
        {
            TableLayoutPanel table = DialogLayout.Begin(this, ESRI.ArcGIS.Desktop.Framework.Application.Name);
            DialogLayout.Add(table, "", new Label() { Text = Properties.Resources.SelectLayers, AutoSize = true });
            DialogLayout.Add(table, "", _layersListBox);
            System.Windows.Forms.Button okButton = DialogLayout.End(this, table);
            okButton.Click += okButton_Click;
            _layersListBox.ItemCheck += layersListBox_ItemCheck;
        }

        /// <summary>
        /// The layers offered; the ones already chosen start checked.
        /// </summary>
        public List<GPRecordsetInput.LayerListItem> LayersList
        {
            get { return _layers; }
            set
            {
                _layers = value ?? new List<GPRecordsetInput.LayerListItem>();
                _layersListBox.Items.Clear();
                foreach (GPRecordsetInput.LayerListItem item in _layers)
                {
                    item.NewSelectedValue = item.Selected;
                    _layersListBox.Items.Add(item, item.Selected);
                }
            }
        }

        /// <summary>
        /// The picture shown for the layers in the list.
        /// </summary>
        public void SetListImage(Image image)
        {
            _listImage = image;
            if (image != null)
                Icon = Icon.FromHandle(new Bitmap(image, 16, 16).GetHicon());
        }

        private void layersListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ((GPRecordsetInput.LayerListItem)_layersListBox.Items[e.Index]).NewSelectedValue = e.NewValue == CheckState.Checked;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            foreach (GPRecordsetInput.LayerListItem item in _layers)
                item.Selected = item.NewSelectedValue;
        }
    }
}
