/*
 * Shows an image service layer's compression, quality, resampling and mosaic settings, and writes
 * them back as one new properties object when the page is applied. The constructor fills each
 * control from the layer's current properties and the choices the service reported. Only after
 * that does it hook the change handlers, so filling the page does not mark it modified.
 * UpdateObjects maps the selected indexes back through the same static arrays that set them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The contents of the image service property page: how the service compresses, resamples
    /// and mosaics the images it sends. The choices the service offers (mosaic methods, order
    /// fields, mosaic operators) are those the layer read when it connected.
    /// </summary>
    internal class ImageServerPropertyPageControl : Globalization.UserControl
    {
        /// <summary>
        /// Kept in the same order as the captions added to the compression combo box, so a combo
        /// index is also an index into this array: index 1 is JPEG, both on screen and here.
        /// </summary>
        private static readonly CompressionType[] Compressions = { CompressionType.None, CompressionType.JPEG, CompressionType.LZ77 };
        /// <summary>
        /// Matches the order of the resampling captions in the combo box, in the same way as
        /// Compressions.
        /// </summary>
        private static readonly ResamplingMethod[] Resamplings = { ResamplingMethod.NearestNeighbor, ResamplingMethod.BilinearInterpolation, ResamplingMethod.CubicConvolution, ResamplingMethod.Majority };

        private readonly ImageServerPropertyPage _page;
        private readonly Layer _layer;
        private readonly ComboBox _compressionComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly NumericUpDown _qualityUpDown = new NumericUpDown() { Minimum = 0, Maximum = 100 };
        private readonly ComboBox _resamplingComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        /// <summary>
        /// Items are key/value pairs; DisplayMember shows the value to the user, and UpdateObjects
        /// reads back the key.
        /// </summary>
        private readonly ComboBox _mosaicMethodComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200, DisplayMember = "Value" };
        private readonly TextBox _lockRasterIdTextBox = new TextBox() { Width = 200 };
        /// <summary>
        /// Left in the editable drop-down style, so a field name not in the service's list can
        /// still be typed.
        /// </summary>
        private readonly ComboBox _orderFieldComboBox = new ComboBox() { Width = 200 };
        private readonly TextBox _orderBaseTextBox = new TextBox() { Width = 200 };
        private readonly ComboBox _mosaicOperatorComboBox = new ComboBox() { Width = 200 };
        private readonly CheckBox _sortAscendingCheckBox = new CheckBox() { Text = Properties.Resources.ImageServiceSortAscending, AutoSize = true };

        public ImageServerPropertyPageControl(ImageServerPropertyPage page, Layer layer)
        {
            _page = page;
            _layer = layer;
            ServiceLayer serviceLayer = (ServiceLayer)layer;
            // With no properties stored on the layer, a default object supplies the starting
            // values.
            ImageServerLayerProperties properties = serviceLayer.ImageServerLayerProperties ?? new ImageServerLayerProperties();

            Size = new System.Drawing.Size(400, 300);
            TableLayoutPanel table = new TableLayoutPanel() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Controls.Add(table);
            DialogLayout.Add(table, Properties.Resources.ImageServiceCompression, _compressionComboBox).Items.AddRange(new object[] { Properties.Resources.CompressionNone, Properties.Resources.CompressionJpeg, Properties.Resources.CompressionLz77 });
            DialogLayout.Add(table, Properties.Resources.ImageServiceQuality, _qualityUpDown);
            DialogLayout.Add(table, Properties.Resources.ImageServiceResampling, _resamplingComboBox).Items.AddRange(new object[] { Properties.Resources.ResamplingNearestNeighbor, Properties.Resources.ResamplingBilinear, Properties.Resources.ResamplingCubic, Properties.Resources.ResamplingMajority });
            DialogLayout.Add(table, Properties.Resources.ImageServiceMosaicMethod, _mosaicMethodComboBox);
            DialogLayout.Add(table, Properties.Resources.ImageServiceLockRasterId, _lockRasterIdTextBox).Text = properties.LockRasterID;
            DialogLayout.Add(table, Properties.Resources.ImageServiceOrderField, _orderFieldComboBox);
            DialogLayout.Add(table, Properties.Resources.ImageServiceOrderBase, _orderBaseTextBox).Text = properties.TileOrderBase;
            DialogLayout.Add(table, Properties.Resources.ImageServiceMosaicOperator, _mosaicOperatorComboBox);
            DialogLayout.Add(table, "", _sortAscendingCheckBox).Checked = properties.SortAscending;

            _compressionComboBox.SelectedIndex = Array.IndexOf(Compressions, properties.Compression);
            // The up-down control accepts only 0 to 100, so the stored quality is clamped first:
            // 150 shows as 100, and -5 shows as 0.
            _qualityUpDown.Value = Math.Max(0, Math.Min(100, properties.Quality));
            // Quality only applies to JPEG compression, so it is editable only while JPEG is
            // chosen; the handler added below keeps this in step.
            _qualityUpDown.Enabled = properties.Compression == CompressionType.JPEG;
            _resamplingComboBox.SelectedIndex = Array.IndexOf(Resamplings, properties.Resampling);
            // The service names each mosaic method it supports (key) for the user (value).
            Dictionary<string, string> methods = serviceLayer.SupportedMosiacMethods;
            // A method the layer uses that the service did not list is added under its own name,
            // so it can still be shown and selected.
            if (properties.MosaicMethod.Length > 0 && !methods.ContainsKey(properties.MosaicMethod))
                methods.Add(properties.MosaicMethod, properties.MosaicMethod);
            foreach (KeyValuePair<string, string> method in methods)
            {
                // Add returns the new item's position, which is used to select the entry whose key
                // matches the layer's current method.
                int index = _mosaicMethodComboBox.Items.Add(method);
                if (method.Key == properties.MosaicMethod)
                    _mosaicMethodComboBox.SelectedIndex = index;
            }
            foreach (string field in serviceLayer.OrderFields)
                _orderFieldComboBox.Items.Add(field);
            // Set after the items are added; the text may be a value that is not in the list.
            _orderFieldComboBox.Text = properties.TileOrderField;
            foreach (string mosaicOperator in serviceLayer.MosaicOperators)
                _mosaicOperatorComboBox.Items.Add(mosaicOperator);
            _mosaicOperatorComboBox.Text = properties.MosaicOperator;

            // Subscribed only now, after the initial values are in place, so loading the page
            // neither fires these handlers nor marks it modified.
            _compressionComboBox.SelectedIndexChanged += (sender, e) => _qualityUpDown.Enabled = Compressions[_compressionComboBox.SelectedIndex] == CompressionType.JPEG;
            EventHandler modified = (sender, e) => _page.Modified = true;
            _compressionComboBox.SelectedIndexChanged += modified;
            _qualityUpDown.ValueChanged += modified;
            _resamplingComboBox.SelectedIndexChanged += modified;
            _mosaicMethodComboBox.SelectedIndexChanged += modified;
            _lockRasterIdTextBox.TextChanged += modified;
            _orderFieldComboBox.TextChanged += modified;
            _orderBaseTextBox.TextChanged += modified;
            _mosaicOperatorComboBox.TextChanged += modified;
            _sortAscendingCheckBox.CheckedChanged += modified;
        }

        /// <summary>
        /// Called by the page when the user applies it: writes the page's values back.
        /// </summary>
        public void UpdateObjects()
        {
            // A fresh object is filled from every control, so nothing from the previous properties
            // carries over except what the page shows.
            ImageServerLayerProperties properties = new ImageServerLayerProperties();
            properties.Compression = Compressions[_compressionComboBox.SelectedIndex];
            properties.Quality = (int)_qualityUpDown.Value;
            properties.Resampling = Resamplings[_resamplingComboBox.SelectedIndex];
            // With no method selected, MosaicMethod keeps the new object's default.
            if (_mosaicMethodComboBox.SelectedItem != null)
                properties.MosaicMethod = ((KeyValuePair<string, string>)_mosaicMethodComboBox.SelectedItem).Key;
            properties.LockRasterID = _lockRasterIdTextBox.Text;
            properties.TileOrderField = _orderFieldComboBox.Text;
            properties.TileOrderBase = _orderBaseTextBox.Text;
            properties.MosaicOperator = _mosaicOperatorComboBox.Text;
            properties.SortAscending = _sortAscendingCheckBox.Checked;
            // The layer hands them to its image service layer (the engine's native half).
            ((ServiceLayer)_layer).ImageServerLayerProperties = properties;
        }
    }
}
