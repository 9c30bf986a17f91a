/*
 * Builds the editor for a distance parameter: a row with a number box and a unit list, and the
 * parameter's name above it. The constructor fills the list with every GPLinearUnits value and
 * loads the current GPLinearUnit, or selects the first unit when the value is something else.
 * Commit reads both controls back into a new GPLinearUnit and writes it only when it differs from
 * the stored one.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;

namespace ExplorerCore
{
    /// <summary>
    /// Edits a distance service parameter: a number and its unit.
    /// </summary>
    internal class GPLinearUnitInput : UserControl, IGPToolParameterControlCommon
    {
        private AGSGPServiceParameter _parameter;
        private readonly Label _label = new Label() { AutoSize = true, Dock = DockStyle.Top };
        /// <summary>
        /// The limits span the whole decimal range, so any value that converts to decimal is
        /// accepted by the box.
        /// </summary>
        private readonly NumericUpDown _valueUpDown = new NumericUpDown() { Dock = DockStyle.Left, Width = 120, DecimalPlaces = 3, Minimum = decimal.MinValue, Maximum = decimal.MaxValue };
        private readonly ComboBox _unitComboBox = new ComboBox() { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public GPLinearUnitInput(AGSGPServiceParameter parameter)
        {
            _parameter = parameter;
            Height = 48;
            Panel row = new Panel() { Dock = DockStyle.Top, Height = 24 };
            // Docked controls added later are laid out first, so the number box added next takes
            // the left edge and the unit list fills what remains.
            row.Controls.Add(_unitComboBox);
            row.Controls.Add(_valueUpDown);
            Controls.Add(row);
            // Each item is a boxed enum value, so setting SelectedItem to current.Unit matches it
            // by equality.
            foreach (GPLinearUnits unit in Enum.GetValues(typeof(GPLinearUnits)))
                _unitComboBox.Items.Add(unit);
            GPLinearUnit current = parameter.Value as GPLinearUnit;
            if (current != null)
            {
                // The cast from double throws OverflowException for a value outside the decimal
                // range.
                _valueUpDown.Value = (decimal)current.Value;
                _unitComboBox.SelectedItem = current.Unit;
            }
            else if (_unitComboBox.Items.Count > 0)
                _unitComboBox.SelectedIndex = 0;
            // The label is added last, so it docks first and sits above the row.
            Controls.Add(_label);
            _label.Text = parameter.DisplayName;
        }

        #region IGPToolParameterControlCommon Members

        /// <summary>
        /// Stores the distance and unit as the parameter's value and marks the parameter changed when they differ.
        /// </summary>
        public void Commit()
        {
            // With no item selected, the unit becomes Unknown.
            GPLinearUnits unit = _unitComboBox.SelectedItem is GPLinearUnits ? (GPLinearUnits)_unitComboBox.SelectedItem : GPLinearUnits.Unknown;
            GPLinearUnit value = new GPLinearUnit(unit, (double)_valueUpDown.Value);
            // "as" gives null when the stored value is not a GPLinearUnit, so the new value is
            // then compared with null.
            if (!value.Equals(_parameter.Value as GPLinearUnit))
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
