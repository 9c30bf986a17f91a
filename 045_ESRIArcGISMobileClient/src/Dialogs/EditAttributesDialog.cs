/*
 * Shows a full-screen editor for the attribute values of a single map feature and commits or
 * cancels the edit when a soft key is pressed. The constructor puts the feature into editing if
 * needed and reads its source, row and table; OnLoad opens an edit on the feature and builds one
 * group per qualifying column. Clicking a group opens an input dialog chosen by the column's type
 * and domain, writes the result into the row, and then rebuilds that group's icon and value lines.
 * Picture columns are handled through a camera or file picker, and decoded blob bitmaps are cached
 * per column until replaced or disposed. The right soft key checks UserID uniqueness and validity,
 * ends the edit and, when this dialog started editing, saves and stops editing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;

// For camera capture dialog
using Microsoft.WindowsMobile.Forms;

using ESRI.ArcGIS.Mobile.FeatureCaching;

using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;

// For Windows Power functionality
using Microsoft.WindowsMobile.Status;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    /// <summary>
    /// Instances can only be made through the constructor that takes a Feature, because the
    /// parameterless constructor is private and only sets up fonts and the icon.
    /// </summary>
    public class EditAttributesDialog : Dialog
    {
        /// <summary>
        /// Shared by every dialog instance and only ever set to true here; once set, later camera
        /// captures use a lower resolution and quality.
        /// </summary>
        private static bool s_lowMemory = false;
        /// <summary>
        /// Stays -1 until Initialize copies the source's subtype column index; a negative value
        /// skips the missing-subtype branch in CreateColumnGroups.
        /// </summary>
        private int m_subtypeIndex = -1;
        private FeatureSource _featureSource;
        private FeatureDataTable m_fdt;
        private FeatureDataRow m_fdr;
        /// <summary>
        /// True when this dialog started editing the feature itself. It then owns the whole edit
        /// and must save and call StopEditing on close; false leaves both to the caller.
        /// </summary>
        private bool m_saveOnClose = true;
        private FeatureType _featureType;
        private FeatureSourceInfo _featureSourceInfo;
        private UniqueValueFeatureType m_uvft;
        /// <summary>
        /// Set for rows whose stored state is Created. It hides columns that the unique-value
        /// feature type fixes, enables class-break limits on numeric input and bypasses the
        /// missing-subtype error branch.
        /// </summary>
        private bool m_constrainFeatureType;
        /// <summary>
        /// When true, clicking a nullable column that already holds a value first offers a menu to
        /// edit or clear it.
        /// </summary>
        private bool m_allowUserToSetNull;
        /// <summary>
        /// Backing field for the static CreatingEditGroups event, so handlers are shared by all
        /// dialog instances.
        /// </summary>
        private static EventHandler<CreatingEditGroupsEventArgs> s_creatingEditGroups;
		/// <summary>
		/// Backing field for the static SavedEditedFeature event, shared by all dialog instances.
		/// </summary>
		private static EventHandler s_savedEditedFeature;
        /// <summary>
        /// The groups built by the last CreateColumnGroups call, in display order, before they are
        /// copied into GroupView.
        /// </summary>
        private List<Group> m_groups;
        /// <summary>
        /// Bitmaps decoded from blob columns, keyed by column. The dialog owns them: each is
        /// disposed when its column gets a new picture or when the dialog is disposed.
        /// </summary>
        private Dictionary<DataColumn, Bitmap> m_blobFieldBitmaps = new Dictionary<DataColumn, Bitmap>();

        /// <summary>
        /// Runs the designer setup first, then replaces the fonts so headers show in bold and value
        /// lines in regular text.
        /// </summary>
        private EditAttributesDialog()
            : base()
        {
            InitializeComponent();

            this.GroupView.ShowLineSeparators = true;
            this.GroupView.Font = new Font("Tahoma", 10, FontStyle.Regular);
            this.GroupView.BoldFont = new Font("Tahoma", 11, FontStyle.Bold);

            this.SmallIcon = Utility.GetResourceIcon("ViewWorkList", IconSize.Small);
        }

        /// <summary>
        /// Puts the feature into editing only if it is not already editing, and records that choice
        /// in m_saveOnClose so closing does not save or stop an edit session that the caller owns.
        /// </summary>
        public EditAttributesDialog(Feature feature)
            : this()
        {
            if (feature == null)
            {
                throw new ArgumentNullException("feature");
            }

            // A feature whose source does not allow modification is rejected with an exception
            // before any editing starts.
            if (!feature.FeatureSource.AllowModify)
            {
                throw new ArgumentNullException();
            }

            if (!feature.IsEditing)
            {
                m_saveOnClose = true;
                feature.StartEditing();
            }
            else
            {
                m_saveOnClose = false;
            }

            // Feature, source, row and table are all set before Initialize, which reads
            // _featureType and _featureSource.
            this.Feature = feature;
            _featureSource = feature.FeatureSource;
            m_fdr = this.Feature.FeatureDataRow;
            m_fdt = this.Feature.FeatureDataRow.Table;

            _featureType = feature.FeatureType;
            // Only newly created rows constrain the feature type; existing rows show every
            // qualifying column.
            if (this.Feature.FeatureDataRow.StoredEditSate == FeatureState.Created)
            {
                m_constrainFeatureType = true;
            }

            Initialize();
        }

        /// <summary>
        /// Derives the values that depend on the feature: the unique-value type (null for other
        /// feature types), the subtype column index and the project's settings for this source.
        /// </summary>
        private void Initialize()
        {
            if (_featureType != null)
            {
                m_uvft = _featureType as UniqueValueFeatureType;
            }
            m_subtypeIndex = _featureSource.SubtypeColumnIndex;

            // The result is dereferenced by CreateColumnGroups and CreateColumnGroup for editable
            // fields and captions, so the source must be known to the current project.
            _featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(_featureSource);
        }

        /// <summary>
        /// The feature being edited; cleared to null in Dispose.
        /// </summary>
        protected Feature Feature
        {
            get;
            private set;
        }

        // Overridden methods

        protected override void OnLoad(EventArgs e)
        {
            // Opens the edit that LeftSoftKeyClick cancels or RightSoftKeyClick ends; OnLoad also
            // covers the immediate-save path below.
            this.Feature.BeginEdit();
            CreateColumnGroups();
            // No groups and a dialog-owned edit means there is nothing to ask the user, so the
            // feature is saved at once when valid and the OK result is set.
            if (this.GroupView.Groups.Count == 0 && m_saveOnClose)
            {
                // then we have defaulted to the Date and Operator fields
                // which don't exist we just want to save changes immediately
                if (this.Feature.HasValidAttributes)
                {
                    if (this.Feature.SaveEdits())
                    {
                        this.RaiseSavedEditedFeatureEvent();
                        this.DialogResult = DialogResult.OK;
                    }
                }
                // Editing is stopped whether or not the save succeeded, because this dialog
                // started it.
                this.Feature.StopEditing();
            }
            // Puts the selection on the first header so the keypad can move through the groups
            // straight away.
            GroupView.SelectFirstItem();
            base.OnLoad(e);
        }

        // Column Group Methods

        protected virtual void CreateColumnGroups()
        {
            // Rebuilds the full group list from scratch; it runs on load and again after the
            // subtype value changes, so any earlier groups are thrown away.
            m_groups = new List<Group>();

            FieldCollection fc = _featureSourceInfo.GetEditableFields();

            // An existing row with an empty subtype cannot be edited normally: only three
            // read-only message lines (invalid subtype, feature ID, global ID) and the subtype
            // column itself are shown, so the user must first choose a subtype.
            if (!m_constrainFeatureType && m_subtypeIndex >= 0 &&
                (m_fdr[m_subtypeIndex] == System.DBNull.Value))
            {
                // no subtype defined for this row; show an error
                // message together with the IDs of the feature
                string errors = String.Format(CultureInfo.CurrentUICulture.NumberFormat, Resources.FeatureAttributesInvalidFormatString,
                		m_fdt.Columns[m_subtypeIndex].ColumnName);
                TextItem ti = new TextItem(errors);
                ti.Selectable = false;
                ti.Multiline = true;
                ti.Style = TextItemStyle.Normal;
                m_groups.Add(new Group(new ESRI.ArcGIS.Mobile.Client.Controls.Groups.Item[] { ti }));

                errors = String.Format(CultureInfo.CurrentUICulture.NumberFormat, Resources.FeatureIDFormatString,
                		m_fdr[_featureSource.FidColumnIndex]);
                ti = new TextItem(errors);
                ti.Selectable = false;
                ti.Multiline = true;
                ti.Style = TextItemStyle.Normal;
                m_groups.Add(new Group(new ESRI.ArcGIS.Mobile.Client.Controls.Groups.Item[] { ti }));

                errors = String.Format(CultureInfo.CurrentUICulture.NumberFormat, Resources.GlobalIDFormatString,
                		m_fdr[_featureSource.GlobalIdColumnIndex]);
                ti = new TextItem(errors);
                ti.Selectable = false;
                ti.Multiline = true;
                ti.Style = TextItemStyle.Normal;
                m_groups.Add(new Group(new ESRI.ArcGIS.Mobile.Client.Controls.Groups.Item[] { ti }));

                // The subtype group is the only editable group in this state; choosing a value
                // triggers a rebuild that takes the normal branch.
                Group<DataColumn> g = CreateColumnGroup(m_fdt.Columns[this._featureSource.SubtypeColumnIndex]);
                if (g != null)
                {
                    this.m_groups.Add(g);
                }
            }
            else
            {
                // When the project defines editable fields, their order and set are used;
                // otherwise every table column is considered in table order.
                if (fc.Count > 0)
                {
                    foreach (Field f in fc)
                    {
                        // A project field with no matching table column gives null and is skipped.
                        DataColumn dc = m_fdt.Columns[f.Name];
                        if (dc != null && IsColumnQualified(dc))
                        {
                            Group<DataColumn> g = CreateColumnGroup(dc);
                            if (g != null)
                            {
                                this.m_groups.Add(g);
                            }
                        }
                    }
                }
                else
                {
                    foreach (DataColumn dc in m_fdt.Columns)
                    {
                        if (IsColumnQualified(dc))
                        {
                            Group<DataColumn> g = CreateColumnGroup(dc);
                            if (g != null)
                            {
                                this.m_groups.Add(g);
                            }
                        }
                    }
                }
            }

            // Handlers receive the live list and may add, remove or reorder groups before they are
            // shown.
            if (s_creatingEditGroups != null)
            {
                s_creatingEditGroups(this, new CreatingEditGroupsEventArgs(m_groups, this.Feature));
            }

            // The view is cleared before the new groups are added, so a rebuild after a subtype
            // change does not duplicate groups.
            GroupView.Groups.Clear();
            foreach (Group group in m_groups)
            {
                GroupView.Groups.Add(group);
            }
        }

        /// <summary>
        /// Excludes read-only columns, the geometry, FID and global ID columns, and, for a newly
        /// created row with a unique-value type, every column whose value that type fixes.
        /// </summary>
        protected virtual bool IsColumnQualified(DataColumn dc)
        {
            if (dc.ReadOnly)
            {
                return false;
            }
            if (dc.Ordinal == m_fdt.GeometryColumnIndex ||
                dc.Ordinal == m_fdt.FidColumnIndex ||
                dc.Ordinal == m_fdt.GlobalIdColumnIndex)
            {
                return false;
            }

            // Example: if the unique-value type maps "TYPE" to a value, a new feature of that type
            // never shows the TYPE column, so the user cannot move it to another type.
            if (m_constrainFeatureType && (m_uvft != null) && (m_uvft.UniqueValue != null) &&
                m_uvft.UniqueValue.ContainsKey(dc.ColumnName))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a group tagged with its column: item 0 is the header with a validity icon, and
        /// the value lines follow from CreateGroupAttributes.
        /// </summary>
        private Group<DataColumn> CreateColumnGroup(DataColumn dc)
        {
            string requiredCaption = dc.Caption;

            // Use the override for the field alias if present in the user's project
            requiredCaption = this._featureSourceInfo.GetFieldEditCaption(dc.ColumnName);

            Group<DataColumn> columnGroup = new Group<DataColumn>(dc);
            // Every column group routes clicks to the same handler, which finds the column again
            // through the group's Tag.
            columnGroup.Clicked += new EventHandler(ColumnGroupClicked);

            TextItem headerItem = new TextItem(requiredCaption);

            // A valid value gets the disclosure icon; an invalid one gets the red traffic-light
            // icon so the user sees which fields block saving.
            if (this.Feature.Validate(dc))
            {
                headerItem.Icon = Utility.GetDisclosureIcon();
            }
            else
            {
                headerItem.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
            }
            headerItem.Selectable = true;
            headerItem.Style = TextItemStyle.Bold;
            columnGroup.Items.Add(headerItem);

            CreateGroupAttributes(columnGroup);
            return columnGroup;
        }

        /// <summary>
        /// Handles a click on a column group: selects the header, optionally offers to clear the
        /// value, runs the type-specific editor and then rebuilds the header icon and value lines
        /// from the row.
        /// </summary>
        private void ColumnGroupClicked(object sender, EventArgs e)
        {
            Group<DataColumn> group = sender as Group<DataColumn>;
            if (group == null)
            {
                return;
            }
            if (group.Items.Count == 0)
            {
                return;
            }
            // The header is always item 0; a group without a TextItem header is ignored.
            TextItem groupItem = group.Items[0] as TextItem;
            if (groupItem == null)
            {
                return;
            }
            // Moves the selection to the clicked header when it is not already selected, so the
            // highlight follows the stylus.
            if (GroupView.SelectedItem != groupItem)
            {
                if (groupItem.Selectable)
                {
                    this.GroupView.SelectedItem = groupItem;
                }
            }

            DataColumn dc = group.Tag as DataColumn;

            if (m_allowUserToSetNull)
            {
                if (dc.AllowDBNull)
                {
                    // The clear/edit menu is only offered when the column is nullable and
                    // currently holds a value; otherwise the editor opens directly.
                    if ((m_fdr[dc] != System.DBNull.Value) && (m_fdr[dc] != null))
                    {
                        // ask the user if they would like to set the value null
                        MenuDialog<string> dialog = null;
                        try
                        {
                            List<string> strings = new List<string>();
                            strings.Add(Properties.Resources.EditValue);
                            strings.Add(Properties.Resources.ClearValue);

                            dialog = new MenuDialog<string>(null, strings, true, this);

                            DialogResult result = MobileApplication.Current.ShowDialog(dialog);
                            if (result == DialogResult.OK)
                            {
                                // Lets the menu finish closing and repaint before the next dialog
                                // or the row change.
                                Application.DoEvents();
                                // Choosing the edit entry does nothing here and falls through to
                                // the normal editor below.
                                if (dialog.SelectedItem == Properties.Resources.EditValue)
                                {
                                }
                                else if (dialog.SelectedItem == Properties.Resources.ClearValue)
                                {
                                    // Clearing writes DBNull and refreshes the group, skipping the
                                    // editor.
                                    m_fdr[dc] = System.DBNull.Value;

                                    RefreshHeader(group);
                                    RefreshAttributes(group);

                                    return;
                                }
                            }
                            else
                            {
                                // Cancelling the menu leaves the value and display unchanged.
                                return;
                            }
                        }
                        finally
                        {
                            if (dialog != null)
                            {
                                dialog.Dispose();
                            }
                        }
                    }
                }
            }
            // Opens the picture or text editor; each writes its result into m_fdr itself.
            OnGroupActivated(dc, groupItem.Text);

            // Refreshed after every edit because the new value can change both validity and the
            // displayed text.
            RefreshHeader(group);
            RefreshAttributes(group);
        }

        /// <summary>
        /// Appends the value lines after the header. Picture columns get a picture, a too-large
        /// notice or a not-defined line; other columns get their text or an invalid-value line, and
        /// no line when the text is empty.
        /// </summary>
        protected virtual void CreateGroupAttributes(Group<DataColumn> group)
        {
            DataColumn dc = group.Tag as DataColumn;

            // this should be (dc.DataType == typeof(byte[])) but typed datasets must
            // specify the type as blob (which is really a byte[]) even though the
            // columns in the underlying reader specify type byte[]

            if (Utility.IsBlobPictureColumn(dc) || (dc.DataType == typeof(System.Drawing.Bitmap)))
            {
                // Records whether decoding failed for lack of memory, so that case shows a
                // different message from a missing value.
                bool lowOnMemory = false;
                Bitmap bitmap = null;
                try
                {
                    // GetBitmapFromRow throws OutOfMemoryException on purpose for oversized blobs,
                    // which lands in the handler below.
                    bitmap = GetBitmapFromRow(dc);
                }
                catch (OutOfMemoryException)
                {
                    // Setting the shared flag makes later camera captures use a smaller,
                    // lower-quality image.
                    s_lowMemory = true;
                    lowOnMemory = true;
                    Cursor.Current = Cursors.WaitCursor;
                    // Lets pending finalizers release memory before the dialog continues.
                    GC.WaitForPendingFinalizers();
                    Cursor.Current = Cursors.Default;
                }
                // The bitmap may come from the blob cache, so it is shown but not disposed here.
                if (bitmap != null)
                {
                    PictureItem pictureItem = new PictureItem();
                    pictureItem.Bitmap = bitmap;

                    // The items can be made selectable in the future,
                    // but for now, we will disable it until an extension
                    // is present to provide popup functionality

                    pictureItem.Selectable = false;
                    group.Items.Add(pictureItem);
                }
                else if (lowOnMemory)
                {
                    // Shown when the picture exists but could not be decoded within the memory
                    // limit.
                    TextItem item = new TextItem( Resources.NoPreviewAvailablePictureTooLarge );

                    // Normally, when !Selectable, icons are removed because there could be an attempt to
                    // grab the icons in items[0], but if we are multiline, we are exempt from this rule
                    // because we know that an icon will not be there.
                    
                    item.Selectable = false;
                    item.Multiline = true;
                    item.Style = TextItemStyle.Normal;
                    group.Items.Add(item);
                }
                else
                {
                    // the reader doesn't have the value, or the value is null
                    TextItem item = new TextItem(Resources.NotDefined);

                    // Normally, when !Selectable, icons are removed because there could be an attempt to
                    // grab the icons in items[0], but if we are multiline, we are exempt from this rule
                    // because we know that an icon will not be there.

                    item.Selectable = false;
                    item.Multiline = true;
                    item.Style = TextItemStyle.Normal;
                    group.Items.Add(item);
                }
            }
            else
            {
                // Subclasses can override GetTextValue to change the text, including returning
                // null or empty to hide the line.
                string text = GetTextValue(m_fdr, dc);

                // An invalid value is replaced by a fixed invalid-value text rather than showing
                // the raw stored value.
                if (!Feature.Validate(dc))
                {
                    text = Resources.InvalidValue;
                }

                if (!String.IsNullOrEmpty(text))
                {
                    TextItem item = new TextItem(text);

                    // Normally, when !Selectable, icons are removed because there could be an attempt to
                    // grab the icons in items[0], but if we are multiline, we are exempt from this rule
                    // because we know that an icon will not be there.

                    item.Selectable = false;
                    item.Multiline = true;
                    item.Style = TextItemStyle.Normal;
                    group.Items.Add(item);
                }

                // don't create an empty line if the app chooses to return
                // a null or empty string
            }
        }

        /// <summary>
        /// By default gives the column's value with any domain applied through the feature, for
        /// example a coded value's description instead of its code.
        /// </summary>
        protected virtual string GetTextValue(FeatureDataRow fldr, DataColumn dc)
        {
            return Feature.GetValueConsiderDomain(fldr, dc.Ordinal);
        }

        /// <summary>
        /// Returns the picture for a column. Blob columns are decoded once and cached; Bitmap
        /// columns return the stored object; any other case returns null.
        /// </summary>
        private Bitmap GetBitmapFromRow(DataColumn dc)
        {
            Bitmap bitmap = null;
            if (Utility.IsBlobPictureColumn(dc))
            {
                if (m_fdr[dc] != null)
                {
                    // A cached bitmap is reused so that refreshing a group does not decode the
                    // same bytes again.
                    if (m_blobFieldBitmaps.ContainsKey(dc))
                    {
                        return m_blobFieldBitmaps[dc];
                    }
                    byte[] bytes = m_fdr[dc] as byte[];
                    // Blobs over 250,000 bytes are never decoded; the exception makes the caller
                    // show the too-large message instead.
                    if ((bytes != null) && (bytes.Length > 250000))
                    {
                        throw new OutOfMemoryException();
                    }
                    // An empty byte array, or a value that is not a byte array, leaves the result
                    // null, which shows as not defined.
                    if ((bytes != null) && (bytes.Length > 0))
                    {
                        using (MemoryStream memoryStream = new MemoryStream(bytes))
                        {
                            bitmap = new Bitmap(memoryStream);
                            // The new bitmap is owned by the cache and disposed when the column
                            // gets a new picture or in Dispose.
                            m_blobFieldBitmaps.Add(dc, bitmap);
                        }
                    }
                }
            }
            else if (dc.DataType == typeof(System.Drawing.Bitmap))
            {
                if (m_fdr[dc] != null)
                {
                    // Bitmap-typed values are returned as stored and are not added to the cache,
                    // so this dialog does not dispose them.
                    bitmap = m_fdr[dc] as Bitmap;
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Routes picture columns to the camera/picture chooser and every other column to the
        /// type-based editor; subclasses can override this to add their own editors.
        /// </summary>
        protected virtual void OnGroupActivated(System.Data.DataColumn dc, string caption)
        {
            if (Utility.IsBlobPictureColumn(dc) || (dc.DataType == typeof(System.Drawing.Bitmap)))
            {
                OnPictureItemActivated(dc, caption);
                return;
            }
            this.OnTextItemActivated(dc, caption);
        }

        /// <summary>
        /// Chooses an editor in a fixed order: coded-value domain (including subtypes) first, then
        /// numeric, string and DateTime types; a column of any other type opens nothing.
        /// </summary>
        private void OnTextItemActivated(DataColumn dc, string caption)
        {
            CodedValueDomain cvd = null;
            object domain = null;

            // The subtype column uses the source's subtype list as its coded domain instead of a
            // field domain.
            if (dc.ColumnName == _featureSource.SubtypeColumnName)
            {
                cvd = this._featureSource.Subtypes;
            }
            else
            {
                // The domain is kept because, when it is not coded, the numeric branch below may
                // use it as a range domain.
                domain = this.m_fdr.GetDomain(dc.ColumnName);

                cvd = domain as CodedValueDomain;
            }

            if (cvd != null)
            {
                ListViewDialog dialog = new ListViewDialog();
                dialog.DataSource = cvd;
                dialog.DisplayMember = "Value";
                dialog.ValueMember = "Code";
                dialog.Title = caption;
                // The list starts on the current value when there is one, otherwise on the first
                // entry.
                if ((m_fdr[dc] != null) && 
                    (m_fdr[dc] != System.DBNull.Value))
                {
                    dialog.SelectedValue = m_fdr[dc];
                }
                else
                {
                    // default to the first value
                    dialog.SelectFirstItem();
                }
                DialogResult result = MobileApplication.Current.ShowDialog(dialog);
                if (result == DialogResult.OK)
                {
                    // The code from the chosen entry is stored, not its displayed description.
                    m_fdr[dc] = dialog.SelectedValue;
                    DataRowView drv = dialog.SelectedItem as DataRowView;
                    string domainValue = drv["Value"].ToString();

                    // Changing the subtype can change which columns and domains apply, so all
                    // groups are rebuilt; for an existing row that had no subtype this also
                    // replaces the message lines with the normal field list.
                    if (dc.ColumnName == _featureSource.SubtypeColumnName)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            this.CreateColumnGroups();
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }

                dialog.Dispose();
                return;
            }

            // Limits start as NaN, which means no bound unless a class break or range domain
            // supplies one.
            if (Utility.IsNumeric(dc.DataType))
            {
                double minimum = double.NaN;
                double maximum = double.NaN;

                // Check if this is the field that renders the class breaks columns if this is a class breaks feature type
                if (m_constrainFeatureType && _featureType != null && _featureType is ClassBreakFeatureType)
                {
                    // For a newly created class-break feature, the renderer's column is limited to
                    // the class's range so the value stays in the break the feature was created
                    // in.
                    ClassBreakFeatureType cbft = (ClassBreakFeatureType)_featureType;
                    // The column name comparison ignores case.
                    if (String.Compare(cbft.ClassBreaksRenderer.ColumnName, dc.ColumnName, true) == 0)
                    {
                        minimum = cbft.MinimumValue;
                        maximum = cbft.MaximumValue;
                    }
                }

                // The range domain is used only when the class-break check set neither limit.
                if (double.IsNaN(minimum) && double.IsNaN(maximum))
                {
                    RangeValueDomain rangeDomain = domain as RangeValueDomain;
                    if (rangeDomain != null)
                    {
                        // Domain limits are parsed with the mobile server's number format, so a
                        // limit stored as "1,5" under a comma-decimal culture becomes 1.5.
                        minimum = Convert.ToDouble(rangeDomain.MinimumValue, MobileApplication.Current.Project.MobileServerCulture.NumberFormat);
                        maximum = Convert.ToDouble(rangeDomain.MaximumValue, MobileApplication.Current.Project.MobileServerCulture.NumberFormat);
                    }
                }

                // Only double, float and decimal columns accept fractional input; the integer
                // types get whole numbers only.
                bool digitsAllowed = dc.DataType == typeof(double) || dc.DataType == typeof(float) || dc.DataType == typeof(decimal);
                // The dialog is given the current value, the limits and whether decimals are
                // allowed.
                EnterNumericTextDialog dialog = new EnterNumericTextDialog(minimum, maximum, m_fdr[dc], digitsAllowed);
                dialog.Caption = caption;
                DialogResult result = MobileApplication.Current.ShowDialog(dialog);
                if (result == DialogResult.OK)
                {
                	// Each column type gets the dialog value converted to that type. Example: an
                	// Int16 column given 40000 makes Convert.ToInt16 throw OverflowException, so
                	// an error message appears and the row keeps its old value.
                	try {
                		if (dc.DataType == typeof(double))
                		{
                    		m_fdr[dc] = dialog.DoubleValue;
                		}
                		else if (dc.DataType == typeof(float))
                		{
                    		m_fdr[dc] = Convert.ToSingle(dialog.DoubleValue);
                		}
                		else if (dc.DataType == typeof(decimal))
                		{
                    		m_fdr[dc] = Convert.ToDecimal(dialog.DoubleValue);
                		}
                		else if (dc.DataType == typeof(int))
                		{
                    		m_fdr[dc] = dialog.IntValue;
                		}
                		else if (dc.DataType == typeof(Int16))
                		{
                    		m_fdr[dc] = Convert.ToInt16(dialog.IntValue);
                		}
                		else if (dc.DataType == typeof(Int64))
                		{
                    		m_fdr[dc] = dialog.LongValue;
                		}
                		else if (dc.DataType == typeof(byte))
                		{
                    		m_fdr[dc] = Convert.ToByte(dialog.IntValue);
                		}
                		// if we can't assign it here, perhaps
                		// the developer should override this
                		// and do so
            		} catch (OverflowException){
        				// Only overflow is caught here; the row is left unchanged.
        				MessageDialog.Show(Properties.Resources.YouHaveEnteredAnInvalidValueForThisField, Properties.Resources.Error);
            		}
				}
                dialog.Dispose();
                return;
            }
            // Text input is limited to the column's MaxLength.
            if (dc.DataType == typeof(string))
            {
                EnterTextDialog dialog = new EnterTextDialog(dc.MaxLength, m_fdr[dc]);
                dialog.Caption = caption;
                DialogResult result = MobileApplication.Current.ShowDialog(dialog);
                if (result == DialogResult.OK)
                {
                    m_fdr[dc] = dialog.StringValue;
                }
                dialog.Dispose();
                return;
            }
            // The date dialog is opened with the current value.
            if (dc.DataType == typeof(DateTime))
            {
                EnterDateDialog dialog = new EnterDateDialog(m_fdr[dc]);
                dialog.Caption = caption;
                DialogResult result = MobileApplication.Current.ShowDialog(dialog);
                if (result == DialogResult.OK)
                {
                    m_fdr[dc] = dialog.DateTimeValue;
                }
                dialog.Dispose();
                return;
            }
        }

        /// <summary>
        /// Lets the user take a new picture or pick an existing one. The old value is cleared
        /// before the choice is made, and the new picture is stored as a Bitmap or as blob bytes
        /// depending on the column type.
        /// </summary>
        private void OnPictureItemActivated(DataColumn dc, string caption)
        {
            bool useCamera = false;
            MenuDialog<string> dialog = null;

            // Without a camera the picker opens directly, since useCamera stays false.
            if (SystemState.CameraPresent)
            {
                try
                {
                    List<string> strings = new List<string>();
                    strings.Add(Properties.Resources.ChooseExistingPicture);
                    strings.Add(Properties.Resources.TakeNewPicture);

                    dialog = new MenuDialog<string>(null, strings, true, this);

                    DialogResult result = MobileApplication.Current.ShowDialog(dialog);
                    if (result == DialogResult.OK)
                    {
                        Application.DoEvents();
                        // Resource strings are compared by value, so the choice matches the entry
                        // that was added to the list.
                        if (dialog.SelectedItem == Properties.Resources.ChooseExistingPicture)
                        {
                            useCamera = false;
                        }
                        else if (dialog.SelectedItem == Properties.Resources.TakeNewPicture)
                        {
                            useCamera = true;
                        }
                    }
                    else
                    {
                        // Cancelling the menu returns before the stored picture is touched.
                        return;
                    }
                }
                finally
                {
                    if (dialog != null)
                    {
                        dialog.Dispose();
                    }
                }
            }

            // Starts as Cancel so that a camera failure caught below leaves nothing stored.
            DialogResult dr = DialogResult.Cancel;
            // Bitmap-typed columns hold the picture object; any other picture column is treated as
            // a blob of file bytes.
            bool setDataRowValue = (dc.DataType == typeof(System.Drawing.Bitmap));
            if (setDataRowValue)
            {
                // The old value is cleared before any picture is chosen, so cancelling the
                // picker leaves the column null. It is not disposed, since CancelEdit may
                // restore it.
                Bitmap bmp = m_fdr[dc] as Bitmap;
                if (bmp != null)
                {
                    m_fdr[dc] = null;
                }
            }
            else
            {
                // For blob columns the value and the cached bitmap are both dropped, and the
                // cached bitmap is disposed because the cache owns it.
                m_fdr[dc] = null;
                if (m_blobFieldBitmaps.ContainsKey(dc))
                {
                    Bitmap bmp = m_blobFieldBitmaps[dc];
                    if (bmp != null)
                    {
                        m_blobFieldBitmaps.Remove(dc);
                        bmp.Dispose();
                    }
                }
            }
            string fileName = null;
            string windowTitle = null;
            if (useCamera)
            {
                try
                {
                    CameraCaptureDialog cameraDialog = new CameraCaptureDialog();
                    cameraDialog.Mode = CameraCaptureMode.Still;

                    // After any earlier out-of-memory event, captures are limited to 600 by 800 at
                    // low quality.
                    if (s_lowMemory)
                    {
                        cameraDialog.Resolution = new Size(600, 800);
                        cameraDialog.StillQuality = CameraCaptureStillQuality.Low;
                    }

                    // The capture goes to a project temporary .jpg file, which is deleted after
                    // its contents are stored.
                    FileInfo file = MobileApplication.Current.Project.GetTemporaryFile(".jpg");
                    cameraDialog.InitialDirectory = file.DirectoryName;
                    cameraDialog.DefaultFileName = file.Name;
                    // The camera window title is kept so the window can be closed after the
                    // capture.
                    windowTitle = cameraDialog.Title;
                    dr = cameraDialog.ShowDialog();
                    fileName = cameraDialog.FileName;
                    cameraDialog.Dispose();
                }
                catch (OutOfMemoryException)
                {
                    // A failed capture sets the shared low-memory flag, so the next capture uses
                    // the smaller settings.
                    s_lowMemory = true;
                    MessageDialog.Show(Properties.Resources.PictureTooLarge, Properties.Resources.Error);
                    Cursor.Current = Cursors.WaitCursor;
                    GC.WaitForPendingFinalizers();
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception)
                {
                    // catch all exceptions, e.g. due to not having a temporary directory specified
                }
            }
            else if (!useCamera)
            {
                // Without the camera, the user chooses an existing picture file.
                SelectPictureDialog pictureDialog = new SelectPictureDialog();
                dr = pictureDialog.ShowDialog();
                fileName = pictureDialog.FileName;
                pictureDialog.Dispose();
            }
            // Only a confirmed dialog stores a picture; otherwise the column stays cleared.
            if (dr == DialogResult.OK)
            {
                if (setDataRowValue)
                {
                    Bitmap bmp = null;
                    try
                    {
                        // The bitmap is loaded from the chosen file and stored as the column
                        // value.
                        bmp = new Bitmap(fileName);
                        m_fdr[dc] = bmp;
                    }
                    catch (OutOfMemoryException)
                    {
                        s_lowMemory = true;
                        // If loading fails after the bitmap exists, the row is cleared again
                        // before the bitmap is disposed.
                        if (bmp != null)
                        {
                            m_fdr[dc] = null;
                            bmp.Dispose();
                        }
                        MessageDialog.Show(Properties.Resources.PictureTooLarge, Properties.Resources.Error);
                        Cursor.Current = Cursors.WaitCursor;
                        GC.WaitForPendingFinalizers();
                        Cursor.Current = Cursors.Default;
                    }
                    catch (Exception)
                    {
                        // ignore any other problem loading the picture
                    }
                }
                else
                {
                    try
                    {
                        // Blob columns store the raw file bytes; they are decoded later when the
                        // group is refreshed.
                        StoreFileInBlob(fileName, dc);
                    }
                    catch (OutOfMemoryException)
                    {
                        s_lowMemory = true;
                        MessageDialog.Show(Properties.Resources.PictureTooLarge, Properties.Resources.Error);
                        Cursor.Current = Cursors.WaitCursor;
                        GC.WaitForPendingFinalizers();
                        Cursor.Current = Cursors.Default;
                    }
                    catch (Exception)
                    {
                        // ignore any other problem storing the picture
                    }
                }
            }
            // Only camera captures are deleted; a picture chosen from existing files is left in
            // place.
            if (useCamera && (!String.IsNullOrEmpty(fileName)) && File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            // Looks up the camera window by the title read from the dialog and destroys it when
            // found.
            if (windowTitle != null)
            {
                IntPtr hWnd = Utility.FindWindow(windowTitle);
                if (hWnd != IntPtr.Zero)
                {
                    Utility.DestroyWindow(hWnd);
                }
                else
                {
                    // if for w/e reason we can't find the window with this title
                    // fallback to a hueristic that works, which is try to kill
                    // the dialog with the title that we know the CameraCaptureDialog
                    // is capable of generating; this way if it is wrong, 
                    // technically nothing would be killed.
                    hWnd = Utility.FindWindow("Pictures & Videos");
                    // When the title lookup finds nothing, a window with a fixed title is searched
                    // for instead.
                    if (hWnd != IntPtr.Zero)
                    {
                        Utility.DestroyWindow(hWnd);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes only the header icon (item 0) from the feature's current validation of the
        /// column.
        /// </summary>
        protected void RefreshHeader(Group<DataColumn> group)
        {
            DataColumn dc = group.Tag as DataColumn;
            TextItem headerItem = group.Items[0] as TextItem;

            // remember Feature and not the FeatureDataRow here
            // Feature validation checks both the FeatureDataRow, and
            // other constraints like the FeatureValidators.
            if (this.Feature.Validate(dc))
            {
                headerItem.Icon = Utility.GetDisclosureIcon();
            }
            else
            {
                headerItem.Icon = Utility.GetResourceIcon("TrafficLightRed", IconSize.Small);
            }
        }

        /// <summary>
        /// Removes every item after the header and rebuilds the value lines. Example: a group with
        /// a header and one value line has Count 2, so the loop removes index 1 only and keeps the
        /// header.
        /// </summary>
        protected void RefreshAttributes(Group<DataColumn> group)
        {
            DataColumn dc = group.Tag as DataColumn;

            for (int i = group.Items.Count - 1; i >= 1; i--)
            {
                group.Items.RemoveAt(i);
            }
            CreateGroupAttributes(group);
        }

        /// <summary>
        /// Replaces a blob column's value with a file's full contents, disposing any cached bitmap
        /// for the column first so the next refresh decodes the new bytes.
        /// </summary>
        private void StoreFileInBlob(string fileName, DataColumn dc)
        {
            if (m_blobFieldBitmaps.ContainsKey(dc))
            {
                Bitmap bmp = m_blobFieldBitmaps[dc];
                if (bmp != null)
                {
                    m_blobFieldBitmaps.Remove(dc);
                    bmp.Dispose();
                }
            }
            FileInfo fi = new FileInfo(fileName);
            long numBytes = fi.Length;
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            // The file length is cast to int for ReadBytes.
            byte[] bytes = br.ReadBytes((int)numBytes);
            br.Close();
            fs.Close();

            // The bytes are stored directly; decoding happens later in GetBitmapFromRow.
            m_fdr[dc] = bytes;
        }

        // events
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            // Cancel: the edit opened in OnLoad is rolled back, and editing is stopped only when
            // this dialog started it.
            this.Feature.CancelEdit();
            if (this.m_saveOnClose)
            {
                this.Feature.StopEditing();
            }
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Save: checks that no other stored feature has the same UserID, then validity, then ends
        /// the edit, and saves only when this dialog started editing. Any failure shows a message
        /// and keeps the dialog open.
        /// </summary>
        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            // utilize this table to check for any collissions

            string userId = Convert.ToString(m_fdr["UserID"]).Replace("'", "''");
            // A new feature has no stored row yet, so its null FID adds no exclusion.
            object fid = m_fdr[m_fdt.FidColumnIndex];
            // Single quotes in the user ID are doubled so the value stays inside the quoted
            // literal. Example: user ID a'b and FID 12 give "UserID = 'a''b' AND <fid column> <>
            // 12".
            QueryFilter qf = new QueryFilter(fid == DBNull.Value ? string.Format("UserID = '{0}'", userId) :
                string.Format(CultureInfo.InvariantCulture, "UserID = '{0}' AND {1} <> {2}", userId, m_fdt.Columns[m_fdt.FidColumnIndex].ColumnName, fid));
            using (FeatureDataReader fdr = new FeatureDataReader(this.Feature.FeatureSource,
                qf, new string[] { "UserID" }))
            {
                // Any matching row counts as a duplicate. The query excludes this feature's own
                // stored row by its FID.
                if (fdr.Read())
                {
                    // A duplicate is recorded as an error on the UserID column; if validation then
                    // fails, it appears in the listing below.
                    m_fdr.SetColumnError("UserID", Resources.UserNameAlreadyExists);
                }
            }

            // With no row errors, a generic required-fields message is shown instead of the
            // listing.
            if (!this.Feature.HasValidAttributes)
            {
                StringBuilder sb = new StringBuilder();

                if (m_fdr.HasErrors)
                {
                    DataColumn[] dcs = m_fdr.GetColumnsInError();

                    List<string> editable = new List<string>();
                    List<string> requiredButNotEditable = new List<string>();

                    // Column errors are split into fields the user can change and fields that are
                    // required but only viewable; errors on columns that are neither in the
                    // project fields nor SHAPE are left out.
                    for (int i = 0; i < dcs.Length; i++)
                    {
                        if (this.Feature.FeatureSourceInfo.Fields.Contains(dcs[i].ColumnName) ||
                            dcs[i].ColumnName == "SHAPE")
                        {
                            Field field = this.Feature.FeatureSourceInfo.Fields[dcs[i].ColumnName];

                            // A column with no field entry, or one that can be collected or
                            // updated, counts as editable.
                            if (field == null || field.IsCollectable || field.IsUpdatable)
                            {
                                editable.Add(dcs[i].ColumnName);
                            }
                            else if (field.IsViewable)
                            {
                                requiredButNotEditable.Add(dcs[i].ColumnName);
                            }
                        }
                    }
                    // Each editable error line shows the row's error text followed by the field's
                    // project caption.
                    if (editable.Count > 0)
                    {
                        sb.Append(Resources.FeatureIsInvalidPleaseCheckTheFollowingFields);
                        sb.Append("\r\n");
                        for (int i = 0; i < editable.Count; i++)
                        {
                            DataColumn dc = new DataColumn(editable[i]);
                            if (i == 0)
                            {
                                sb.Append("\r\n");
                            }
                            sb.Append(m_fdr.GetColumnError(editable[i]));
                            sb.Append(this.Feature.FeatureSourceInfo.GetFieldEditCaption(dc.ColumnName));
                            sb.Append("\r\n");
                        }
                    }

                    // Fields that are required but only viewable are listed by column name,
                    // because the user cannot fix them here.
                    if (requiredButNotEditable.Count > 0)
                    {
                        sb.Append("\r\n");
                        sb.Append(Resources.FieldIsRequiredButNotMarkedEditable);
                        sb.Append("\r\n");

                        for (int i = 0; i < requiredButNotEditable.Count; i++)
                        {
                            DataColumn dc = new DataColumn(requiredButNotEditable[i]);
                            sb.Append("\r\n");
                            sb.Append(dc.ColumnName);
                        }
                    }

                    MessageDialog.Show(sb.ToString(), Resources.Error);
                }
                else
                {
                    MessageDialog.Show(Resources.ErrorSavingPleaseCheckRequiredFields,
                        Resources.Error);
                }
                // The dialog stays open so the user can correct the fields.
                return;
            }

            // if we've gotten this far, then everything is okay

            if (!this.Feature.EndEdit())
            {
                // EndEdit can still fail after validation passes; the edit then stays open.
                MessageDialog.Show(Resources.ErrorSavingPleaseCheckRequiredFields,
                    Resources.Error);
                return;
            }

            // When the caller owns the edit session, ending the edit is all that is done here and
            // saving is left to the caller.
            if (this.m_saveOnClose)
            {
                if (!this.Feature.SaveEdits())
                {
                    MessageDialog.Show(
                        string.Format(Resources.ErrorSavingFeatureInLayerFormatString, _featureSource.Name),
                        Resources.Error,
                        MessageBoxButtons.OK);
                }
                else
                {
                    // Subscribers are told only after a successful save.
                    this.RaiseSavedEditedFeatureEvent();
                }

                // Editing is stopped after the save attempt whether or not it succeeded.
                this.Feature.StopEditing();

            }

			this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Static event raised by every dialog's CreatingEditGroups before groups are shown;
        /// handlers stay attached to all future dialogs until removed.
        /// </summary>
        public static event EventHandler<CreatingEditGroupsEventArgs> CreatingEditGroups
		{
			add { s_creatingEditGroups += value; }
			remove { s_creatingEditGroups -= value; }
		}

		/// <summary>
		/// Static event raised after any dialog saves its feature; handlers stay attached until
		/// removed.
		/// </summary>
		public static event EventHandler SavedEditedFeature
		{
			add { s_savedEditedFeature += value; }
			remove { s_savedEditedFeature -= value; }
		}

		/// <summary>
		/// Raises SavedEditedFeature with the feature that was just saved.
		/// </summary>
		private void RaiseSavedEditedFeatureEvent()
		{
			if (s_savedEditedFeature != null)
			{
				s_savedEditedFeature(this, new SavedEditedFeatureEventArgs(this.Feature));
			}
		}

        /// <summary>
        /// Disposes the cached blob bitmaps and drops references to the feature and its row and
        /// table; Bitmap-typed column values are not in the cache and are left to their row.
        /// </summary>
        protected override void  Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // Only bitmaps in the cache are owned by the dialog, so only those are disposed.
                foreach (Bitmap bmp in m_blobFieldBitmaps.Values)
                {
                    if (bmp != null)
                    {
                        bmp.Dispose();
                    }
                }
                m_blobFieldBitmaps.Clear();
                m_blobFieldBitmaps = null;
                _featureSource = null;
                _featureType = null;
                m_fdt = null;
                m_fdr = null;
                Feature = null;
            }

            base.Dispose(disposing);
        }
        
		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditAttributesDialog));
			this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
			this.SuspendLayout();
			// 
			// RightSoftKey
			// 
			resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
			// 
			// TitleBar
			// 
			resources.ApplyResources(this.TitleBar, "TitleBar");
			// 
			// GroupView
			// 
			this.GroupView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			resources.ApplyResources(this.GroupView, "GroupView");
			this.GroupView.Name = "GroupView";
			this.GroupView.SelectedItem = null;
			this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
			this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
			this.GroupView.ShowLineSeparators = true;
			this.GroupView.VerticalPad = 8;
			// 
			// EditAttributesDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.GroupView);
			this.Name = "EditAttributesDialog";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex(this.TitleBar, 0);
			this.Controls.SetChildIndex(this.GroupView, 0);
			this.ResumeLayout(false);
		
        }
		#endregion

        /// <summary>
        /// The view that holds one group per column; its groups are replaced on every
        /// CreateColumnGroups call.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;
		#region Windows Form Designer generated fields
        /// <summary>
        /// Container for designer components, disposed in Dispose when not null.
        /// </summary>
        private IContainer components;
		#endregion
    }
}
