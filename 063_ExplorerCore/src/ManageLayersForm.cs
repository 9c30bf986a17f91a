/*
 * Shows the map's layers in drawing order, top first, in a list box the user reorders with top,
 * up, down and bottom buttons. The list is a local copy: nothing touches the map until OK, which
 * then moves each layer whose draw index differs from its list position. The buttons are enabled
 * from the selection, so a move never goes past either end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that sets the drawing order of the map's layers (the map's LayerDrawingOrder, top
    /// first); OK moves the layers whose place changed.
    /// </summary>
    internal class ManageLayersForm : Globalization.Form
    {
        /// <summary>
        /// DisplayMember shows each layer's Name while the item stays the Layer itself, which OK
        /// casts back.
        /// </summary>
        private readonly ListBox _layersListBox = new ListBox() { Width = 370, Height = 200, DisplayMember = "Name" };
        private readonly System.Windows.Forms.Button _topButton = new System.Windows.Forms.Button() { Text = Properties.Resources.MoveLayerToTop, AutoSize = true };
        private readonly System.Windows.Forms.Button _upButton = new System.Windows.Forms.Button() { Text = Properties.Resources.MoveLayerUp, AutoSize = true };
        private readonly System.Windows.Forms.Button _downButton = new System.Windows.Forms.Button() { Text = Properties.Resources.MoveLayerDown, AutoSize = true };
        private readonly System.Windows.Forms.Button _bottomButton = new System.Windows.Forms.Button() { Text = Properties.Resources.MoveLayerToBottom, AutoSize = true };

        public ManageLayersForm()
        {
            TableLayoutPanel table = DialogLayout.Begin(this, Properties.Resources.LayerOrderManager);
            DialogLayout.Add(table, "", new Label() { Text = Properties.Resources.ManageLayersList, AutoSize = true });
            DialogLayout.Add(table, "", _layersListBox);
            FlowLayoutPanel buttons = new FlowLayoutPanel() { AutoSize = true, WrapContents = false };
            buttons.Controls.AddRange(new Control[] { _topButton, _upButton, _downButton, _bottomButton });
            DialogLayout.Add(table, "", buttons);
            DialogLayout.End(this, table).Click += okButton_Click;

            foreach (Layer layer in AppCore.Current.Map.LayerDrawingOrder)
                _layersListBox.Items.Add(layer);
            _layersListBox.SelectedIndexChanged += delegate { UpdateButtons(); };
            _topButton.Click += delegate { MoveSelected(0); };
            _upButton.Click += delegate { MoveSelected(_layersListBox.SelectedIndex - 1); };
            _downButton.Click += delegate { MoveSelected(_layersListBox.SelectedIndex + 1); };
            _bottomButton.Click += delegate { MoveSelected(_layersListBox.Items.Count - 1); };
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            int index = _layersListBox.SelectedIndex;
            // With no selection the index is -1, so all four buttons are off; the first item
            // disables top and up, and the last disables down and bottom.
            _topButton.Enabled = _upButton.Enabled = index > 0;
            _downButton.Enabled = _bottomButton.Enabled = index >= 0 && index < _layersListBox.Items.Count - 1;
        }

        private void MoveSelected(int index)
        {
            object layer = _layersListBox.SelectedItem;
            // Removing first shifts later items up, so the target index is where the layer ends:
            // in [A, B, C] with C selected, up calls MoveSelected(1), giving [A, B] and then [A,
            // C, B]. Bottom's index, Count - 1, was taken before the removal, so it equals the
            // shortened count and inserts at the end.
            _layersListBox.Items.Remove(layer);
            _layersListBox.Items.Insert(index, layer);
            _layersListBox.SelectedIndex = index;
        }

        /// <summary>
        /// Moves each layer to its place in the list, from the top down.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            LayerOrderCollection order = AppCore.Current.Map.LayerDrawingOrder;
            for (int i = 0; i < _layersListBox.Items.Count; i++)
            {
                Layer layer = (Layer)_layersListBox.Items[i];
                // A layer already at its place costs no call, so an unchanged list moves nothing.
                if (order.GetDrawIndex(layer) != i)
                    order.Move(layer, i);
            }
        }
    }
}
