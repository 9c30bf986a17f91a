using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    /// <summary>
    /// Shows a raster layer service parameter; the layer comes from the tool's defaults, so the value is kept as it is.
    /// </summary>
    internal class GPRasterLayerInput : UserControl, IGPToolParameterControlCommon
    {
        private AGSGPServiceParameter _parameter;
        private readonly Label _label = new Label() { AutoSize = true, Dock = DockStyle.Top };
        private readonly TextBox _valueTextBox = new TextBox() { Dock = DockStyle.Top, ReadOnly = true };

        public GPRasterLayerInput(AGSGPServiceParameter parameter)
        {
            _parameter = parameter;
            Height = 48;
            Controls.Add(_valueTextBox);
            _valueTextBox.Text = parameter.Value == null ? string.Empty : parameter.Value.ToString();
            Controls.Add(_label);
            _label.Text = parameter.DisplayName;
        }

        #region IGPToolParameterControlCommon Members

        /// <summary>
        /// The value is not edited here, so nothing is stored.
        /// </summary>
        public void Commit()
        {
        }

        public void UpdateParameterReference(AGSGPServiceParameter newParameter)
        {
            // Only the reference changes; the value shown is not refreshed.
            _parameter = newParameter;
        }
        #endregion
    }
}
