using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    /// <summary>
    /// Edits a true/false service parameter with a check box.
    /// </summary>
    internal class GPBoolInput : UserControl, IGPToolParameterControlCommon
    {
        private AGSGPServiceParameter _parameter;
        private readonly Label _label = new Label() { AutoSize = true, Dock = DockStyle.Top };
        private readonly CheckBox _checkBox = new CheckBox() { AutoSize = true, Dock = DockStyle.Top };

        public GPBoolInput(AGSGPServiceParameter parameter)
        {
            _parameter = parameter;
            Height = 48;
            Controls.Add(_checkBox);
            _checkBox.Text = parameter.DisplayName;
            _checkBox.Checked = parameter.Value is bool && (bool)parameter.Value;
            _label.Visible = false;
            Controls.Add(_label);
            _label.Text = parameter.DisplayName;
        }

        #region IGPToolParameterControlCommon Members

        /// <summary>
        /// Stores the box's state as the parameter's value and marks the parameter changed when it differs.
        /// </summary>
        public void Commit()
        {
            bool value = _checkBox.Checked;
            if (!(_parameter.Value is bool) || (bool)_parameter.Value != value)
            {
                _parameter.Value = value;
                _parameter.IsDirty = true;
            }
        }

        public void UpdateParameterReference(AGSGPServiceParameter newParameter)
        {
            // Only the reference changes; the value shown is not refreshed.
            _parameter = newParameter;
        }
        #endregion
    }
}
