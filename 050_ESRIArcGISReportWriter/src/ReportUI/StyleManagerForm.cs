/*
 * Edits the list of report styles and applies one of them to the report open in a designer. On
 * Load, LoadListBox fills the list with system styles, then user styles, then the report's own
 * style if its name is new. Every selection change then goes through SetControlsState, which binds
 * the property grid, refreshes the preview and enables buttons. Grid edits, Add and Remove set the
 * dirty flag. OK asks whether to save those edits, then applies the selected style, while Apply
 * only applies it; the default style is kept in settings by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Core.Styles;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Properties;
using Settings = ESRI.ArcGIS.ReportWriter.Core.Properties.Settings;
using ESRI.ArcGIS.ReportWriter.Controls.StyleWrappers;
using ESRI.ArcGIS.ReportWriter.Controls;

namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    internal partial class StyleManagerForm : Form
    {
        /// <summary>
        /// Holds the system and user style collections; filled by Load in LoadListBox and written
        /// only when the user answers Yes in SaveStyles.
        /// </summary>
        private ReportStylesManager styleManager;
        private ReportDesignerControl designerControl;
        /// <summary>
        /// Its Style is read to preselect a style and is updated by Apply; it stays null when there
        /// is no report or its FeatureReport is not a FeatureReportInfo.
        /// </summary>
        private FeatureReportInfo reportInfo;
        /// <summary>
        /// Set by any grid edit, Add or Remove; decides whether SaveStyles prompts at all.
        /// </summary>
        private bool dirty;
        private string currentReportStyle;

        ////////////////////////////Constructors//////////////////////////////////
        public StyleManagerForm()
        {
            styleManager = new ReportStylesManager();
            dirty = false;
            currentReportStyle = "";

            InitializeComponent();
            //
            // Set RTL support properties
            //
            ESRI.ArcGIS.ReportWriter.RTLHelper.SetRightToLeftProperties(this);
        }

        public StyleManagerForm(ReportDesignerControl designerControl)
            : this()
        {
            // With the default constructor this stays null, which keeps the Apply button disabled
            // and makes Apply do nothing.
            this.designerControl = designerControl;

            ARReport report = designerControl.Report;
            if (report != null)
            {
                reportInfo = report.FeatureReport as FeatureReportInfo;
            }

            //
            // Set RTL support properties
            //
            ESRI.ArcGIS.ReportWriter.RTLHelper.SetRightToLeftProperties(this);
        }
        ////////////////////////////////////////////////////////////////////////

        ///////////////////////////Properties///////////////////////////////////
        public FeatureReportInfo ReportInfo
        {
            get
            {
                return reportInfo;
            }
            set
            {
                reportInfo = value;
            }
        }
        ////////////////////////////////////////////////////////////////////////

        ///////////////////////////Private//////////////////////////////////////
        private void UpdatePreview(bool forceUpdate)
        {
            // forceUpdate is passed on to GetPreview together with the picture box's current size;
            // with no selection the preview is left as is and SetControlsState hides it.
            ReportStyle currentStyle = stylesList.SelectedItem as ReportStyle;
            if (currentStyle != null)
            {
                picPreview.Image = currentStyle.GetPreview(forceUpdate, picPreview.Size);
                picPreview.Visible = true;
            }
        }

        private void LoadListBox()
        {
            styleManager.Load();
            stylesList.Items.Clear();
            foreach (ReportStyle style in styleManager.SystemStyles.Styles)
            {
                stylesList.Items.Add(style);
            }
            foreach (ReportStyle style in styleManager.UserStyles.Styles)
            {
                stylesList.Items.Add(style);
            }
            if (reportInfo != null && reportInfo.Style != null)
            {
                // Matching is by name, so if a listed style has the report style's name, that
                // listed object is selected instead of the report's own instance; otherwise the
                // report's style is appended and selected.
                int index = FindStyleIndex(reportInfo.Style.Name);
                if (index == -1)
                {
                    index = stylesList.Items.Add(reportInfo.Style);
                }
                stylesList.SelectedIndex = index;
                currentReportStyle = reportInfo.Style.Name;
            }

            // Fallback when no report style was selected; setting SelectedIndex raises
            // SelectedIndexChanged, which runs SetControlsState.
            if (stylesList.Items.Count > 0 && stylesList.SelectedIndex == -1)
                stylesList.SelectedIndex = 0;
        }

        private void SetControlsState()
        {
            bool removeEnabled = false;
            bool enableEdits = false;
            ReportStyle currentStyle = stylesList.SelectedItem as ReportStyle;
            if (currentStyle != null)
            {
                UpdatePreview(false);
                styleProperties.SelectedObject = stylesList.SelectedItem;
                styleProperties.Refresh();
                enableEdits = true;
                // Only user styles can be removed; system styles can still be copied with Add.
                removeEnabled = currentStyle.UserStyle;
            }
            else
            {
                picPreview.Image = null;
                picPreview.Visible = false;
            }

            styleProperties.Text = String.Format(Resources.styleReportStylesMgrPropLabelFmt,
                removeEnabled ? Core.Properties.Resources.styleReportStylesUser : Core.Properties.Resources.styleReportStylesSystem);
            btnRemove.Enabled = removeEnabled;
            btnAdd.Enabled = enableEdits;
            // Apply needs a designer to work on, so it stays off in a form built with the default
            // constructor.
            btnApply.Enabled = enableEdits && (designerControl != null);
        }

        private string GetUniqueReportName(string baseName)
        {
            string name = baseName;
            int count = 0;
            bool found = false;
            // Tries baseName, then baseName1, baseName2 and so on until no listed style has that
            // name; with Blue and Blue1 listed, counts 0 and 1 are rejected and Blue2 is returned.
            while (!found)
            {
                found = true;
                name = count == 0 ? baseName :
                    baseName + count.ToString();
                foreach (object styleObject in stylesList.Items)
                {
                    if (((ReportStyle)styleObject).Name == name)
                    {
                        found = false;
                        break;
                    }
                }
                count++;
            }

            return name;
        }

        private void Apply()
        {
            // Does nothing without a designer, a report or a selected style.
            if (designerControl == null || designerControl.Report == null)
            {
                return;
            }

            ReportStyle currentStyle = stylesList.SelectedItem as ReportStyle;
            if (currentStyle == null)
                return;

            currentReportStyle = currentStyle.Name;
            // Applies the style to the report and records it in the report info, then marks the
            // report changed and redraws its sections so the designer shows the result.
            currentStyle.Apply(designerControl.Report);
            if (reportInfo != null)
                reportInfo.Style = currentStyle;
            designerControl.Report.IsDirty = true;
            designerControl.RefreshSections();
        }

        private DialogResult SaveStyles()
        {
            // Without edits there is no prompt and the result is OK. Yes saves; No returns No
            // without saving, and btnOK still applies and closes; Cancel returns Cancel, so btnOK
            // keeps the form open.
            if (dirty == false)
                return DialogResult.OK;

            DialogResult result = MessageBox.Show(Resources.styleReportStylesMgrQuerySave,
                Core.Properties.Resources.styleReportStylesMgr, MessageBoxButtons.YesNoCancel);
            if (result == DialogResult.Yes)
                styleManager.Save();

            return result;
        }

        private void SetDefault(string newStyleName)
        {
            // Clear out existing default
            string defaultStyleName = Settings.Default.defaultStyleName;
            // Only the first style with the stored default name loses its Default flag before
            // SetDefaultStyle is given the new name.
            for (int i = 0; i < stylesList.Items.Count; i++)
            {
                ReportStyle style = stylesList.Items[i] as ReportStyle;
                if (style == null)
                    continue;
                if (style.Name == defaultStyleName)
                {
                    // This is the hoop we need to jump through to get the item
                    // in the list to refresh.
                    stylesList.Items[i] = "";
                    style.Default = false;
                    stylesList.Items[i] = style;
                    break;
                }
            }

            // Save new value as default
            styleManager.SetDefaultStyle(newStyleName);
        }

        private int FindStyleIndex(string name)
        {
            // Returns the index of the first style with exactly that name, skipping entries that
            // are not styles, or -1 when none matches.
            for (int i = 0; i < stylesList.Items.Count; i++)
            {
                ReportStyle style = stylesList.Items[i] as ReportStyle;
                if (style != null && style.Name == name)
                {
                    return i;
                }
            }

            return -1;
        }
        ////////////////////////////////////////////////////////////////////////

        ////////////////////////////Events//////////////////////////////////////
        private void StyleManagerForm_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // SetControlsState is called afterwards as well, because an empty list raises no
            // selection event.
            LoadListBox();
            SetControlsState();
            Cursor = Cursors.Default;
        }

        private void StyleManagerForm_SizeChanged(object sender, EventArgs e)
        {
            // Rebuilds the preview image so it matches the resized picture box.
            UpdatePreview(true);
        }

        private void stylesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlsState();
        }

        private void styleProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Any grid edit marks the styles as unsaved and redraws the preview with the new
            // values.
            dirty = true;
            UpdatePreview(true);

            // Just updated the name of the style so update the listbox
            if (e.ChangedItem.PropertyDescriptor.Name == "Name")
            {
                int index = stylesList.SelectedIndex;
                // Assigning the same object back to its slot makes the list box redraw its text
                // with the new name.
                stylesList.Items[index] = stylesList.SelectedItem;
            }
            // Just set or cleared the default style
            if (e.ChangedItem.PropertyDescriptor.Name == "Default")
            {
                int index = stylesList.SelectedIndex;
                stylesList.Items[index] = stylesList.SelectedItem;
                ReportStyle changedStyle = (ReportStyle)stylesList.SelectedItem;
                // Setting Default clears the previous default and stores this name; clearing it
                // removes the stored default only when this style was the default, so unchecking
                // another style leaves the setting alone.
                if (changedStyle.Default)
                    SetDefault(changedStyle.Name);
                else if (Settings.Default.defaultStyleName == changedStyle.Name)
                    styleManager.SetDefaultStyle(String.Empty);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // We are copying an already known style.  So it must be valid
            ReportStyle currentStyle = stylesList.SelectedItem as ReportStyle;
            if (currentStyle == null)
                return;

            // The copy gets a unique name and is marked as a user style, so it can be removed and
            // is saved with the user collection.
            ReportStyle newStyle = currentStyle.Clone() as ReportStyle;
            if (newStyle == null)
                return;

            newStyle.Name = GetUniqueReportName(newStyle.Name);
            newStyle.UserStyle = true;
            // Added to both the manager's user collection and the list box so that the two stay in
            // step.
            styleManager.UserStyles.Styles.Add(newStyle);
            stylesList.Items.Add(newStyle);
            stylesList.SelectedItem = newStyle;
            dirty = true;
            SetControlsState();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Should be a valid object because remove button should only be
            // enabled when a valid user style is selected
            ReportStyle currentStyle = stylesList.SelectedItem as ReportStyle;
            if (currentStyle == null || !currentStyle.UserStyle)
                return;

            // The manager's collection is changed first; if the style cannot be removed from it,
            // an error is shown and the list is left untouched.
            if (!styleManager.UserStyles.Styles.Remove(currentStyle))
            {
                MessageBox.Show(Resources.styleReportStylesMgrErrorRemove,
                    Resources.styleReportStylesMgrQuerySave, MessageBoxButtons.OK);
                return;
            }

            int index = stylesList.SelectedIndex;
            stylesList.Items.Remove(currentStyle);
            // Keeps the same position, or moves to the new last item when the last one was
            // removed: removing index 4 of 5 selects index 3. Removing the only item gives -1,
            // which clears the selection.
            stylesList.SelectedIndex = (index >= stylesList.Items.Count ?
                stylesList.Items.Count - 1 : index);
            dirty = true;
            SetControlsState();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only Cancel on the save prompt keeps the form open; after Yes or No the selected
            // style is applied and the form closes with OK.
            if (SaveStyles() == DialogResult.Cancel)
                return;

            Apply();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Applies the style to the report without saving style edits or closing the form.
            Apply();
        }
        ////////////////////////////////////////////////////////////////////////
    }
}
