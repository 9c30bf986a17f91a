/*
 * Lets the user pick an ordered list of sort fields, each with an ascending or descending
 * direction, in a list view whose rows hold two embedded combo boxes. Assigning AvailableFields
 * splits the input into group fields, shown first as locked rows, and ordinary fields. It then
 * builds a row for each field that already carries a sort index and appends one blank row. Each
 * later field selection re-runs SetControlsState, which keeps one empty row at the end until there
 * are as many rows as fields. SortFields reads the rows back in order, writing SortIndex and
 * SortAscending onto the chosen field objects, and DuplicateSortFields checks the user rows for a
 * field picked twice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    internal class FieldSorterControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label sortLabel;
        private EmbeddedListView sortListView;
        private ColumnHeader colFields;
        private ColumnHeader colSort;

        /// <summary>
        /// Non-group items from the last AvailableFields assignment, in input order; every user
        /// row's combo lists these same fields in this order after a leading "none" entry.
        /// </summary>
        private ArrayList availableFields = new ArrayList();
        /// <summary>
        /// GroupField items from the last assignment; they become the disabled rows at the top and
        /// count toward the row limit.
        /// </summary>
        private ArrayList groupFields = new ArrayList();

        public FieldSorterControl()
        {
            InitializeComponent();
            // The designer sets LargeIcon, so Details is set here for the two columns to show.
            sortListView.View = View.Details;
            RTLHelper.SetRightToLeftProperties(this, true);
        }

        [System.ComponentModel.Browsable(false)]
        public ArrayList SortFields
        {
            get
            {
                // The getter changes the fields it returns. Each chosen field gets a SortIndex
                // equal to its position among the user rows (0, 1, 2, …) and a SortAscending taken
                // from its row's direction combo, where index 0 means ascending. Group rows only
                // have their underlying field's direction written and are left out of the list. A
                // row showing the "none" string yields no ReportField and is skipped without using
                // up a position.
                ArrayList sortList = new ArrayList();

                int pos = 0;

                for (int i = 0; i < sortListView.Items.Count; i++)
                {
                    ComboBox fieldCombo = sortListView.GetEmbeddedControl(i, 0) as ComboBox;

                    if (fieldCombo != null)
                    {
                        ReportField @field = fieldCombo.SelectedItem as ReportField;
                        GroupField groupField = fieldCombo.SelectedItem as GroupField;

                        if (groupField != null)
                            @field = groupField.Field;

                        if ((pos >= 0) && (@field != null))
                        {
                            ComboBox sortCombo = sortListView.GetEmbeddedControl(i, 1) as ComboBox;

                            @field.SortAscending = true;
                            @field.SortAscending = (sortCombo != null) ? (sortCombo.SelectedIndex == 0) : true;

                            if (groupField == null)
                            {
                                @field.SortIndex = pos++;
                                sortList.Add(@field);
                            }
                        }
                    }
                }

                return sortList;
            }

            set
            {
                if (value == null)
                    return;

                int pos = 0;

                // The locked group rows come first, so filling starts after them.
                ComboBox groupCombo;
                while ((groupCombo = sortListView.GetEmbeddedControl(pos, 0) as ComboBox) != null && groupCombo.SelectedItem is GroupField)
                    pos++;

                // The items must be ReportField. They fill rows from the first row after the group
                // rows in order, and a row without a field combo does not advance pos.
                foreach (ReportField @field in value)
                {
                    ComboBox fieldCombo = sortListView.GetEmbeddedControl(pos, 0) as ComboBox;

                    if (fieldCombo != null)
                    {
                        // Setting SelectedItem raises SelectedIndexChanged, and the list-level
                        // handler may then append a new blank row through SetControlsState, so a
                        // later item can land in the row just created for it.
                        fieldCombo.SelectedItem = @field;
                        pos++;
                    }
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public ArrayList AvailableFields
        {
            get
            {
                return availableFields;
            }

            set
            {
                // The setter rebuilds everything: both field lists and all rows are cleared first,
                // so a null value leaves an empty control with no rows at all.
                availableFields.Clear();

                /* Capture any Group fields */
                groupFields.Clear();

                sortListView.ClearListViewItems();

                if (value == null)
                    return;

                foreach (object o in value)
                {
                    if (o is GroupField)
                    {
                        groupFields.Add(o);
                    }
                    else
                    {
                        availableFields.Add(o);
                    }
                }

                // LoadData must run before SetControlsState, because SetControlsState looks at the
                // last row to decide whether a blank row is still needed.
                LoadData();

                SetControlsState();
            }
        }

        /// <summary>
        /// Group rows are added before any user rows, because the SortFields setter and
        /// DuplicateSortFields treat the leading rows as group rows; a group field whose Field is
        /// null gets no row. Each ordinary field with a SortIndex other than -1 gets a row that
        /// selects the field holding that SortIndex. Rows therefore follow availableFields order,
        /// not SortIndex order: A(1), B(-1), C(0) gives rows A then C, and reading SortFields then
        /// numbers them 0 and 1.
        /// </summary>
        private void LoadData()
        {
            /* First add the group fields */
            if (groupFields != null)
            {
                foreach (GroupField field in groupFields)
                {
                    if (field.Field != null)
                    {
                        /* Add this as (-1) index to forcefully show it at the top */
                        AddItemControls(-1, field);
                    }
                }
            }

            if (availableFields != null)
            {
                foreach (ReportField field in availableFields)
                {
                    if (field.SortIndex != -1)
                    {
                        AddItemControls(field.SortIndex, null);
                    }
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool DuplicateSortFields
        {
            get
            {

                /* Group items are listed first; only the user sorting fields after them are checked */
                int prePopulatedGroupFields = 0;
                if (groupFields != null && groupFields.Count > 0)
                {
                    prePopulatedGroupFields = groupFields.Count;
                }

                Dictionary<int, int> fieldList = new Dictionary<int, int>();

                for (int i = prePopulatedGroupFields; i < sortListView.Items.Count; i++)
                {
                    ComboBox fieldCombo = sortListView.GetEmbeddedControl(i, 0) as ComboBox;

                    if (fieldCombo != null)
                    {
                        // The "none" entry at index 0 becomes -1 and is ignored. Because every
                        // user row's combo lists the same fields in the same order, equal indexes
                        // mean the same field. For example, rows at indexes 2, 0 and 2 give 1,
                        // skipped, then 1 again, so the third row returns true.
                        int curValue = fieldCombo.SelectedIndex - 1;
                        if (curValue >= 0)
                        {
                            int existingValue;
                            if (fieldList.TryGetValue(curValue, out existingValue))
                            {
                                return true;
                            }
                            else
                            {
                                fieldList.Add(curValue, curValue);
                            }
                        }
                    }
                }

                return false;
            }
        }

        private void AddItemControls(int selectedIndex, GroupField groupField)
        {
            this.SuspendLayout();

            // The new row's index is the current item count, so rows are only ever appended.
            int row = sortListView.Items.Count;
            SortingItemControls itemControls = new SortingItemControls(row);

            if (groupField != null)
                itemControls.PopulateControls(groupField);
            else
                itemControls.PopulateControls(ref availableFields, selectedIndex);

            sortListView.Items.Add("");
            sortListView.AddEmbeddedControl(row, 0, itemControls.FieldComboBox);
            sortListView.AddEmbeddedControl(row, 1, itemControls.SortComboBox);
            // The list-level handler is attached after PopulateControls, so selections made while
            // filling the combo do not trigger SetControlsState; only later changes do.
            itemControls.FieldComboBox.SelectedIndexChanged += new EventHandler(FieldCombo_SelectedIndexChanged);

            // Only the first row gets here. A small image list whose images are 1 pixel wide and
            // as tall as the combo box makes every list row tall enough to hold the embedded
            // controls.
            if (sortListView.SmallImageList == null)
                SetRowHeight(itemControls.FieldComboBox.Height);

            this.ResumeLayout();
        }

        private void SetRowHeight(int height)
        {
            // The image list itself carries no images; only its ImageSize is used.
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(1, height);
            sortListView.SmallImageList = imageList;
        }

        private void SetControlsState()
        {
            // count is the index of the last row, or -1 when the list is empty. No row is added
            // once the row count reaches available plus group fields. For example, 3 fields and 1
            // group field stop at 4 rows, where count 3 meets the limit of 3.
            int count = sortListView.Items.Count - 1;

            if (count >= availableFields.Count + groupFields.Count - 1)
                return;

            if (count < 0)
            {
                AddItemControls(-1, null);
                return;
            }

            ComboBox fieldCombo = sortListView.GetEmbeddedControl(count, 0) as ComboBox;

            if (fieldCombo == null)
                return;

            // A new blank row is added only when the last row shows a field. A last row still on
            // "none" holds a string, so both casts give null and nothing is added.
            ReportField field = fieldCombo.SelectedItem as ReportField;
            GroupField groupField = fieldCombo.SelectedItem as GroupField;

            if (field == null && groupField == null)
                return;

            AddItemControls(-1, null);
        }

        private void FieldCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlsState();
        }

        private void FieldSorterControl_SizeChanged(object sender, EventArgs e)
        {
            // The field column takes whatever width the sort column leaves.
            colFields.Width = sortListView.ClientSize.Width - colSort.Width;

            if (sortLabel.AutoSize) return;

            // The fixed-size label is wrapped by hand. The line count is the text width divided by
            // the label width, rounded up. For example, text 250 wide in a 100-wide label gives 2
            // remainder 50, so 3 lines and a height of (text height + 1) * 3. The width check
            // below keeps DivRem from dividing by zero.
            Size textSize = TextRenderer.MeasureText(sortLabel.Text, sortLabel.Font, sortLabel.Size);
            if (sortLabel.Size.Width <= 0 || sortLabel.Size.Width == textSize.Width) return;

            int remainder = 0;
            int lineCount = Math.DivRem(textSize.Width, sortLabel.Size.Width, out remainder);
            if (lineCount == 1 && remainder == 0) return;

            if (remainder > 0) lineCount++;

            sortLabel.Height = (textSize.Height + 1) * lineCount;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, sizes and column headers are applied from the control's resources, so they are
        /// not set in code here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldSorterControl));
            this.sortLabel = new Label();
            this.sortListView = new EmbeddedListView();
            this.colFields = new ColumnHeader();
            this.colSort = new ColumnHeader();
            this.SuspendLayout();
            // 
            // sortLabel
            // 
            resources.ApplyResources(this.sortLabel, "sortLabel");
            this.sortLabel.Name = "sortLabel";
            // 
            // sortListView
            // 
            this.sortListView.Columns.AddRange(new ColumnHeader[] {
            this.colFields,
            this.colSort});
            resources.ApplyResources(this.sortListView, "sortListView");
            this.sortListView.GridLines = true;
            this.sortListView.Name = "sortListView";
            this.sortListView.UseCompatibleStateImageBehavior = false;
            this.sortListView.View = View.LargeIcon;
            // 
            // colFields
            // 
            resources.ApplyResources(this.colFields, "colFields");
            // 
            // colSort
            // 
            resources.ApplyResources(this.colSort, "colSort");
            // 
            // FieldSorterControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.sortListView);
            this.Controls.Add(this.sortLabel);
            this.Name = "FieldSorterControl";
            this.SizeChanged += new EventHandler(this.FieldSorterControl_SizeChanged);
            this.ResumeLayout(false);
        }

        //SortItem embedded controls
        private class SortingItemControls
        {
            /// <summary>
            /// The pair of combos for one row: the field combo goes in column 0 and the direction
            /// combo in column 1. The row number is used only in their names.
            /// </summary>
            private ComboBox fieldCombo, sortCombo;
            private int row;

            public SortingItemControls(int row)
            {
                this.row = row;
                CreateControls();
            }

            public void PopulateControls(GroupField groupField)
            {
                // For a group row the combo holds just the group field, selected and disabled. The
                // row's own handler is removed first so that selecting index 0 does not disable
                // the direction combo, which leaves the group's direction editable.
                if (groupField == null || groupField.Field == null)
                    return;

                LoadSortCombo();
                sortCombo.SelectedIndex = groupField.Field.SortAscending ? 0 : 1;

                fieldCombo.SelectedIndexChanged -= new EventHandler(FieldCombo_SelectedIndexChanged);
                fieldCombo.Items.Clear();
                fieldCombo.Items.Add(groupField);
                fieldCombo.SelectedIndex = 0;
                fieldCombo.Enabled = false;
            }

            public void PopulateControls(ref ArrayList items, int index)
            {
                // Index 0 is the "none" string, and selecting it runs the row handler, which
                // disables the direction combo until a field is chosen. Only ReportField items are
                // listed. The item whose SortIndex equals index is selected together with its
                // direction, and if several match, the last one wins. An index of -1 leaves "none"
                // selected.
                string noneStr = Resources.sortNone;
                bool foundItem = false;
                bool ascending = true;
                int foundPosition = -1;

                fieldCombo.Items.Clear();
                fieldCombo.Items.Add(noneStr);
                fieldCombo.SelectedIndex = 0;

                LoadSortCombo();

                for (int i = 0; i < items.Count; i++)
                {
                    ReportField field = items[i] as ReportField;

                    if (field != null)
                    {
                        fieldCombo.Items.Add(field);

                        if (index != -1 && field.SortIndex == index)
                        {
                            foundItem = true;
                            foundPosition = fieldCombo.Items.Count - 1;
                            ascending = field.SortAscending;
                        }
                    }
                }

                if (foundItem)
                {
                    fieldCombo.SelectedIndex = foundPosition;
                    sortCombo.SelectedIndex = ascending ? 0 : 1;
                }
            }

            private void CreateControls()
            {
                fieldCombo = new ComboBox();
                fieldCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                fieldCombo.Name = row.ToString() + "fieldCombo";
                fieldCombo.SelectedIndexChanged += new EventHandler(FieldCombo_SelectedIndexChanged);
                fieldCombo.RightToLeft = RTLHelper.IsRightToLeft ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.Inherit;

                sortCombo = new ComboBox();
                sortCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                sortCombo.Name = row.ToString() + "sortCombo";
                sortCombo.RightToLeft = RTLHelper.IsRightToLeft ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.Inherit;

            }

            private void LoadSortCombo()
            {
                if (sortCombo == null)
                    return;

                // Ascending is always item 0 and descending item 1; SortFields and SortAscending
                // both rely on this order.
                sortCombo.Items.Clear();
                sortCombo.Items.Add(Resources.sortAscending);
                sortCombo.Items.Add(Resources.sortDescending);
                sortCombo.SelectedIndex = 0;
            }

            private void FieldCombo_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The direction combo is enabled only while a real field is selected rather than
                // "none" at index 0.
                sortCombo.Enabled = fieldCombo.SelectedIndex > 0;
            }

            public ReportField SortField
            {
                get
                {
                    // Index 0 ("none") and -1 (nothing selected) both give null.
                    if (fieldCombo.SelectedIndex <= 0)
                        return null;

                    return fieldCombo.SelectedItem as ReportField;
                }
            }

            public bool SortAscending
            {
                get { return sortCombo.SelectedIndex == 0; }
            }

            public ComboBox FieldComboBox
            {
                get { return fieldCombo; }
            }

            public ComboBox SortComboBox
            {
                get { return sortCombo; }
            }
        }
    }
}
