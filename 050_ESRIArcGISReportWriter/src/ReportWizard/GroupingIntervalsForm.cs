/*
 * A modal dialog lets the user pick a grouping interval for up to four report fields. Assigning
 * GroupingItems fills each fixed row, a read-only text box and a drop-down list, from the matching
 * ReportField. Each list offers number, date or text intervals depending on the field's type, with
 * the field's current GroupingFormat preselected. Clicking OK writes each row's choice back onto
 * the same ReportField objects in the list, so the caller sees the changes through its own
 * references; Cancel leaves them untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Core.Report;


namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    internal class GroupingIntervalsForm : Form
    {
        /// <summary>
        /// Holds ReportField objects in row order; entries past the fourth are never shown or
        /// changed, and entries that are not ReportField are skipped.
        /// </summary>
        private ArrayList groupingItems;
        private IContainer components;
        private Button btnCancel;
        private Button btnOK;
        private Label lblInstructions;
        private Label lblFields;
        private Label lblIntervals;
        private TextBox txtField1;
        private ComboBox cboIternval1;
        private TextBox txtField2;
        private ComboBox cboIternval2;
        private TextBox txtField3;
        private ComboBox cboIternval3;
        private TextBox txtField4;
        private ComboBox cboIternval4;
        /// <summary>
        /// Index i in this list is the row for groupingItems[i], in both LoadData and btnOK_Click.
        /// </summary>
        private List<GroupingItemControls> intervalControls = new List<GroupingItemControls>();

        public GroupingIntervalsForm()
        {
            InitializeComponent();
            RTLHelper.SetRightToLeftProperties(this);
            // Must come after InitializeComponent, because before that call the control fields it
            // wraps are still null.
            LoadIntervalControlsList();
        }

        public ArrayList GroupingItems
        {
            get
            {
                return groupingItems;
            }
            set
            {
                groupingItems = value;
                // The setter repopulates the rows at once, so assigning the list before showing
                // the dialog is what fills it; rows without a matching item keep the state the
                // designer gave them.
                LoadData();
            }
        }

        private void LoadIntervalControlsList()
        {
            intervalControls.Clear();
            intervalControls.Add(new GroupingItemControls(txtField1, cboIternval1));
            intervalControls.Add(new GroupingItemControls(txtField2, cboIternval2));
            intervalControls.Add(new GroupingItemControls(txtField3, cboIternval3));
            intervalControls.Add(new GroupingItemControls(txtField4, cboIternval4));
        }

        private void LoadData()
        {
            if (groupingItems == null)
                return;

            // Stops at the shorter of the two lists: with six items only the first four rows are
            // filled, and with two items rows three and four are left untouched.
            for (int i = 0; i < groupingItems.Count && i < intervalControls.Count; i++)
            {
                intervalControls[i].PopulateControls(groupingItems[i] as ReportField);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (groupingItems == null)
                return;

            // Uses the same bound as LoadData, so row i writes back to the item it displayed.
            // btnOK has DialogResult.OK, so the dialog closes after this handler runs.
            for (int i = 0; i < groupingItems.Count && i < intervalControls.Count; i++)
            {
                ReportField field = groupingItems[i] as ReportField;
                if (field != null)
                    field.GroupingFormat = intervalControls[i].SelectedFormat;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The text, position and size of every control come from the form's resources through
        /// ApplyResources. The field boxes are read-only and skipped by Tab, and the combos are
        /// DropDownList so only the offered formats can be picked.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GroupingIntervalsForm));
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.lblInstructions = new Label();
            this.lblFields = new Label();
            this.lblIntervals = new Label();
            this.txtField1 = new TextBox();
            this.cboIternval1 = new ComboBox();
            this.txtField2 = new TextBox();
            this.cboIternval2 = new ComboBox();
            this.txtField3 = new TextBox();
            this.cboIternval3 = new ComboBox();
            this.txtField4 = new TextBox();
            this.cboIternval4 = new ComboBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblInstructions
            // 
            resources.ApplyResources(this.lblInstructions, "lblInstructions");
            this.lblInstructions.Name = "lblInstructions";
            // 
            // lblFields
            // 
            resources.ApplyResources(this.lblFields, "lblFields");
            this.lblFields.Name = "lblFields";
            // 
            // lblIntervals
            // 
            resources.ApplyResources(this.lblIntervals, "lblIntervals");
            this.lblIntervals.Name = "lblIntervals";
            // 
            // txtField1
            // 
            resources.ApplyResources(this.txtField1, "txtField1");
            this.txtField1.Name = "txtField1";
            this.txtField1.ReadOnly = true;
            this.txtField1.TabStop = false;
            // 
            // cboIternval1
            // 
            this.cboIternval1.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboIternval1, "cboIternval1");
            this.cboIternval1.FormattingEnabled = true;
            this.cboIternval1.Name = "cboIternval1";
            // 
            // txtField2
            // 
            resources.ApplyResources(this.txtField2, "txtField2");
            this.txtField2.Name = "txtField2";
            this.txtField2.ReadOnly = true;
            this.txtField2.TabStop = false;
            // 
            // cboIternval2
            // 
            this.cboIternval2.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboIternval2, "cboIternval2");
            this.cboIternval2.FormattingEnabled = true;
            this.cboIternval2.Name = "cboIternval2";
            // 
            // txtField3
            // 
            resources.ApplyResources(this.txtField3, "txtField3");
            this.txtField3.Name = "txtField3";
            this.txtField3.ReadOnly = true;
            this.txtField3.TabStop = false;
            // 
            // cboIternval3
            // 
            this.cboIternval3.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboIternval3, "cboIternval3");
            this.cboIternval3.FormattingEnabled = true;
            this.cboIternval3.Name = "cboIternval3";
            // 
            // txtField4
            // 
            resources.ApplyResources(this.txtField4, "txtField4");
            this.txtField4.Name = "txtField4";
            this.txtField4.ReadOnly = true;
            this.txtField4.TabStop = false;
            // 
            // cboIternval4
            // 
            this.cboIternval4.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboIternval4, "cboIternval4");
            this.cboIternval4.FormattingEnabled = true;
            this.cboIternval4.Name = "cboIternval4";
            // 
            // GroupingIntervalsForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboIternval4);
            this.Controls.Add(this.txtField4);
            this.Controls.Add(this.cboIternval3);
            this.Controls.Add(this.txtField3);
            this.Controls.Add(this.cboIternval2);
            this.Controls.Add(this.txtField2);
            this.Controls.Add(this.cboIternval1);
            this.Controls.Add(this.txtField1);
            this.Controls.Add(this.lblIntervals);
            this.Controls.Add(this.lblFields);
            this.Controls.Add(this.lblInstructions);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupingIntervalsForm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One dialog row: fills its combo with the formats that suit a field and reports the one
        /// chosen.
        /// </summary>
        private class GroupingItemControls
        {
            private TextBox nameTextbox;
            private ComboBox intervalCombo;

            public GroupingItemControls(TextBox name, ComboBox interval)
            {
                this.nameTextbox = name;
                this.intervalCombo = interval;
            }

            public TextBox FieldNameTextBox
            {
                get
                {
                    return nameTextbox;
                }
            }

            public ComboBox IntervalComboBox
            {
                get
                {
                    return intervalCombo;
                }
            }

            /// <summary>
            /// Falls back to Normal when nothing is selected or the selected item is not a
            /// ComboItemData.
            /// </summary>
            public esriGroupingFormat SelectedFormat
            {
                get
                {
                    ComboItemData item = intervalCombo.SelectedItem as ComboItemData;
                    if (item != null)
                        return item.GroupingFormat;
                    else
                        return esriGroupingFormat.Normal;
                }
            }

            public void PopulateControls(ReportField field)
            {
                if (field == null)
                    return;

                nameTextbox.Text = field.ToString();

                // A numeric field with domains gets the text list instead of numeric intervals.
                // Because the numeric test runs first, a field that passes it is never given date
                // intervals, and any field that is neither numeric-without-domains nor date gets
                // text intervals.
                if (field.IsNumeric && !field.HasDomains)
                    LoadNumericFormats(field.GroupingFormat);
                else if (field.IsDate)
                    LoadDateFormats(field.GroupingFormat);
                else
                    LoadTextFormats(field.GroupingFormat);

                // This is the only place in this code where a row is made visible and enabled, so
                // only rows that received a field are switched on here.
                nameTextbox.Visible = true;
                nameTextbox.Enabled = true;
                intervalCombo.Visible = true;
                intervalCombo.Enabled = true;

            }

            private void LoadTextFormats(esriGroupingFormat selected)
            {
                intervalCombo.Items.Clear();

                AddFormat(esriGroupingFormat.Normal, selected);
                AddFormat(esriGroupingFormat.TextOneChar, selected);
                AddFormat(esriGroupingFormat.TextTwoChar, selected);
                AddFormat(esriGroupingFormat.TextThreeChar, selected);
                AddFormat(esriGroupingFormat.TextFourChar, selected);
                AddFormat(esriGroupingFormat.TextFiveChar, selected);

                // If the field's current format is not in this list, for example a date format on
                // a text field, AddFormat selected nothing and Normal at index 0 is chosen;
                // pressing OK then writes Normal back.
                if (intervalCombo.SelectedIndex == -1)
                    intervalCombo.SelectedIndex = 0;
            }

            private void LoadDateFormats(esriGroupingFormat selected)
            {
                intervalCombo.Items.Clear();

                AddFormat(esriGroupingFormat.Normal, selected);
                AddFormat(esriGroupingFormat.DateYear, selected);
                AddFormat(esriGroupingFormat.DateQuarter, selected);
                AddFormat(esriGroupingFormat.DateMonth, selected);
                AddFormat(esriGroupingFormat.DateWeek, selected);
                AddFormat(esriGroupingFormat.DateDay, selected);
                AddFormat(esriGroupingFormat.DateHour, selected);
                AddFormat(esriGroupingFormat.DateMinute, selected);

                if (intervalCombo.SelectedIndex == -1)
                    intervalCombo.SelectedIndex = 0;
            }

            private void LoadNumericFormats(esriGroupingFormat selected)
            {
                intervalCombo.Items.Clear();

                AddFormat(esriGroupingFormat.Normal, selected);
                AddFormat(esriGroupingFormat.NumberTen, selected);
                AddFormat(esriGroupingFormat.NumberFifty, selected);
                AddFormat(esriGroupingFormat.NumberOneHundred, selected);
                AddFormat(esriGroupingFormat.NumberFiveHundred, selected);
                AddFormat(esriGroupingFormat.NumberOneThousand, selected);
                AddFormat(esriGroupingFormat.NumberFiveThousand, selected);
                AddFormat(esriGroupingFormat.NumberTenThousand, selected);

                if (intervalCombo.SelectedIndex == -1)
                    intervalCombo.SelectedIndex = 0;
            }

            /// <summary>
            /// Appends the format under its display name from GroupingFormatHelper and selects it
            /// when it equals the field's current format. For example, with selected = DateMonth,
            /// the fourth call in LoadDateFormats returns 3 and selects index 3.
            /// </summary>
            private int AddFormat(esriGroupingFormat format, esriGroupingFormat selected)
            {
                int indx = intervalCombo.Items.Add(new ComboItemData(format, GroupingFormatHelper.GetFormatName(format)));
                if (format == selected)
                    intervalCombo.SelectedIndex = indx;

                return indx;
            }
        }

        /// <summary>
        /// The ComboBox displays each item through ToString, so the list shows the format name
        /// while SelectedFormat reads back the enum value.
        /// </summary>
        private class ComboItemData
        {
            private esriGroupingFormat format;
            private string name;

            public ComboItemData(esriGroupingFormat format, string formatName)
            {
                this.format = format;
                this.name = formatName;
            }

            public esriGroupingFormat GroupingFormat
            {
                get
                {
                    return format;
                }
            }

            public override string ToString()
            {
                return name;
            }
        }
    }
}
