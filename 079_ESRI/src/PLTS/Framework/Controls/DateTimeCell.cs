// Written from its caller (the file search form's date conditions).
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.PLTS.Framework.Controls
{
    /// <summary>
    /// A grid cell holding a date: edited with a date picker, its value stored as the date's text.
    /// </summary>
    [ComVisible(false)]
    public class DateTimeCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Lets a grid cell be edited with a date picker while the cell keeps its value as text.
        /// When editing starts, the grid shows a DateTimeEditingControl, and the cell loads it by
        /// parsing its current value. The control hands its date back as text, and on every change
        /// it marks itself changed and marks the grid's current cell dirty.
        /// </summary>
        public override Type EditType
        {
            get { return typeof(DateTimeEditingControl); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            DateTimeEditingControl oControl = DataGridView.EditingControl as DateTimeEditingControl;
            DateTime dtValue;
            // Convert.ToString turns a null value into an empty string, so empty or unparseable
            // cells open the picker at the current date and time. Any other kind of editing
            // control is left untouched.
            if (oControl != null)
                oControl.Value = DateTime.TryParse(Convert.ToString(Value, CultureInfo.CurrentCulture), out dtValue) ? dtValue : DateTime.Now;
        }
    }

    /// <summary>
    /// The date picker a DateTimeCell is edited with.
    /// </summary>
    [ComVisible(false)]
    public class DateTimeEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }

        public object EditingControlFormattedValue
        {
            // Formats with the current culture's default pattern, so the text carries the time as
            // well as the date.
            get { return Value.ToString(); }
            set
            {
                DateTime dtValue;
                // Input that is not a string, or does not parse as a date, is ignored and the
                // picker keeps its date.
                if (value is string && DateTime.TryParse((string)value, out dtValue))
                    Value = dtValue;
            }
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                // Navigation keys always stay with the picker so it can move between and step its
                // date fields; any other key goes to the grid whenever the grid wants it.
                case Keys.Left: case Keys.Up: case Keys.Down: case Keys.Right: case Keys.Home: case Keys.End: case Keys.PageDown: case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // The flag is set even before the grid has attached itself; the cell is marked dirty
            // only once it has.
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
