/*
 * Drives a full-screen page that edits one feature's location and attribute values, and stores the
 * changes or rolls them back. The constructor puts the feature into editing, and OnLoad calls
 * BeginEdit and builds groups in the GroupView: one location group, one group per qualifying
 * column, each tagged with its DataColumn, and an attachment group when attachments are enabled.
 * Clicking a group opens a dialog chosen by the column's domain or data type, and the dialog
 * writes straight into the shared row _fdr. The location group starts GPS point capture, GPS
 * streaming, map collection or a GeometryEditProcess, and OnActivated redraws location text
 * whenever the page returns. The right soft key validates, calls EndEdit and SaveEdits, then
 * StopEditing; the left soft key asks for confirmation when something changed, then calls
 * CancelEdit and StopEditing, and both raise FeatureEditingCompleted.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.Client.GeometryEditMethods;
using ESRI.ArcGIS.Mobile.Client.AttachmentCollectionMethods;
using Point = ESRI.ArcGIS.Mobile.Geometries.Point;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    /// <summary>
    /// Page for editing the location and attributes of a feature.
    /// </summary>
    public class EditAttributesPage : Page
    {
        #region Private Members
        /// <summary>
        /// OnActivated reads this counter through Interlocked.CompareExchange; while it holds 1,
        /// activation handling is skipped so the page is not redrawn under an open menu dialog.
        /// </summary>
        private int _menuDialogLock = 0;

        /// <summary>
        /// Static, so every instance shares it. An OutOfMemoryException in a picture path sets it
        /// to true, nothing in this class sets it back, and while it is true the camera captures at
        /// reduced resolution and quality.
        /// </summary>
        private static bool _lowMemory = false;
        /// <summary>
        /// Ordinal of the subtype column, copied from the feature source in Initialize.
        /// CreateColumnGroups checks it for a value of 0 or more before it reads that cell.
        /// </summary>
        private int _subtypeIndex = -1;

        /// <summary>
        /// The GPS connection captured once at construction; OnGpsChanged is attached to and
        /// detached from its GpsChanged event, and AcceptGpsPosition reads its latitude and
        /// longitude.
        /// </summary>
        private GpsConnection _gps;
        /// <summary>
        /// True from StartGpsVertexCollection until StopGpsVertexCollection or AcceptGpsPosition.
        /// The location handlers, the cancel key and OnActivated branch on it.
        /// </summary>
        private bool _capturingGpsVertex;

        private FeatureSource _featureSource;
        private FeatureDataTable _fdt;
        /// <summary>
        /// The row being edited. Every attribute dialog reads its current value from here and
        /// writes the result back here, and validation errors are later read from this row.
        /// </summary>
        private FeatureDataRow _fdr;
        private FeatureType _featureType;
        private FeatureSourceInfo _featureSourceInfo;

        /// <summary>
        /// Bitmaps decoded from blob picture columns, keyed by column, so repeated redraws do not
        /// decode the bytes again. An entry is disposed and removed whenever that column's value is
        /// replaced, and all entries are disposed in Dispose.
        /// </summary>
        private Dictionary<DataColumn, Bitmap> _blobFieldBitmaps = new Dictionary<DataColumn, Bitmap>();

        /// <summary>
        /// The point coordinate held before GPS capture began. StopGpsVertexCollection writes it
        /// back into the geometry when capture is cancelled, and clears it afterwards.
        /// </summary>
        private Coordinate _pointCoorBackup;

        private System.ComponentModel.IContainer components;

        #region User Value Editing Members

        /// <summary>
        /// Set only when the feature type is a UniqueValueFeatureType. IsColumnQualified uses its
        /// UniqueValue keys to hide the columns fixed by that type.
        /// </summary>
        private UniqueValueFeatureType _uvft;
        /// <summary>
        /// True only for features in the Added state. It hides the columns fixed by the
        /// unique-value type and applies class-break limits to numeric input.
        /// </summary>
        private bool _constrainFeatureType = false;
        /// <summary>
        /// Gates the Edit/Clear menu in ColumnGroupClicked. While it is false, a click always goes
        /// straight to the editing dialog.
        /// </summary>
        private bool _allowUserToSetNull = false;
        private bool _attributesCollected = false; // Once this is set to true, it is never set to false again.
        /// <summary>
        /// Set when a geometry edit completes, or at cancel time when an added feature already has
        /// a non-empty geometry. It triggers the cancel confirmation and the restore of
        /// OriginalGeometry on cancel.
        /// </summary>
        private bool _geometryChanged = false;

        #endregion

        #region Collecting State Members

        /// <summary>
        /// Created on demand by the GeometryEditProcess property and discarded when its completion
        /// event fires, so each geometry edit starts with a new process.
        /// </summary>
        private GeometryEditProcess _geometryEditProcess = null;
        /// <summary>
        /// A clone of the geometry taken just before a geometry edit starts. It is put back on the
        /// feature when that edit or the whole page is cancelled.
        /// </summary>
        internal Geometry OriginalGeometry;

        #endregion

        #region GroupView Variables

        private GroupView GroupView;
        /// <summary>
        /// Rebuilt from scratch by each CreateColumnGroups call and then copied into
        /// GroupView.Groups; subscribers to CreatingEditGroups may change it before the copy.
        /// </summary>
        private List<Group> _groups;
        /// <summary>
        /// The header of the location group. Its icon shows whether the location can be edited or
        /// is in error, and its text is reused in the validation error message.
        /// </summary>
        private TextItem _locationTitleItem;
        /// <summary>
        /// The second item of the location group. It shows a prompt, a capture status, a coordinate
        /// string or a length or area measurement, depending on geometry type and capture state.
        /// </summary>
        private TextItem _locationInfoItem;

        private TextItem _attachmentTitleItem;
        /// <summary>
        /// Tagged with the geometry column, so ordinal checks and validation treat it like the
        /// other column groups.
        /// </summary>
        private Group<DataColumn> _locationGroup;
        private Group<DataColumn> _attachmentGroup;
        /// <summary>
        /// Exists only when the attachment group was built. OnActivated checks the same three
        /// attachment conditions before it updates this item's text.
        /// </summary>
        private TextItem _attachmentInfoItem;
        #endregion

        #region Map Collection

        /// <summary>
        /// Created on first access through GeometryCollectionMapPage with the feature's current
        /// geometry, and disposed in Dispose.
        /// </summary>
        private GeometryCollectionMapPage _geometryCollectionMapPage;
        #endregion

        #endregion

        #region Private Properties
        #region User Collecting Properties

        /// <summary>
        /// The feature being edited. It is assigned once in the public constructor, and every
        /// handler on the page reads it.
        /// </summary>
        internal Feature Feature { get; private set; }

        /// <summary>
        /// The first access creates the process for the current feature and subscribes the
        /// completion handler. Because that handler disposes the process and clears the field, the
        /// next geometry edit gets a new instance.
        /// </summary>
        private GeometryEditProcess GeometryEditProcess
        {
            get
            {
                if (_geometryEditProcess == null)
                {
                    _geometryEditProcess = new GeometryEditProcess(this.Feature);
                    GeometryEditProcess.GeometryEditProcessCompleted += OnGeometryEditProcessCompleted;
                }
                return _geometryEditProcess;
            }
        }
        /// <summary>
        /// A cancelled edit puts the cloned OriginalGeometry back and clears the change flag. A
        /// completed edit marks the geometry changed and enables the save key, so an existing
        /// feature whose only change is its location can be saved.
        /// </summary>
        private void OnGeometryEditProcessCompleted(object sender, GeometryEditProcessCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                this.Feature.Geometry = this.OriginalGeometry;
                _geometryChanged = false;
            }
            else
            {
                _geometryChanged = true;
                RightSoftKey.Enabled = true;
            }
            // This page is shown again before the process is torn down, so the completion handler
            // is unsubscribed before Dispose and the field is cleared for the next lazy creation.
            MobileApplication.Current.Transition(this);
            // Now we need to dispose of the stuff that has been work for the Geometry Edit process
            if (_geometryEditProcess != null)
            {
                GeometryEditProcess.GeometryEditProcessCompleted -= OnGeometryEditProcessCompleted;
                _geometryEditProcess.Dispose();
                _geometryEditProcess = null;
            }
        }
        
        /// <summary>
        /// Created lazily from the feature's geometry. The streaming properties below go through
        /// this getter, so even a null check on GpsStreamingTool creates the map page.
        /// </summary>
        internal GeometryCollectionMapPage GeometryCollectionMapPage
        {
            get
            {
                if (_geometryCollectionMapPage == null)
                {
                    _geometryCollectionMapPage = new GeometryCollectionMapPage(this.Feature.Geometry);
                }
                return _geometryCollectionMapPage;
            }
        }
        /// <summary>
        /// Reads through GeometryCollectionMapPage, so the first access builds that page. Callers
        /// compare the result with null before they read IsConstructing.
        /// </summary>
        private GpsStreamingTool GpsStreamingTool
        {
            get { return GeometryCollectionMapPage.GpsStreamingCollectionMethod.Tool; }
        }
        private GpsStreamingSettings GpsStreamingSettings
        {
            get { return GeometryCollectionMapPage.GpsStreamingCollectionMethod.Settings; }
        }
        #endregion

        #endregion

        #region Construction

        /// <summary>
        /// Shared UI setup for the public constructor. Automatic left-key text is turned off so the
        /// Cancel label set here is kept.
        /// </summary>
        private EditAttributesPage()
        {
            InitializeComponent();

            this.GroupView.ShowLineSeparators = true;
            this.GroupView.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.GroupView.BoldFont = new Font("Tahoma", 11F, FontStyle.Bold);
            this.TitleBar.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.CollectFeature;
            this.SmallIcon = Utility.GetResourceIcon("ViewWorkList", IconSize.Small);

            AutoUpdateLeftSoftKeyText = false;
            this.LeftSoftKey.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Cancel; // Default

            // Captured once here; later code subscribes to and reads this same connection object.
            this._gps = MobileApplication.Current.GpsConnectionManager.Connection;
        }

        /// <summary>
        /// Prepares the feature for editing and caches its row, table, type and source before
        /// Initialize reads them. A null feature is rejected before anything else happens.
        /// </summary>
        public EditAttributesPage(Feature feature)
            : this()
        {
            if (feature == null)
                throw new ArgumentNullException("feature");

            // A missing geometry is replaced with an empty one of the source's geometry type, so
            // later casts, IsEmpty checks and coordinate inserts have an object to work on.
            if (feature.Geometry == null)
                feature.Geometry = Geometry.Create(feature.FeatureType.FeatureSource.GeometryType);

            // A feature whose source does not allow modification is rejected with an exception
            // before any page state is assigned.
            if (!feature.FeatureSource.AllowModify)
                throw new ArgumentNullException();

            // Editing must already be active when OnLoad calls BeginEdit and when either soft key
            // later calls StopEditing.
            if (!feature.IsEditing)
                feature.StartEditing();

            _attributesCollected = false;
            this.Feature = feature;

            _featureSource = feature.FeatureSource;
            _fdr = this.Feature.FeatureDataRow;
            _fdt = this.Feature.FeatureDataRow.Table;
            _featureType = feature.FeatureType;

            // A feature still being added is tied to its feature type, which hides the
            // unique-value columns and applies class-break numeric limits.
            _constrainFeatureType = 
                feature.EditState == EditState.Added;

            // Saving is enabled at once only for new features; an existing feature's save key is
            // turned on after a geometry edit or an attribute dialog.
            this.RightSoftKey.Enabled = feature.EditState == EditState.Added;
            
            Initialize();
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Caches the unique-value type, the subtype ordinal and the project's FeatureSourceInfo.
        /// CreateColumnGroups needs all three for field lists, captions and qualification.
        /// </summary>
        private void Initialize()
        {
            if (_featureType != null)
                _uvft = _featureType as UniqueValueFeatureType;

            _subtypeIndex = _featureSource.SubtypeColumnIndex;

            // The FeatureSourceInfo found here supplies the collectable and updatable field lists
            // and the edit captions used for every column group.
            _featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(_featureSource);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// BeginEdit is called before the groups are built; it is paired with EndEdit in the save
        /// path and CancelEdit in the cancel path.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.Feature.BeginEdit();

            CreateColumnGroups();

            //Select the first item in the GroupView by default
            GroupView.SelectFirstItem();

            base.OnLoad(e);
        }

        /// <summary>
        /// Builds the location group, then the attribute groups by one of three paths, then an
        /// optional attachment group. It lets the static event adjust the list and replaces all
        /// GroupView groups. It is called again after a subtype change, so it must stay safe to
        /// call more than once.
        /// </summary>
        protected virtual void CreateColumnGroups()
        {
            this._groups = new List<Group>();
            DataColumn locationColumn = _fdt.Columns[_fdt.GeometryColumnIndex];
            this._locationGroup = new Group<DataColumn>(locationColumn);

            GeometryType geometryType = _featureSource.GeometryType;
            // MultiPoint shares the point title, and any type outside the four listed also falls
            // back to the point title.
            switch (geometryType)
            {
                case GeometryType.Point:
                case GeometryType.MultiPoint:
                    this._locationTitleItem = new TextItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CollectPointFeature);
                    break;
                case GeometryType.Polygon:
                case GeometryType.Polyline:
                    this._locationTitleItem = new TextItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CollectPolygonPolylineFeature);
                    break;
                default:
                    this._locationTitleItem = new TextItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CollectPointFeature);
                    break;
            }
            _locationTitleItem.Style = TextItemStyle.Bold;

            // The location is editable when the source allows geometry edits, or when it allows
            // new features and the feature is Unmodified or Added. For example, an Unmodified
            // feature with AllowGeometryEdit false but AllowNew true still gets the disclosure
            // icon and the handler.
            if (this.Feature.FeatureSourceInfo.AllowGeometryEdit ||
                (this.Feature.FeatureSourceInfo.AllowNew && (this.Feature.EditState == EditState.Unmodified || this.Feature.EditState == EditState.Added)))
            {
                _locationTitleItem.Icon = Utility.GetDisclosureIcon();
                _locationTitleItem.Activated += OnLocationTitleItemActivated;
            }
            else
            {
                _locationTitleItem.Icon = null;
            }

            this._locationGroup.Items.Add(_locationTitleItem);

            this._locationInfoItem = new TextItem();
            // Point features start with a prompt to capture a GPS position, and other types show
            // Not Defined. OnActivated replaces either text once a valid geometry exists.
            if (this.Feature.FeatureSource.GeometryType == GeometryType.Point)
            {
                _locationInfoItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.TapToUseGpsPosition;
            }
            else
            {
                _locationInfoItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.NotDefined;
            }

            _locationInfoItem.Icon = null;
            _locationInfoItem.Multiline = true;

            // The same editability rule as the title item decides whether tapping the info line
            // starts capture or editing.
            if (this.Feature.FeatureSourceInfo.AllowGeometryEdit || 
                (this.Feature.FeatureSourceInfo.AllowNew && (this.Feature.EditState == EditState.Unmodified || this.Feature.EditState == EditState.Added)))
            {
                _locationInfoItem.Activated += OnLocationInfoItemActivated;
                _locationInfoItem.Selectable = true;
            } 
            _locationInfoItem.Style = TextItemStyle.Normal;
            this._locationGroup.Items.Add(_locationInfoItem);

            this._groups.Add(_locationGroup);

            // New features list collectable fields and existing features list updatable fields; an
            // empty list drops through to the every-column fallback below.
            FieldCollection fields;
            if (this.Feature.EditState == EditState.Added)
            {
                fields = _featureSourceInfo.GetCollectableFields();
            }
            else
            {
                fields = _featureSourceInfo.GetUpdatableFields();
            }
            
            // OK, to keep it consistent, we're going to show the FID & GlobalID too on the attributes.
            if (!_constrainFeatureType && _subtypeIndex >= 0 && _fdr[_subtypeIndex] == System.DBNull.Value)
            {
                // An existing feature whose subtype cell is DBNull gets no regular attribute
                // groups. It shows read-only lines for the fault, the FID and the GlobalID, plus
                // only the subtype group. Choosing a subtype in OnTextItemActivated rebuilds the
                // page with the normal fields.
                string fault = string.Format(CultureInfo.CurrentUICulture.NumberFormat, ESRI.ArcGIS.Mobile.Client.Properties.Resources.FeatureAttributesInvalidFormatString,
                    _fdt.Columns[_subtypeIndex].ColumnName);
                TextItem faultTextItem = new TextItem(fault);
                faultTextItem.Selectable = false;
                faultTextItem.Multiline = true;
                faultTextItem.Style = TextItemStyle.Normal;
                _groups.Add(new Group(faultTextItem));

                fault = string.Format(CultureInfo.CurrentUICulture.NumberFormat, ESRI.ArcGIS.Mobile.Client.Properties.Resources.FeatureIDFormatString, 
                    _fdr[_featureSource.FidColumnIndex]);
                faultTextItem = new TextItem(fault);
                faultTextItem.Selectable = false;
                faultTextItem.Multiline = true;
                faultTextItem.Style = TextItemStyle.Normal;
                _groups.Add(new Group(faultTextItem));

                fault = string.Format(CultureInfo.CurrentUICulture.NumberFormat, ESRI.ArcGIS.Mobile.Client.Properties.Resources.GlobalIDFormatString, 
                    _fdr[_featureSource.GlobalIdColumnIndex]);
                faultTextItem = new TextItem(fault);
                faultTextItem.Selectable = false;
                faultTextItem.Multiline = true;
                faultTextItem.Style = TextItemStyle.Normal;
                _groups.Add(new Group(faultTextItem));

                // Only the subtype column gets an editable group here, so a subtype is the only
                // value the user can set in this state.
                Group<DataColumn> subtypeGroup = CreateColumnGroup(_fdt.Columns[_featureSource.SubtypeColumnIndex]);
                if (subtypeGroup != null)
                    _groups.Add(subtypeGroup);
            }
            else if(fields.Count > 0)
            {
                // Fields are shown in the order the source info lists them. A name with no
                // matching table column, or a column that IsColumnQualified rejects, is skipped.
                foreach (Field field in fields)
                {
                    DataColumn dataColumn = _fdt.Columns[field.Name];
                    
                    if (dataColumn != null && IsColumnQualified(dataColumn))
                    {
                        Group<DataColumn> group = CreateColumnGroup(dataColumn);
                        if (group != null)
                            _groups.Add(group);
                    }
                }
            }
            else
            {
                // With no configured fields, every table column is offered in ordinal order, still
                // filtered by IsColumnQualified.
                foreach (DataColumn dataColumn in _fdt.Columns)
                {
                    if (IsColumnQualified(dataColumn))
                    {
                        Group<DataColumn> group = CreateColumnGroup(dataColumn);
                        if (group != null)
                            _groups.Add(group);
                    }
                }
            }

            // All three conditions must hold; otherwise _attachmentGroup and _attachmentInfoItem
            // stay unassigned.
            if (this.Feature.FeatureSource.AttachmentManager.HasAttachments &&
                this.Feature.FeatureSource.AttachmentManager.AllowEdits &&
                this.Feature.FeatureSourceInfo.AllowAttachments)
            {
                _attachmentGroup = CreateAttachmentGroup();
                this._attachmentInfoItem = new TextItem();
                this._attachmentInfoItem.Selectable = false;
                this._attachmentInfoItem.Multiline = true;
                this._attachmentInfoItem.Style = TextItemStyle.Normal;
                // The item shows the attachment count text from AttachmentText, and OnActivated
                // refreshes it when the page returns from the attachments page.
                this._attachmentInfoItem.Text = AttachmentText();
                this._attachmentGroup.Items.Add(_attachmentInfoItem);
                this._groups.Add(_attachmentGroup);
            }

            // Static, so a subscriber sees group building for every instance. It receives the live
            // _groups list and the feature, and any additions, removals or reordering it makes are
            // what GroupView displays.
            if (CreatingEditGroups != null)
                CreatingEditGroups(this, new CreatingEditGroupsEventArgs(_groups, this.Feature));

            // The view is cleared first, so a rebuild after a subtype change replaces every group
            // instead of adding to the old ones.
            this.GroupView.Groups.Clear();
            foreach (Group grp in this._groups)
            {
                this.GroupView.Groups.Add(grp);
            }
        }

        /// <summary>
        /// The DataColumn made here is not added to the feature table; it only carries the title
        /// text and serves as the group tag. The click is handled by AttachmentGroupClicked, not
        /// ColumnGroupClicked.
        /// </summary>
        private Group<DataColumn> CreateAttachmentGroup()
        {
            DataColumn dc = new DataColumn(ESRI.ArcGIS.Mobile.Client.Properties.Resources.Attachment);
            Group<DataColumn> attachmentGroup = new Group<DataColumn>(dc);
            _attachmentTitleItem = new TextItem(dc.ColumnName);
            _attachmentTitleItem.Selectable = true;
            _attachmentTitleItem.Multiline = true;
            _attachmentTitleItem.Style = TextItemStyle.Bold;
            _attachmentTitleItem.Icon = Utility.GetDisclosureIcon();
            attachmentGroup.Items.Add(_attachmentTitleItem);
            dc = attachmentGroup.Tag;

            attachmentGroup.Clicked += new EventHandler(AttachmentGroupClicked);
            return attachmentGroup;
        }

        /// <summary>
        /// Prefixes the count with "&lt;" and appends one of two resource texts. For example, 3
        /// attachments gives "&lt;3 " followed by ItemsToTap, and 0 gives "&lt;0 " followed by
        /// Items.
        /// </summary>
        private string AttachmentText()
        {
            if (this.Feature.GetAttachmentItems().Count > 0)
            {
                return String.Format("<{0} ", this.Feature.GetAttachmentItems().Count)
                    + Properties.Resources.ItemsToTap;
            }

            return String.Format("<{0} ", this.Feature.GetAttachmentItems().Count)
                + Properties.Resources.Items;
        }

        /// <summary>
        /// The save key is disabled while an attachment action runs. With existing attachments it
        /// goes straight to the attachments page and re-enables save in the finally block; with
        /// none it offers a menu of ways to add the first one.
        /// </summary>
        private void AttachmentGroupClicked(object sender, EventArgs e)
        {
            this.RightSoftKey.Enabled = false;
            if (this.Feature.GetAttachmentItems().Count > 0)
            {
                try
                {
                    //show attachment page 
                    Cursor.Current = Cursors.WaitCursor;
                    EditAttachmentsPage editAttachmentsPage =
                        new EditAttachmentsPage(this.Feature);

                    MobileApplication.Current.Transition(editAttachmentsPage, true);

                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    this.RightSoftKey.Enabled = true;
                }
            }
            else
            {
                AttachmentCollectionMethod attachmentCollectionMethod = null;
                List<ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem> items = new List<ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem>();

                ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem takeNewPicture =
                    new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.TakeNewPicture);

                // The camera choice is offered only when the device reports a camera; adding a
                // file is always offered.
                if (Microsoft.WindowsMobile.Status.SystemState.CameraPresent)
                {
                    items.Add(takeNewPicture);
                }

                ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem addAFile =
                    new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.AddAFile);

                items.Add(addAFile);

                using (MenuDialog<ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem> menuDialog =
                    new MenuDialog<ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem>(null, items, true, MobileApplication.Current.CurrentForm))
                {
                    DialogResult result = MobileApplication.Current.ShowDialog(menuDialog);
                    if (result == DialogResult.OK)
                    {
                        // Lets the closing menu dialog finish repainting before the collection
                        // method takes over the screen.
                        System.Windows.Forms.Application.DoEvents();
                        if (menuDialog.SelectedItem == takeNewPicture)
                        {
                            attachmentCollectionMethod = new CameraAttachmentCollectionMethod();
                        }
                        else if (menuDialog.SelectedItem == addAFile)
                        {
                            attachmentCollectionMethod = new FileAttachmentCollectionMethod();
                        }
                        // The handler is attached before the collection starts, so the completion
                        // event cannot be missed; the handler detaches itself.
                        attachmentCollectionMethod.AttachmentCollectionCompleted += AttachmentCollection_Completed;
                        attachmentCollectionMethod.AttachmentCollectionStart(this.Feature);
                    }
                }
            }

        }

        /// <summary>
        /// Detaches itself first, so each collection method raises into this page at most once.
        /// Statuses other than Completed are ignored, and the attachments page opens only after a
        /// successful collection.
        /// </summary>
        private void AttachmentCollection_Completed(object sender, AttachmentCollectionCompletedEventArgs e)
        {
            AttachmentCollectionMethod attachmentCollection = sender as AttachmentCollectionMethod;
            if (attachmentCollection == null) return;
            attachmentCollection.AttachmentCollectionCompleted -= AttachmentCollection_Completed;

            if (e.Status != AttachmentCollectionCompletedStatus.Completed) return;
            // The completion may arrive off the UI thread. The handler re-enters itself through
            // BeginInvoke; on that second pass InvokeRequired is false and it goes on to the page
            // transition.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate()
                {
                    AttachmentCollection_Completed(sender, e);
                });
                return;
            }
            try
            {
                //show attachment page 
                Cursor.Current = Cursors.WaitCursor;
                EditAttachmentsPage editAttachmentsPage =
                    new EditAttachmentsPage(this.Feature);
                MobileApplication.Current.Transition(editAttachmentsPage, true);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            this.RightSoftKey.Enabled = true;
        }

        #region Location Title Item

        /// <summary>
        /// Keeps the current point coordinate so a cancel can restore it, which assumes a point
        /// geometry. It then subscribes OnGpsChanged and starts vertex collection. If the GPS fails
        /// the quality filter right now, it shows a tap-to-cancel capture message.
        /// </summary>
        private void StartGpsVertexCollection()
        {
            if (this.Feature.Geometry != null && !this.Feature.Geometry.IsEmpty)
            {
                _pointCoorBackup = ((Point)this.Feature.Geometry).Coordinate;
            }
            _capturingGpsVertex = true;
            RightSoftKey.Enabled = false;

            // Hook up the event handler
            _gps.GpsChanged += OnGpsChanged;

            GeometryCollectionMapPage.GpsVertexCollectionMethod.StartGeometryCollection(this.Feature.Geometry);

            // Change the UI to a cancel status
            if (!Utility.CheckGpsQuality(MobileApplication.Current.GpsConnectionManager.Connection,
                MobileApplication.Current.CurrentGpsQualityFilter))
            {
                _locationInfoItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.CapturingGPSPositionTapToCancel;
                // Pumps pending messages so the new status text is painted before any GPS event
                // arrives.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Unsubscribes first so no further fix can be accepted. The argument decides whether the
        /// vertex collection method is told that the capture was cancelled; the map-page path
        /// passes false because collection continues there.
        /// </summary>
        private void StopGpsVertexCollection(bool cancelCollectionMethod)
        {
            _gps.GpsChanged -= OnGpsChanged;
            if (cancelCollectionMethod)
                GeometryCollectionMapPage.GpsVertexCollectionMethod.NotifyCollectionCancelled();

            _capturingGpsVertex = false;
            RightSoftKey.Enabled = true;
            // Without a backup there was no earlier point, so the prompt returns. Otherwise the
            // earlier coordinate is written back into the point and shown, and the backup is
            // cleared.
            if (_pointCoorBackup == null || _pointCoorBackup.IsEmpty)
            {
                _locationInfoItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.TapToUseGpsPosition;
            }
            else
            {
                ((Point)this.Feature.Geometry).Coordinate = _pointCoorBackup;
                _locationInfoItem.Text = Utility.GetLocationString(_pointCoorBackup);

                _locationInfoItem.Icon = Utility.GetResourceIcon("Refresh", IconSize.Small);
                _pointCoorBackup = null;
            }
        }

        /// <summary>
        /// Runs on the UI thread, marshalling itself there if needed. It unsubscribes before
        /// anything else so later fixes cannot insert a second coordinate. The longitude and
        /// latitude are converted into the project's spatial reference and inserted as the vertex,
        /// and then collection is reported as completed.
        /// </summary>
        private void AcceptGpsPosition()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate() { AcceptGpsPosition(); });
                return;
            }

            _gps.GpsChanged -= OnGpsChanged;

            this._capturingGpsVertex = false;

            this.RightSoftKey.Enabled = true;

            SpatialReference gpsToProjectSR = MobileApplication.Current.Project.SpatialReference;
            Coordinate gpsCoordinate = gpsToProjectSR.FromGps(_gps.Longitude, this._gps.Latitude);

            // Insert the point
            this.GeometryCollectionMapPage.GpsVertexCollectionMethod.Geometry.InsertCoordinateAfter(gpsCoordinate);
            this.GeometryCollectionMapPage.GpsVertexCollectionMethod.NotifyCollectionCompleted();

            // Let message start pumping through.
            System.Windows.Forms.Application.DoEvents();
            // After completion the feature geometry is read as a Point to show the captured
            // coordinate with a Refresh icon, which marks that tapping again recaptures.
            _locationTitleItem.Icon = Utility.GetDisclosureIcon();
            Point GpsPoint = (Point)this.Feature.Geometry;
            _locationInfoItem.Text = Utility.GetLocationString(GpsPoint.Coordinate);
            _locationInfoItem.Icon = Utility.GetResourceIcon("Refresh", IconSize.Small);
        }
        
        /// <summary>
        /// Fires for each position accepted by the streaming tool, marshalled to the UI thread. It
        /// appends the position and shows a live measurement: the first entry for a polyline, and
        /// for a polygon the second entry when two are returned, otherwise the first.
        /// </summary>
        private void OnStreamingToolGoodPositionAcquired(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate() { OnStreamingToolGoodPositionAcquired(sender, e); });
                return;
            }

            // Add the point
            this.GeometryCollectionMapPage.GpsStreamingCollectionMethod.AddStreamedPositionToGeometry();

            if (this.Feature.FeatureSource.GeometryType == GeometryType.Polyline)
            {
                Polyline geometry = (Polyline)this.GeometryCollectionMapPage.GpsStreamingCollectionMethod.Geometry;
                IList<string> measurements = MeasureUtility.GetMeasurementsInRecommendedUnit(geometry, MobileApplication.Current.Settings.UnitSystem);
                
                if (measurements.Count > 0)
                {
                    _locationInfoItem.Text = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CapturingFormatString, measurements[0]);
                }
            }
            else if (this.Feature.FeatureSource.GeometryType == GeometryType.Polygon) // Will show just the area since once the polygon is closed then the it will overlap on itself when capturing
            {
                Polygon geometry = (Polygon)this.GeometryCollectionMapPage.GpsStreamingCollectionMethod.Geometry;
                IList<string> measurements = MeasureUtility.GetMeasurementsInRecommendedUnit(geometry, MobileApplication.Current.Settings.UnitSystem);
                
                // With two measurements the second is shown, and with one the first; any other
                // count leaves the text unchanged.
                if (measurements.Count == 2)
                {   
                    _locationInfoItem.Text = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CapturingFormatString, measurements[1]);
                }
                else if (measurements.Count == 1)
                {
                    _locationInfoItem.Text = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CapturingFormatString, measurements[0]);
                }
            }
        }

        /// <summary>
        /// Shows a one-item menu while streaming is active. OK stops the tool, detaches the
        /// position handler, completes the collection and returns true; dismissing the menu returns
        /// false, so RightSoftKeyClick aborts the save.
        /// </summary>
        private bool StopStreaming()
        {
            List<ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem> items = new List<ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem>();
            ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem stopStreamingAndSave =
                new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.StopStreamingAndSave);
            items.Add(stopStreamingAndSave);
            string caption = ESRI.ArcGIS.Mobile.Client.Properties.Resources.StreamingEllipsis;
            using (MenuDialog<ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem> menuDialog = 
                new MenuDialog<ESRI.ArcGIS.Mobile.Client.Controls.ExtendedListViewItem>(caption, items, true, MobileApplication.Current.CurrentForm))
            {
                DialogResult result = MobileApplication.Current.ShowDialog(menuDialog);
                if (result == DialogResult.OK)
                {
                    System.Windows.Forms.Application.DoEvents();
                    this.GpsStreamingTool.Stop();
                    GpsStreamingTool.GoodPositionAcquired -= OnStreamingToolGoodPositionAcquired;
                    this.GeometryCollectionMapPage.GpsStreamingCollectionMethod.NotifyCollectionCompleted();
                    return true;
                }
                return false;
            }
        }
        
        #endregion

        #region Other Editable Members
        /// <summary>
        /// Derived classes should override this for additional restrictions.
        /// </summary>
        protected virtual bool IsColumnQualified(System.Data.DataColumn dc)
        {
            // Overridable filter used by both field paths in CreateColumnGroups. The base rejects
            // read-only columns and the geometry, FID and GlobalID columns, and, for added
            // features only, any column fixed by the unique-value type.
            if (dc.ReadOnly)
                return false;

            if (dc.Ordinal == _fdt.GeometryColumnIndex || dc.Ordinal == _fdt.FidColumnIndex || dc.Ordinal == _fdt.GlobalIdColumnIndex)
                return false;
            
            if (_constrainFeatureType && _uvft != null && _uvft.UniqueValue != null &&
                _uvft.UniqueValue.ContainsKey(dc.ColumnName)) // All fields represented in the uvft are constant an can not be edited.
                return false;

            return true;
        }
        
        /// <summary>
        /// The header caption comes from the source info's edit caption, which replaces dc.Caption.
        /// The header shows a red arrow icon when the current value fails validation. The header is
        /// always Items[0]; RefreshHeader and RefreshAttributes depend on that position.
        /// </summary>
        private Group<DataColumn> CreateColumnGroup(DataColumn dc)
        {
            String caption = dc.Caption;

            caption = _featureSourceInfo.GetFieldEditCaption(dc.ColumnName);

            Group<DataColumn> group = new Group<DataColumn>(dc);
            group.Clicked += ColumnGroupClicked;

            TextItem captionTextItem = new TextItem(caption);
          
            captionTextItem.Icon = Utility.GetDisclosureIcon();

            if (this.Feature.Validate(dc))
            {
                captionTextItem.Icon = Utility.GetDisclosureIcon();
            }
            else
            {
                captionTextItem.Icon = Utility.GetResourceIcon("TrafficLightRedRightArrow", IconSize.Small);
             }

            captionTextItem.Selectable = true;
            captionTextItem.Style = TextItemStyle.Bold;
            captionTextItem.Multiline = true;

            group.Items.Add(captionTextItem);

            CreateGroupAttributes(group);

            return group;
        }

        /// <summary>
        /// Runs when a column group is clicked. It makes the header the selection, optionally
        /// offers to clear the value, and opens the editor for the column. It then refreshes the
        /// header icon and the value items and re-enables save.
        /// </summary>
        private void ColumnGroupClicked(object sender, EventArgs e)
        {
            this.RightSoftKey.Enabled = false;

            Group<DataColumn> group = sender as Group<DataColumn>;
            if (group == null)
                return;

            // Retrive the text item
            if (group.Items.Count == 0)
                return;
            TextItem captionTextItem = group.Items[0] as TextItem;
            if (captionTextItem == null)
                return;
            if (GroupView.SelectedItem != captionTextItem && captionTextItem.Selectable)
                GroupView.SelectedItem = captionTextItem; // Select it if it's not already.
                       
            DataColumn dc = group.Tag;

            // If not required and already has a value then we'll want to provide a pick list with the option of putting up the edit dialog
            // or clearing the value.
            if (_allowUserToSetNull && dc.AllowDBNull && _fdr[dc] != DBNull.Value && _fdr[dc] != null)                             
            {
                using (MenuDialog<string> menuDialog = new MenuDialog<string>(null, new List<string>(new string[] { 
                    ESRI.ArcGIS.Mobile.Client.Properties.Resources.EditValue, Properties.Resources.ClearValue }),true ,this))
                {
                    if (MobileApplication.Current.ShowDialog(menuDialog) == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        // Choosing Edit Value falls through to the editor below. Choosing Clear
                        // Value writes DBNull and refreshes the group without opening an editor,
                        // and cancelling the menu leaves the method.
                        if (menuDialog.SelectedItem == ESRI.ArcGIS.Mobile.Client.Properties.Resources.EditValue)
                        {
                            //Break out and continue down the method
                        }
                        else if (menuDialog.SelectedItem == Properties.Resources.ClearValue)
                        {
                            _fdr[dc] = DBNull.Value;
                            RefreshHeader(group);
                            RefreshAttributes(group);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // The header text is passed on as the dialog caption.
            OnGroupActivated(dc, captionTextItem.Text);
            
            RefreshHeader(group);
            RefreshAttributes(group);
            RightSoftKey.Enabled = true;
           
        }

        /// <summary>
        /// Overridable. It adds the items under the header: a preview, a no-preview note or Not
        /// Defined for picture columns, and the display text or the invalid-value text for other
        /// columns.
        /// </summary>
        protected virtual void CreateGroupAttributes(Group<DataColumn> group)
        {
           DataColumn dc = group.Tag;

            if (Utility.IsBlobPictureColumn(dc) || dc.DataType == typeof(Bitmap))
            {
                bool showLowResolutionNoPreview = false;
                Bitmap bitmap = null;
                
                // GetBitmapFromRow raises OutOfMemoryException for blobs above its size limit as
                // well as for real shortages. Either way the catch sets the shared low-memory flag
                // and a no-preview note is shown instead of failing.
                try
                {
                    bitmap = GetBitmapFromRow(dc);
                }
                catch (OutOfMemoryException)
                {
                    _lowMemory = true;
                    showLowResolutionNoPreview = true;
                    Cursor.Current = Cursors.WaitCursor;
                    // Blocks until pending finalizers have run, so memory held by objects waiting
                    // for finalization can be reclaimed before the user continues.
                    GC.WaitForPendingFinalizers();
                    Cursor.Current = Cursors.Default;
                }

                if (bitmap != null)
                {
                    PictureItem pictureItem = new PictureItem();
                    pictureItem.Bitmap = bitmap;
                    pictureItem.Selectable = false;
                    group.Items.Add(pictureItem);
                }
                else if (showLowResolutionNoPreview)
                {
                    TextItem lowResolutionNoPreviewItem = new TextItem(Properties.Resources.NoPreviewAvailablePictureTooLarge);
                    lowResolutionNoPreviewItem.Selectable = false;
                    lowResolutionNoPreviewItem.Multiline = true;
                    lowResolutionNoPreviewItem.Style = TextItemStyle.Normal;
                    group.Items.Add(lowResolutionNoPreviewItem);
                }
                else
                {
                    TextItem notDefinedItem = new TextItem(Properties.Resources.NotDefined);
                    notDefinedItem.Selectable = false;
                    notDefinedItem.Multiline = true;
                    notDefinedItem.Style = TextItemStyle.Normal;
                    group.Items.Add(notDefinedItem);
                }
            }
            else
            {
                // Text comes from GetTextValue. A value that fails validation is replaced by the
                // invalid-value text, and an empty or null result adds no item, leaving the header
                // alone.
                string text = GetTextValue(_fdr, dc);
                if (!this.Feature.Validate(dc))
                    text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidValue;
                if (!string.IsNullOrEmpty(text))
                {
                    TextItem textItem = new TextItem(text);
                    textItem.Selectable = false;
                    textItem.Multiline = true;
                    textItem.Style = TextItemStyle.Normal;
                    group.Items.Add(textItem);
                }
            }  
        }

        /// <summary>
        /// Overridable display hook; the default passes the row and the column ordinal to
        /// Feature.GetValueConsiderDomain.
        /// </summary>
        protected virtual string GetTextValue(FeatureDataRow fldr, DataColumn dc)
        {
            return Feature.GetValueConsiderDomain(fldr, dc.Ordinal);
        }

        /// <summary>
        /// For blob picture columns it returns the cached bitmap if there is one, otherwise it
        /// decodes the byte array and caches it. Bitmap-typed columns return the stored object
        /// without caching. An empty array, a non-array value or any other column type gives null.
        /// </summary>
        private Bitmap GetBitmapFromRow(DataColumn dc)
        {
            Bitmap bitmap = null;
            if (Utility.IsBlobPictureColumn(dc))
            {
                if (_fdr[dc] != null)
                {
                    if (_blobFieldBitmaps.ContainsKey(dc))
                    {
                        return _blobFieldBitmaps[dc];
                    }
                    
                    byte[] bits = _fdr[dc] as byte[];
                    // Arrays longer than 250000 bytes throw before decoding. For example, 250000
                    // bytes is decoded, while 250001 throws and the caller shows the no-preview
                    // note.
                    if (bits != null && bits.Length > 250000)
                    {
                        throw new OutOfMemoryException();
                    }
                    if (bits != null && bits.Length > 0)
                    {
                        using (MemoryStream ms = new MemoryStream(bits))
                        {
                            bitmap = new Bitmap(ms);
                            // The cache check above returned early for this key, so Add meets no
                            // duplicate here.
                            _blobFieldBitmaps.Add(dc, bitmap);
                        }
                    }
                }
            }
            else if (dc.DataType == typeof(Bitmap))
            {
                if (_fdr[dc] != null)
                {
                    bitmap = _fdr[dc] as Bitmap;
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Picture columns, whether blob or Bitmap-typed, go to the picture flow and every other
        /// column goes to the text flow. Any activation, even one the user cancels, sets the flag
        /// that makes the cancel key ask for confirmation.
        /// </summary>
        protected virtual void OnGroupActivated(DataColumn dc, string caption)
        {
            if (Utility.IsBlobPictureColumn(dc) || dc.DataType == typeof(Bitmap))
            {
                OnPictureItemActivated(dc, caption);
            }
            else
            {
                OnTextItemActivated(dc, caption);
            }

            _attributesCollected = true;
        }

        #endregion
       
        /// <summary>
        /// For an existing feature it refuses multipart geometries, clones the current geometry for
        /// rollback and starts a geometry edit. For an added feature it hands active streaming or
        /// point capture over to the map page, or opens the map page when nothing is being
        /// captured.
        /// </summary>
        private void OnLocationTitleItemActivated(object sender, EventArgs e)
        {
            if (this.Feature.EditState != EditState.Added)
            {
                // We can't be working with multipart geometries
                if (this.Feature.Geometry.Parts.Count > 1)
                {
                    MessageDialog.Show(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CannotEditMultipartGeometry, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Error);
                    return;
                }
                OriginalGeometry = (Geometry)this.Feature.Geometry.Clone();
                GeometryEditProcess.StartGeometryEdit();
            }
            else // Edit State == Added, so we're collecting still
            {
                // In either a point collection mode or poly collection mode.  If we're collecting a polygon or polyline, then use the existing 
                // collection manager.
                if (GpsStreamingTool != null && GpsStreamingTool.IsConstructing)
                {
                    // The page handler is detached before streaming moves to the map page so
                    // positions are not also appended from here; OnActivated reattaches it when
                    // this page returns.
                    this.GpsStreamingTool.GoodPositionAcquired -= OnStreamingToolGoodPositionAcquired;
                    this.GeometryCollectionMapPage.GpsStreamingCollectionMethod.CollectOnMapPage();
                }
                else if(_capturingGpsVertex)
                {
                    // Point capture stops without cancelling the collection method, because the
                    // map page carries on collecting with it.
                    StopGpsVertexCollection(false);
                    this.GeometryCollectionMapPage.GpsVertexCollectionMethod.CollectOnMapPage();
                }
                else
                {
                    // Not currently collecting
                    Cursor.Current = Cursors.WaitCursor;
                    MobileApplication.Current.Transition((IPage)this.GeometryCollectionMapPage);
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Like the title handler for existing features. For added features it resumes streaming on
        /// the map, opens the map for lines and polygons, and for points toggles GPS capture: a tap
        /// while capturing cancels, and a tap while idle starts capture.
        /// </summary>
        private void OnLocationInfoItemActivated(object sender, EventArgs e)
        {
            if (this.Feature == null)
                throw new Exception("Not currently collecting.");

            // Editing Mode
            if (this.Feature.EditState != EditState.Added)
            {
                if (this.Feature.Geometry.Parts.Count > 1)
                {
                    MessageDialog.Show(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CannotEditMultipartGeometry, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Error);
                    return;
                }
                this.OriginalGeometry = (Geometry)this.Feature.Geometry.Clone();
                GeometryEditProcess.StartGeometryEdit();
            }
            else // Collect state
            {
                if (GpsStreamingTool != null && GpsStreamingTool.IsConstructing)
                {
                    this.GpsStreamingTool.GoodPositionAcquired -= OnStreamingToolGoodPositionAcquired;
                    this.GeometryCollectionMapPage.GpsStreamingCollectionMethod.CollectOnMapPage();
                }
                else if (this.Feature.FeatureSource.GeometryType != GeometryType.Point) // Go into a collection mode
                {
                    Cursor.Current = Cursors.WaitCursor;
                    MobileApplication.Current.Transition((IPage)this.GeometryCollectionMapPage);
                    Cursor.Current = Cursors.Default;
                }
                else if (_capturingGpsVertex) // If it's a point, which we knew was true
                {
                    // Cancelling tells the collection method and restores any earlier coordinate.
                    StopGpsVertexCollection(true);
                }
                else
                {
                    // A failed connection check returns before any capture state is set.
                    if (!Utility.CheckGpsConnectionStatus()) return; // GPS connection has issues give up now.
                    StartGpsVertexCollection();
                }
            }
        }
        
        /// <summary>
        /// Subscribed only during point capture. Fixes are ignored until the current quality filter
        /// passes and both latitude and longitude are numbers; the first acceptable fix is
        /// accepted, and that unsubscribes this handler.
        /// </summary>
        private void OnGpsChanged(object sender, EventArgs e)
        {
            // Make sure that the GPS requirements are met
            if (!Utility.CheckGpsQuality(MobileApplication.Current.GpsConnectionManager.Connection,
                MobileApplication.Current.CurrentGpsQualityFilter))
                return;

            if (double.IsNaN(_gps.Latitude) || double.IsNaN(_gps.Longitude))
                return;

            AcceptGpsPosition();
        }
        /// <summary>
        /// Picks an editor by the column's domain, then its data type: a coded-value pick list (the
        /// subtype column uses the source's subtypes), a numeric dialog with limits, a text dialog
        /// or a date dialog. Other data types open no dialog, and each dialog writes back only on
        /// OK.
        /// </summary>
        private void OnTextItemActivated(DataColumn dc, string caption)
        {
            CodedValueDomain domain;
            object rangeDomain = null;

            // If the column is subtype
            if (dc.ColumnName == _featureSource.SubtypeColumnName)
            {
                domain = _featureSource.Subtypes;
            }
            else // otherwise, give back the row based domain, regardless of type.
            {
                // The row's domain is kept untyped so the numeric and date branches below can try
                // it as a RangeValueDomain when it is not a coded-value domain.
                rangeDomain = _fdr.GetDomain(dc.ColumnName);
                domain = rangeDomain as CodedValueDomain;
            }
            
            // Pick list
            if (domain != null)
            {
                ListViewDialog listViewDialog = new ListViewDialog(true);

                // Sorting the domain's default view by Value makes the list appear in display-text
                // order while Code stays the value written to the row.
                domain.DefaultView.Sort = "Value";

                listViewDialog.DataSource = domain;
                listViewDialog.DisplayMember = "Value";
                listViewDialog.ValueMember = "Code";
                listViewDialog.Title = caption;

                // The current code is preselected when the cell has one; otherwise the first entry
                // is selected, so OK always has a value to return.
                if (_fdr[dc] != null && _fdr[dc] != DBNull.Value)
                {
                    listViewDialog.SelectedValue = _fdr[dc];
                }
                else
                {
                    listViewDialog.SelectFirstItem();
                }

                DialogResult result = MobileApplication.Current.ShowDialog(listViewDialog);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    _fdr[dc] = listViewDialog.SelectedValue;

                    // A new subtype can change which groups apply, and the branch that showed only
                    // the subtype group depends on that value, so the whole group set is rebuilt
                    // under a wait cursor.
                    if (dc.ColumnName == _featureSource.SubtypeColumnName)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            CreateColumnGroups();
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }

                listViewDialog.Dispose();
            }
            // Range?
            else if (Utility.IsNumeric(dc.DataType))
            {
                double minimum = double.NaN;
                double maximum = double.NaN;
                
                // For added features whose type is a ClassBreakFeatureType, the class's minimum
                // and maximum bound the input, but only when the renderer's column matches this
                // one, compared case-insensitively.
                if (_constrainFeatureType && _featureType != null && _featureType is ClassBreakFeatureType)
                {
                    ClassBreakFeatureType cnft = (ClassBreakFeatureType)_featureType;
                    if (String.Compare(cnft.ClassBreaksRenderer.ColumnName, dc.ColumnName, true) == 0)
                    {
                        minimum = cnft.MinimumValue;
                        maximum = cnft.MaximumValue;
                    }
                }
                // Only when neither bound came from the class break is a range domain tried, with
                // its limits parsed in the mobile server's number format. With neither source,
                // both bounds stay NaN.
                if (double.IsNaN(minimum) && double.IsNaN(maximum))
                {
                    RangeValueDomain range = rangeDomain as RangeValueDomain;
                    if (range != null)
                    {
                        minimum = Convert.ToDouble(range.MinimumValue, MobileApplication.Current.Project.MobileServerCulture.NumberFormat);
                        maximum = Convert.ToDouble(range.MaximumValue, MobileApplication.Current.Project.MobileServerCulture.NumberFormat);
                    }
                }
                // Floating and decimal columns let the dialog accept fractions; integer columns do
                // not.
                bool isDouble = dc.DataType == typeof(double) || dc.DataType == typeof(float) || dc.DataType == typeof(decimal);

                EnterNumericTextDialog editNumericTextPage =
                    new EnterNumericTextDialog(minimum, maximum, this._fdr[dc], isDouble);

                editNumericTextPage.Caption = caption;
                
                DialogResult result = MobileApplication.Current.ShowDialog(editNumericTextPage);

                if (result == DialogResult.OK)
                {
                    // The dialog's double, int or long result is converted to the column's exact
                    // type. Overflow is reported and the cell keeps its old value; for example,
                    // 300 entered for a byte column makes Convert.ToByte throw.
                    try
                    {
                        if (dc.DataType == typeof(Double))
                        {
                            this._fdr[dc] = editNumericTextPage.DoubleValue;
                        }
                        else if (dc.DataType == typeof(float))
                        {
                            this._fdr[dc] = Convert.ToSingle(editNumericTextPage.DoubleValue);
                        }
                        else if (dc.DataType == typeof(decimal))
                        {
                            this._fdr[dc] = Convert.ToDecimal(editNumericTextPage.DoubleValue);
                        }
                        else if (dc.DataType == typeof(int))
                        {
                            this._fdr[dc] = editNumericTextPage.IntValue;
                        }
                        else if (dc.DataType == typeof(short))
                        {
                            this._fdr[dc] = Convert.ToInt16(editNumericTextPage.IntValue);
                        }
                        else if (dc.DataType == typeof(long))
                        {
                            this._fdr[dc] = editNumericTextPage.LongValue;
                        }
                        else if (dc.DataType == typeof(byte))
                        {
                            this._fdr[dc] = Convert.ToByte(editNumericTextPage.IntValue); // No Int16/32 conversion to byte and they're unsigned anyway
                        }
                    }
                    catch (OverflowException)
                    {
                        Dialogs.MessageDialog.Show(ESRI.ArcGIS.Mobile.Client.Properties.Resources.YouHaveEnteredAnInvalidValueForThisField, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Error);
                    }
                }
                editNumericTextPage.Dispose();
            }
            // We still have a string type of unspecified size.
            else if (dc.DataType == typeof(String))
            {
                // The column's MaxLength and the current value are passed to the dialog.
                EnterTextDialog editTextPage =
                    new EnterTextDialog(dc.MaxLength, this._fdr[dc]);

                editTextPage.Caption = caption;
                DialogResult result = MobileApplication.Current.ShowDialog(editTextPage);

                if (result == DialogResult.OK)
                {
                    this._fdr[dc] = editTextPage.StringValue;
                }
                editTextPage.Dispose();
            }
            else if (dc.DataType == typeof(DateTime))
            {
                // Without a range domain the date may be anything from DateTime.MinValue to
                // DateTime.MaxValue; with one, both limits are parsed in the mobile server's date
                // format.
                DateTime minimum = DateTime.MinValue;
                DateTime maximum = DateTime.MaxValue;

                RangeValueDomain range = rangeDomain as RangeValueDomain;
                if (range != null)
                {
                    minimum = Convert.ToDateTime(range.MinimumValue, MobileApplication.Current.Project.MobileServerCulture.DateTimeFormat);
                    maximum = Convert.ToDateTime(range.MaximumValue, MobileApplication.Current.Project.MobileServerCulture.DateTimeFormat);
                }

                EnterDateDialog enterDatePage = new EnterDateDialog(this._fdr[dc], minimum, maximum);
                enterDatePage.Caption = caption;
                DialogResult result = MobileApplication.Current.ShowDialog(enterDatePage);
                if (result == DialogResult.OK)
                {
                    this._fdr[dc] = enterDatePage.DateTimeValue;
                }
                enterDatePage.Dispose();
            }
        }

        /// <summary>
        /// With a camera present the user chooses between an existing picture and a new one, and
        /// cancelling that menu returns with nothing changed. After that choice the current value
        /// is cleared and its bitmap disposed before the picker or camera opens, so a cancelled or
        /// failed pick leaves the column empty.
        /// </summary>
        private void OnPictureItemActivated(DataColumn dc, string caption)
        {
            bool useCamera = false;

            if (Microsoft.WindowsMobile.Status.SystemState.CameraPresent)
            {
                using (MenuDialog<string> menuDialog = new MenuDialog<string>(null,
                    new List<string>(new string[] { ESRI.ArcGIS.Mobile.Client.Properties.Resources.ChooseExistingPicture,
                        ESRI.ArcGIS.Mobile.Client.Properties.Resources.TakeNewPicture }), true, this))
                {
                    if (MobileApplication.Current.ShowDialog(menuDialog) == DialogResult.OK)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        if (menuDialog.SelectedItem == ESRI.ArcGIS.Mobile.Client.Properties.Resources.ChooseExistingPicture)
                        {
                            useCamera = false;
                        }
                        else if (menuDialog.SelectedItem == ESRI.ArcGIS.Mobile.Client.Properties.Resources.TakeNewPicture)
                        {
                            useCamera = true;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            DialogResult resultCamera = DialogResult.Cancel;

            // Bitmap-typed columns hold a Bitmap object in the row, while blob picture columns
            // hold bytes plus a cached decoded bitmap; each kind is released its own way below.
            bool bitmapColumn = dc.DataType == typeof(Bitmap);
            Bitmap oldBitmap;
            if (bitmapColumn)
            {
                oldBitmap = _fdr[dc] as Bitmap;
                if (oldBitmap != null)
                {
                    this._fdr[dc] = null;
                    oldBitmap.Dispose();
                }
            }
            else
            {
                this._fdr[dc] = null;
                if (_blobFieldBitmaps.ContainsKey(dc))
                {
                    Bitmap bitmap = _blobFieldBitmaps[dc];
                    if (bitmap != null)
                    {
                        _blobFieldBitmaps.Remove(dc);
                        bitmap.Dispose();
                    }
                }
            }

            string fileName = null;
            string dialogCaption = null;
            if (useCamera)
            {
                try
                {
                    Microsoft.WindowsMobile.Forms.CameraCaptureDialog camera = new Microsoft.WindowsMobile.Forms.CameraCaptureDialog();
                    camera.Mode = Microsoft.WindowsMobile.Forms.CameraCaptureMode.Still;
                    // After any earlier out-of-memory failure, the camera captures at 600 by 800
                    // with low still quality.
                    if (_lowMemory)
                    {
                        camera.Resolution = new Size(600, 800);
                        camera.StillQuality = Microsoft.WindowsMobile.Forms.CameraCaptureStillQuality.Low;
                    }
                    // The capture is written to a project temporary file; its folder and name
                    // become the camera's defaults, and the file is deleted after it has been
                    // read.
                    FileInfo tempFile = MobileApplication.Current.Project.GetTemporaryFile(".jpg");
                    camera.InitialDirectory = tempFile.DirectoryName;
                    camera.DefaultFileName = tempFile.Name;
                    // The camera title is kept so its window can be found and destroyed after
                    // capture.
                    dialogCaption = camera.Title;
                    resultCamera = camera.ShowDialog();
                    fileName = camera.FileName;
                    camera.Dispose();
                }
                catch (OutOfMemoryException)
                {
                    _lowMemory = true;
                    MessageDialog.Show(Properties.Resources.PictureTooLarge, Properties.Resources.Error);
                    Cursor.Current = Cursors.WaitCursor;
                    GC.WaitForPendingFinalizers();
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
            }
            else if (!useCamera)
            {
                Microsoft.WindowsMobile.Forms.SelectPictureDialog selectPictureDialog = new Microsoft.WindowsMobile.Forms.SelectPictureDialog();
                resultCamera = selectPictureDialog.ShowDialog();
                fileName = selectPictureDialog.FileName;
                selectPictureDialog.Dispose();
            }

            // On OK, a Bitmap column receives a Bitmap loaded from the file and a blob column
            // receives the file's bytes. Memory failures set the shared low-memory flag and show
            // the picture-too-large message, and other exceptions are only written to debug
            // output.
            if (resultCamera == DialogResult.OK)
            {
                if (bitmapColumn)
                {
                    Bitmap newBitmap = null;
                    try
                    {
                        newBitmap = new Bitmap(fileName);
                        this._fdr[dc] = newBitmap;
                    }
                    catch(OutOfMemoryException)
                    {
                        _lowMemory = true;
                        if (newBitmap != null)
                        {
                            this._fdr[dc] = null;
                            newBitmap.Dispose();
                        }
                        Dialogs.MessageDialog.Show(Properties.Resources.PictureTooLarge, Properties.Resources.Error);
                        Cursor.Current = Cursors.WaitCursor;
                        GC.WaitForPendingFinalizers();
                        Cursor.Current = Cursors.Default;
                    }
                    catch(Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        StoreFileInBlob(fileName, dc);
                    }
                    catch (OutOfMemoryException)
                    {
                        _lowMemory = true;
                        Dialogs.MessageDialog.Show(Properties.Resources.PictureTooLarge, Properties.Resources.Error);
                        Cursor.Current = Cursors.WaitCursor;
                        GC.WaitForPendingFinalizers();
                        Cursor.Current = Cursors.Default;
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                    }                    
                }
            }

            // Only camera captures are deleted; a picture chosen from the device is left in place.
            if (useCamera && !string.IsNullOrEmpty(fileName) && File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            // Runs only after a camera capture. It destroys a window found by the camera's title,
            // or else one found by a fixed caption.
            if (dialogCaption != null)
            {
                IntPtr cpDialog = Utility.FindWindow(dialogCaption);
                if (cpDialog != IntPtr.Zero)
                {
                    Utility.DestroyWindow(cpDialog);
                }
                else
                {
                    cpDialog = Utility.FindWindow("Pictures & Videos");
                    if (cpDialog != IntPtr.Zero)
                    {
                        Utility.DestroyWindow(cpDialog);
                    }
                }
            }

        }

        #region Group content updates
        /// <summary>
        /// Does nothing unless the feature is editing. Otherwise it resets the header icon at
        /// Items[0] to the disclosure arrow or the red arrow, depending on the column's validation.
        /// </summary>
        protected void RefreshHeader(Group<DataColumn> group)
        {
            if (!this.Feature.IsEditing) // Only works while editing
                return;

            DataColumn dc = group.Tag;
            if (this.Feature.Validate(dc))
            {
                ((TextItem)group.Items[0]).Icon = Utility.GetDisclosureIcon();
            }
            else
            {
                ((TextItem)group.Items[0]).Icon = Utility.GetResourceIcon("TrafficLightRedRightArrow", IconSize.Small);
            }
        }

        /// <summary>
        /// Removes every item after the header, working from the end so the indexes do not shift,
        /// then rebuilds them. For example, with three items it removes index 2, then index 1, and
        /// keeps the header.
        /// </summary>
        protected void RefreshAttributes(Group<DataColumn> group)
        {
            for (int i = group.Items.Count - 1; i >= 1; i--)
            {
                group.Items.RemoveAt(i);
            }

            CreateGroupAttributes(group);
        }
        #endregion

        /// <summary>
        /// Disposes and removes any cached bitmap first, so the next redraw decodes the new bytes.
        /// It then reads the whole file, sized by FileInfo.Length cast to int, and stores the byte
        /// array in the row.
        /// </summary>
        private void StoreFileInBlob(string fileName, DataColumn dc)
        {
            if (_blobFieldBitmaps.ContainsKey(dc))
            {
                Bitmap bitmap = _blobFieldBitmaps[dc];
                if (bitmap != null)
                {
                    _blobFieldBitmaps.Remove(dc);
                    bitmap.Dispose();
                }
            }
            FileInfo fileInfo = new FileInfo(fileName);
            long fileSizeInBytes = fileInfo.Length;
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);
            byte[] bits = reader.ReadBytes((int)fileSizeInBytes);
            reader.Close();
            fs.Close();

            this._fdr[dc] = bits;
        }
        #region Soft Key Events
        /// <summary>
        /// For an added feature, a non-empty geometry counts as a change. When anything changed,
        /// the user must confirm and No returns. Otherwise it rolls back the geometry or stops any
        /// capture, cancels and stops editing, dismisses the map page, raises the cancelled
        /// notification and dismisses this page.
        /// </summary>
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            if (this.Feature.EditState == EditState.Added && !this.Feature.Geometry.IsEmpty)
            {
                _geometryChanged = true;
            }

            if (_attributesCollected || _geometryChanged)
            {
                List<string> items = new List<string>();
                items.Add(ESRI.ArcGIS.Mobile.Client.Properties.Resources.Yes);
                items.Add(ESRI.ArcGIS.Mobile.Client.Properties.Resources.No);

                using (MenuDialog<string> menu = new MenuDialog<string>(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CancelCollectionConfirmation, items,
                       false, this))
                {
                    try
                    {
                        DialogResult result = MobileApplication.Current.ShowDialog(menu);
                        if (result == DialogResult.OK)
                        {
                            {
                                // The wait cursor is set before the choice is read, so the finally
                                // block resets it even when No returns early.
                                Cursor.Current = Cursors.WaitCursor;
                                System.Windows.Forms.Application.DoEvents();
                                // User selected "No", so we must go pop back
                                if (menu.SelectedItem == ESRI.ArcGIS.Mobile.Client.Properties.Resources.No)
                                {
                                    return; // We're done.
                                }
                            }
                        }
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            
            {
                // For an existing feature, the original geometry is restored only when it changed
                // and a clone exists; the transition back to the previous page happens either way.
                if (this.Feature.EditState != EditState.Added) // Editing
                {
                    if (_geometryChanged && this.OriginalGeometry != null)
                        this.Feature.Geometry = this.OriginalGeometry; // Reset it back to the original.
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        MobileApplication.Current.Transition(this.BackPage);
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    // For a new feature, point capture is cancelled and active streaming is
                    // stopped and reported as cancelled, so neither keeps adding to the discarded
                    // geometry.
                    if (_capturingGpsVertex) // Point Capture
                    {
                        StopGpsVertexCollection(true);
                    }
                    if (GpsStreamingTool != null && this.GpsStreamingTool.IsConstructing)
                    {
                        GpsStreamingTool.Stop();
                        this.GpsStreamingTool.GoodPositionAcquired -= OnStreamingToolGoodPositionAcquired;
                        this.GeometryCollectionMapPage.GpsStreamingCollectionMethod.NotifyCollectionCancelled();
                    }
                }
                // CancelEdit undoes the changes made since BeginEdit in OnLoad, and StopEditing
                // then ends editing.
                this.Feature.CancelEdit();
                this.Feature.StopEditing();                

                if (_geometryCollectionMapPage != null)
                {
                    _geometryCollectionMapPage.RaisePageDismissed();
                }
                NotifyFeatureEditingCancelled();
                RaisePageDismissed(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Finishes streaming first (declining aborts the save), then validates attributes and
        /// geometry. It calls EndEdit and SaveFeature and stops editing, dismisses the map page,
        /// returns to the previous page for existing features and raises the completed
        /// notification.
        /// </summary>
        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            bool adding = this.Feature.EditState == EditState.Added;
            if (GpsStreamingTool != null && this.GpsStreamingTool.IsConstructing)
            {
                if (!this.StopStreaming())
                {
                    return; // Do not save
                }
            }

            // Make sure it has valid attributes and a valid geometry
            if (!this.Feature.HasValidAttributes || !this.Feature.HasValidGeometry)
            {
                // Validating the row fills in its column errors. Geometry columns flag the
                // location, updatable or collectable fields count as missing values, viewable-only
                // fields count as not editable, and columns not in the field list are ignored.
                this._fdr.Validate();
                StringBuilder errors = new StringBuilder();
                if (this._fdr.HasErrors)
                {
                    DataColumn[] columnsInError = _fdr.GetColumnsInError();
                    List<string> missingRequired = new List<string>();
                    List<string> notEditable = new List<string>();
                    bool geometryIsInError = false;
                    for (int i = 0; i < columnsInError.Length; i++)
                    {
                        if (columnsInError[i].DataType == typeof(Geometry))
                        {
                            geometryIsInError = true;
                        }
                        else
                        {
                            if (this.Feature.FeatureSourceInfo.Fields.Contains(columnsInError[i].ColumnName))
                            {
                                Field field = this.Feature.FeatureSourceInfo.Fields[columnsInError[i].ColumnName];
                                if (field.IsUpdatable || field.IsCollectable)
                                {
                                    missingRequired.Add(columnsInError[i].ColumnName);
                                }
                                else if (field.IsViewable)
                                {
                                    notEditable.Add(columnsInError[i].ColumnName);
                                }
                            }
                        }
                    }
                    // For example, a geometry error plus one missing field gives the
                    // invalid-feature header, a line break, the location title, a line break and
                    // that field's edit caption.
                    if (geometryIsInError || missingRequired.Count > 0)
                    {
                        errors.Append(ESRI.ArcGIS.Mobile.Client.Properties.Resources.FeatureIsInvalidPleaseCheckTheFollowingFields);
                        errors.Append("\r\n");
                        if (geometryIsInError) errors.Append(_locationTitleItem.Text);
                        for (int i = 0; i < missingRequired.Count; i++)
                        {
                            errors.Append("\r\n");
                            // A throwaway DataColumn used only to carry the field name.
                            DataColumn dataColumn = new DataColumn(missingRequired[i]);
                            errors.Append(this.Feature.FeatureSourceInfo.GetFieldEditCaption(dataColumn.ColumnName));
                        }
                    }
                    // Required fields the user cannot edit are listed by raw column name under
                    // their own heading.
                    if (notEditable.Count > 0)
                    {
                        errors.Append("\r\n");
                        errors.Append(Properties.Resources.FieldIsRequiredButNotMarkedEditable);
                        for (int i = 0; i < notEditable.Count; i++)
                        {
                            DataColumn dataColumn = new DataColumn(notEditable[i]);
                            errors.Append("\r\n");
                            errors.Append(dataColumn.ColumnName);
                        }
                    }

                    MessageDialog.Show(errors.ToString(), ESRI.ArcGIS.Mobile.Client.Properties.Resources.Error);
                }
                else
                {
                    // The attributes or geometry were reported invalid but no column errors were
                    // recorded, so only a general message is shown.
                    MessageDialog.Show(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ErrorSavingPleaseCheckRequiredFields, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Error);
                }
                return;
            }
            else if (!this.Feature.EndEdit()) // Try to save the feature row.
            {
                MessageDialog.Show(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ErrorSavingPleaseCheckRequiredFields, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Error);
                return; // Something bad happened, do not save changes
            }

            // StopEditing runs only after a successful save, so a failed save leaves the feature
            // editing and the page open.
            if (!SaveFeature()) return;
            this.Feature.StopEditing();

            if (_geometryCollectionMapPage != null)
            {
                _geometryCollectionMapPage.RaisePageDismissed();
            }
            // Only existing features move back to the previous page here; for an added feature,
            // navigation is left to the dismissal and the completed notification.
            if (!adding) // If we were editing and not adding
            {
                Cursor.Current = Cursors.WaitCursor;
                MobileApplication.Current.Transition(this.BackPage);
                Cursor.Current = Cursors.Default;
            } 
            NotifyFeatureEditingCompleted();
            RaisePageDismissed(EventArgs.Empty);
        }

        /// <summary>
        /// Returns true only when SaveEdits succeeds. An exception shows an unknown-error message.
        /// A failed save shows a geometry message and a red location icon when the geometry column
        /// is in error, and otherwise an attribute or unknown-error message.
        /// </summary>
        private bool SaveFeature()
        {
            bool noError = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                noError = this.Feature.SaveEdits();
                
            }
            catch (Exception)
            {
                MessageDialog.Show(Properties.Resources.UnknownErrorOccurredWhileSavingFeature, Properties.Resources.Error);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;//end busy cursor
            }

            if (noError)
            {
                return true;
            }
            else
            {
                Cursor.Current = Cursors.Default; //end busy cursor
                bool attributesError = !this.Feature.HasValidAttributes;
                bool geometryError = false;

                if (this.Feature.FeatureDataRow.HasErrors)
                {
                    // Check to see where the error is?
                    foreach (DataColumn dc in this.Feature.FeatureDataRow.GetColumnsInError())
                    {
                        // The geometry column is found by name in the row's error list, and the
                        // search stops at the first match.
                        if (dc.ColumnName == this.Feature.FeatureSource.GeometryColumnName)
                        {
                            geometryError = true;
                            break;
                        }
                    }
                }

                if (geometryError)
                {
                    MessageDialog.Show(Properties.Resources.ErrorWithTheGeometryThatHasBeenCollected, Properties.Resources.Error);
                    this._locationTitleItem.Icon = Utility.GetResourceIcon("TrafficLightRedRightArrow", IconSize.Small);
                    return false;
                }

                if (attributesError)
                {
                    MessageDialog.Show(Properties.Resources.ErrorSavingFeatureSomeAttributesMayBeInvalid, Properties.Resources.Error);
                }
                else
                {
                    MessageDialog.Show(Properties.Resources.UnknownErrorOccurredWhileSavingFeature, Properties.Resources.Error);

                }
                // the feature has not been saved
                // reasons rows may not be saved:
                // editing on a local replica
                // user may not have permissions to edit
                return false;
            }
        }

        #endregion

        #endregion

        #region Overriden Members

        /// <summary>
        /// Runs each time the page becomes active. It returns early during GPS point capture and
        /// while the lock is held, and reattaches the streaming handler. It then shows either the
        /// missing-geometry prompts or the current coordinate or measurement, and refreshes the
        /// attachment count.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            if (_capturingGpsVertex) // On map page for GPS Point Capture
            {
                base.OnActivated(e);
                return;
            }

            // Comparing 1 with 1 and swapping in 1 leaves the value unchanged, so this call is
            // only an atomic read that is true when the lock holds 1.
            if (Interlocked.CompareExchange(ref _menuDialogLock, 1, 1) == 1)
            {
                // The menu dialog is open, so all events must wait until the user
                //  selects an item.
                return;
            }

            if (GpsStreamingTool != null && this.GpsStreamingTool.IsConstructing)
            {
                // Removing and then adding keeps exactly one subscription, however often the page
                // is activated while streaming continues.
                this.GpsStreamingTool.GoodPositionAcquired -= OnStreamingToolGoodPositionAcquired;
                this.GpsStreamingTool.GoodPositionAcquired += OnStreamingToolGoodPositionAcquired;
            }

            // A missing or invalid geometry shows the red location icon and the prompt for the
            // geometry type, or Capturing while streaming is under way, and stops after the
            // attachment refresh.
            if (this.Feature.Geometry == null || !this.Feature.Geometry.IsValid)
            {
                _locationTitleItem.Icon = Utility.GetResourceIcon("TrafficLightRedRightArrow", IconSize.Small);
                if (this.Feature.FeatureSource.GeometryType == GeometryType.Point)
                {
                    _locationInfoItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.TapToUseGpsPosition;
                    _locationInfoItem.Icon = null;
                }
                else
                {
                    _locationInfoItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.NotDefined;
                }

                if (GpsStreamingTool != null && this.GpsStreamingTool.IsConstructing)//streaming
                {
                    _locationInfoItem.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Capturing;

                }

                if (this.Feature.FeatureSourceInfo.AllowAttachments && 
                    this.Feature.FeatureSource.AttachmentManager.HasAttachments &&
                    this.Feature.FeatureSource.AttachmentManager.AllowEdits)
                {
                    _attachmentInfoItem.Text = AttachmentText();
                }   

                base.OnActivated(e);
                return;
            }
            
            //We are either currently streaming, or editing an existing feature.
            if (this.Feature.FeatureSourceInfo.AllowGeometryEdit ||
                (this.Feature.FeatureSourceInfo.AllowNew && (this.Feature.EditState == EditState.Unmodified || this.Feature.EditState == EditState.Added)))
            {
                _locationTitleItem.Icon = Utility.GetDisclosureIcon();
            }
            else
            {
                _locationTitleItem.Icon = null;
            }

            // Points show their coordinate with a Refresh icon when editable. Polylines show the
            // first measurement and polygons the second when two are returned, with the capturing
            // format while streaming.
            if (this.Feature.FeatureSource.GeometryType == GeometryType.Point)
            {
                Point p = this.Feature.Geometry as Point;
                _locationInfoItem.Multiline = true;
                _locationInfoItem.Text = Utility.GetLocationString(p.Coordinate);
                if (this.Feature.FeatureSourceInfo.AllowGeometryEdit ||
                (this.Feature.FeatureSourceInfo.AllowNew && (this.Feature.EditState == EditState.Unmodified || this.Feature.EditState == EditState.Added)))
                {
                    _locationInfoItem.Icon = Utility.GetResourceIcon("Refresh", IconSize.Small);
                }
                else
                {
                    _locationInfoItem.Icon = null;
                }
            }
            else if (this.Feature.FeatureSource.GeometryType == GeometryType.Polyline)
            {
                Polyline polyline = this.Feature.Geometry as Polyline;
                IList<string> measurements = MeasureUtility.GetMeasurementsInRecommendedUnit(polyline, MobileApplication.Current.Settings.UnitSystem);
                if (measurements.Count > 0)
                {
                    if (GpsStreamingTool != null && this.GpsStreamingTool.IsConstructing)
                    {
                        _locationInfoItem.Text = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CapturingFormatString, measurements[0]);
                    }
                    else
                    {
                        _locationInfoItem.Text = measurements[0];
                    }
                }
            }
            else if (this.Feature.FeatureSource.GeometryType == GeometryType.Polygon)
            {
                Polygon polygon = this.Feature.Geometry as Polygon;
                IList<string> measurements = MeasureUtility.GetMeasurementsInRecommendedUnit(polygon, MobileApplication.Current.Settings.UnitSystem);
                if (measurements.Count == 2)
                {
                    if (GpsStreamingTool != null && this.GpsStreamingTool.IsConstructing)
                    {
                        _locationInfoItem.Text = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CapturingFormatString, measurements[1]);
                    }
                    else
                    {
                        _locationInfoItem.Text = measurements[1];
                    }
                }
                else if (measurements.Count == 1)
                {
                    if (GpsStreamingTool != null && this.GpsStreamingTool.IsConstructing)
                    {
                        _locationInfoItem.Text = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.CapturingFormatString, measurements[0]);
                    }
                    else
                    {
                        _locationInfoItem.Text = measurements[0];
                    }
                }
            }

            if (this.Feature.FeatureSourceInfo.AllowAttachments &&
                this.Feature.FeatureSource.AttachmentManager.HasAttachments &&
                this.Feature.FeatureSource.AttachmentManager.AllowEdits)
            {
                _attachmentInfoItem.Text = AttachmentText();
            }
            
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
        }

        // Static version
        public static event EventHandler<CreatingEditGroupsEventArgs> CreatingEditGroups;

        /// <summary>
        /// Raised once when the page finishes, with the cancelled flag and the feature; the
        /// completed and cancelled paths differ only in that flag.
        /// </summary>
        public event EventHandler<FeatureEditingCompletedEventArgs> FeatureEditingCompleted;
        /// <summary>
        /// Passes false as the cancelled flag along with the edited feature.
        /// </summary>
        internal void NotifyFeatureEditingCompleted()
        {
            FeatureEditingCompletedEventArgs e = new FeatureEditingCompletedEventArgs(false, Feature);
            if (FeatureEditingCompleted != null)
            {
                FeatureEditingCompleted(this, e);
            }
        }

        /// <summary>
        /// Passes true as the cancelled flag along with the feature.
        /// </summary>
        internal void NotifyFeatureEditingCancelled()
        {
            FeatureEditingCompletedEventArgs e = new FeatureEditingCompletedEventArgs(true, Feature);
            if (FeatureEditingCompleted != null)
            {
                FeatureEditingCompleted(this, e);
            }
        }
        #region MayDispose implementation
        /// <summary>
        /// Releases the designer components, every cached blob bitmap, the map page and any pending
        /// geometry edit process, unsubscribing its completion handler first. The base dispose runs
        /// in finally even if one of these throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null) components.Dispose();

                    _gps = null;

                    _fdt = null;
                    if (_fdt != null)
                        _fdt.Dispose();
                    _fdt = null;

                    _featureType = null;
                    _uvft = null;
                    if (_blobFieldBitmaps != null)
                    {
                        // Cached bitmaps are owned by this page, so they are disposed here before
                        // the cache is cleared and dropped.
                        foreach (Bitmap bmp in _blobFieldBitmaps.Values)
                        {
                            if (bmp != null)
                            {
                                bmp.Dispose();
                            }
                        }
                        _blobFieldBitmaps.Clear();
                        _blobFieldBitmaps = null;
                    }

                    // Disposes the map page created for collection and clears the field.
                    if (_geometryCollectionMapPage != null)
                    {
                        // This one was created and loaded, but probably isn't showing (unless this is being disposed)
                        _geometryCollectionMapPage.Dispose();
                        _geometryCollectionMapPage = null;
                    }

                    if (_geometryEditProcess != null)
                    {
                        GeometryEditProcess.GeometryEditProcessCompleted -= OnGeometryEditProcessCompleted;
                        _geometryEditProcess.Dispose();
                        _geometryEditProcess = null;
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditAttributesPage));
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();

            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // GroupView
            // 
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = SystemColors.HighlightText;
            this.GroupView.SelectionColor = SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            // 
            // EditAttributesPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "EditAttributesPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

    }

}
