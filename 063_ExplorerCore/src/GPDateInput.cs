using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;

namespace ExplorerCore
{
    /// <summary>
    /// Edits a date service parameter with a date and time picker.
    /// </summary>
    internal class GPDateInput : UserControl, IGPToolParameterControlCommon
    {
        private AGSGPServiceParameter _parameter;
        private readonly Label _label = new Label() { AutoSize = true, Dock = DockStyle.Top };
        private readonly DateTimePicker _picker = new DateTimePicker() { Dock = DockStyle.Top, Format = DateTimePickerFormat.Long };

        public GPDateInput(AGSGPServiceParameter parameter)
        {
            _parameter = parameter;
            Height = 48;
            Controls.Add(_picker);
            if (parameter.Value is DateTime)
                _picker.Value = (DateTime)parameter.Value;
            Controls.Add(_label);
            _label.Text = parameter.DisplayName;
        }

        #region IGPToolParameterControlCommon Members

        /// <summary>
        /// Stores the chosen date as the parameter's value and marks the parameter changed when it differs.
        /// </summary>
        public void Commit()
        {
            DateTime value = _picker.Value;
            if (!(_parameter.Value is DateTime) || (DateTime)_parameter.Value != value)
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
