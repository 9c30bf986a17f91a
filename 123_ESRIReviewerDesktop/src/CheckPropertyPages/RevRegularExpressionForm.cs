/*
 * Lets the user give a regular-expression pattern to each string field of the table picked in the
 * dataset resource control, and turns those patterns into check configuration and back. One grid
 * row is shown per string field, and a shared constraint list carries patterns between the grid
 * and the configuration. GetRevCheckConfig reads the grid into the list and stores a row helper
 * under the "RegularExpressions" parameter. ParseRevCheckConfig loads the list from that helper
 * before filling the grid, so stored patterns reappear. The null checkbox is the inverse of each
 * constraint's IgnoreNullValues.
 */
using System;

using System.Collections.Generic;

using System.Windows.Forms;
using ESRI.ArcGIS.Geometry;
using Infragistics.Win;

using ESRI.Reviewer.Desktop.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal class RevRegularExpressionForm : BaseReviewerPropertyPageForm
    {

        #region Grid Data Source

        /// <summary>
        /// Cell indexes into the data-source band: 0 is the read-only field name and 1 is the
        /// editable pattern, in the order the columns are added in InitializeComponent.
        /// </summary>
        private const int column_field = 0;
        private const int column_regexpr = 1;

        #endregion

        private System.Windows.Forms.GroupBox m_grpRegularExpression;
        private Infragistics.Win.UltraWinGrid.UltraGrid m_Grid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource m_GridDataSource;
        private Button m_ClearAll;
        private GroupBox grpNullCheck;
        private CheckBox chkNulls;

        /// <summary>
        /// Resource control found by GetResourceControl during Initialize; its text-changed event
        /// drives grid repopulation.
        /// </summary>
        private IRevResourceControl m_ipRevDatasetControl = null;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Table the grid was last built from, compared by reference so that picking the same table
        /// again keeps the user's edits.
        /// </summary>
        private ESRI.ArcGIS.Geodatabase.ITable m_ipLastTable = null;

        /// <summary>
        /// Written by SetRegularExpressionRowHelper (from a config) and
        /// UpdateRegularExpressionConstraints (from the grid), and read by FindRegularExpression
        /// and GetRegularExpressionRowHelper.
        /// </summary>
        private IList<ESRI.Reviewer.Engine.IRegularExpressionConstraint>
            m_ipRegularExpressionConstraints = null;

        private Panel regularExpPanel;

        #region Constructor/Destructor

        public RevRegularExpressionForm()
        {
            // Created before any layout or event work so later Clear and Count calls have a list
            // to act on.
            this.m_ipRegularExpressionConstraints =
                new List<ESRI.Reviewer.Engine.IRegularExpressionConstraint>();

            this.InitializeComponent();
        }


        /// <summary>
        /// Drops the list and runs Dispose(false), which skips the component container but still
        /// unhooks the dataset event and calls the base dispose.
        /// </summary>
        ~RevRegularExpressionForm()
        {

            this.m_ipRegularExpressionConstraints = null;
            this.Dispose(false);
        }

        #endregion

        #region Initialize Components

        /// <summary>
        /// The grid is bound to the data source, whose band disallows adding and deleting rows, so
        /// rows come only from PopulateGrid; only the pattern column is editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ReviewerDesktopDotNet.ColumnNameField);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(ReviewerDesktopDotNet.ColumnNameRegularExpression);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(ReviewerDesktopDotNet.ColumnNameField);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(ReviewerDesktopDotNet.ColumnNameRegularExpression);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevRegularExpressionForm));
            this.m_grpRegularExpression = new System.Windows.Forms.GroupBox();
            this.m_ClearAll = new System.Windows.Forms.Button();
            this.m_Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.m_GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.grpNullCheck = new System.Windows.Forms.GroupBox();
            this.chkNulls = new System.Windows.Forms.CheckBox();
            this.regularExpPanel = new System.Windows.Forms.Panel();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.m_grpRegularExpression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridDataSource)).BeginInit();
            this.grpNullCheck.SuspendLayout();
            this.regularExpPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.grpNullCheck);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.grpNullCheck, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.RegularExpression;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // m_grpRegularExpression
            // 
            this.m_grpRegularExpression.Controls.Add(this.m_ClearAll);
            this.m_grpRegularExpression.Controls.Add(this.m_Grid);
            resources.ApplyResources(this.m_grpRegularExpression, "m_grpRegularExpression");
            this.m_grpRegularExpression.Name = "m_grpRegularExpression";
            this.m_grpRegularExpression.TabStop = false;
            // 
            // m_ClearAll
            // 
            resources.ApplyResources(this.m_ClearAll, "m_ClearAll");
            this.m_ClearAll.Name = "m_ClearAll";
            this.m_ClearAll.UseVisualStyleBackColor = true;
            this.m_ClearAll.Click += new System.EventHandler(this.m_ClearAll_Click);
            // 
            // m_Grid
            // 
            resources.ApplyResources(this.m_Grid, "m_Grid");
            this.m_Grid.DataSource = this.m_GridDataSource;
            ultraGridColumn3.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.InSwapDropDown;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 203;
            ultraGridColumn4.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.InSwapDropDown;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 380;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.InSwapDropDown;
            this.m_Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.m_Grid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.m_Grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.m_Grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.m_Grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.m_Grid.DisplayLayout.UseFixedHeaders = true;
            this.m_Grid.Name = "m_Grid";
            this.m_Grid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            // 
            // m_GridDataSource
            // 
            this.m_GridDataSource.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.False;
            this.m_GridDataSource.Band.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn1.DefaultValue = "";
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.m_GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // grpNullCheck
            // 
            this.grpNullCheck.Controls.Add(this.chkNulls);
            resources.ApplyResources(this.grpNullCheck, "grpNullCheck");
            this.grpNullCheck.Name = "grpNullCheck";
            this.grpNullCheck.TabStop = false;
            // 
            // chkNulls
            // 
            resources.ApplyResources(this.chkNulls, "chkNulls");
            this.chkNulls.Name = "chkNulls";
            this.chkNulls.UseVisualStyleBackColor = true;
            // 
            // regularExpPanel
            // 
            resources.ApplyResources(this.regularExpPanel, "regularExpPanel");
            this.regularExpPanel.Controls.Add(this.m_grpRegularExpression);
            this.regularExpPanel.Name = "regularExpPanel";
            // 
            // RevRegularExpressionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.regularExpPanel);
            this.Name = "RevRegularExpressionForm";
            this.Controls.SetChildIndex(this.basePanel, 0);
            this.Controls.SetChildIndex(this.m_grpCheckDescription, 0);
            this.Controls.SetChildIndex(this.regularExpPanel, 0);
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.m_grpRegularExpression.ResumeLayout(false);
            this.m_grpRegularExpression.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridDataSource)).EndInit();
            this.grpNullCheck.ResumeLayout(false);
            this.regularExpPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region IReviewerPropertyPageForm Members

        /// <summary>
        /// Base initialisation runs first so the resource controls and layout fields (iLeftPos,
        /// iTopPos, iHeight) exist before the event hookup and layout below use them.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            base.Initialize(ipUnknown);

            try
            {
                m_ipRevDatasetControl = GetResourceControl();
                if (m_ipRevDatasetControl != null)
                {
                    // Only the concrete RevDatasetControl exposes the text-changed event; other
                    // control types get no subscription and never trigger repopulation.
                    if (m_ipRevDatasetControl is RevDatasetControl)
                    {
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged
                            += new EventHandler(RevRegularExpressionForm_RevDatasetControl_TextChanged);
                    }
                }
            }
            catch (Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevRegularExpressionCheck Form - Initialize",
                        "Unable to subscribe to RevDatasetControl_TextChanged event");
                }
            }

            //Extend Layout
            grpNullCheck.Left = iLeftPos + 1;
            // Places the null-check group 3 pixels below the last base layout item, then advances
            // iTopPos and iHeight so anything laid out later goes below it.
            grpNullCheck.Top = iTopPos + iHeight + 3;
            iTopPos = grpNullCheck.Top;
            iHeight = grpNullCheck.Height;

            // Caps the form at the working-area height minus 152; with a 768-pixel working area
            // the form is at most 616 high.
            System.Drawing.Rectangle scr = Screen.PrimaryScreen.WorkingArea;
            if ((scr.Size.Height - 152) < this.Height)
            {
                this.Height = scr.Size.Height - 152;
            }          

            m_grpNotes.Top = grpNullCheck.Bottom + 3;

            // The base panel takes the null group's right edge plus 40, and the description group
            // gets the rest of the form width less 10.
            int iSetWidth = grpNullCheck.Right + 40;
            basePanel.Width = iSetWidth;
            m_grpCheckDescription.Width = this.Width - basePanel.Width - 10;
            // Runs when the form sits at the cap. Example: height 616 gives the description group
            // (616 - 30) / 2 - 10 = 283. The label loses 50, then the group grows by 5 until label
            // plus picture minus 25 fits, and the pattern panel takes what remains less 30.
            if ((scr.Size.Height - 152) <= this.Height)
            {
                m_grpCheckDescription.Height = (this.Height - 30) / 2 - 10;
                m_lblCheckDescription.Height = m_lblCheckDescription.Height - 50;
                while ((m_lblCheckDescription.Height + m_PicBox.Height - 25) >= m_grpCheckDescription.Height)
                {
                    m_grpCheckDescription.Height = m_grpCheckDescription.Height + 5;
                }
                regularExpPanel.Height = this.Height - m_grpCheckDescription.Height - 30;
            }

            // Makes the base panel and the description group the same height, using the smaller of
            // the two.
            if (basePanel.Height > m_grpCheckDescription.Height)
            {
                basePanel.Height = m_grpCheckDescription.Height;
            }
            else
            {
                m_grpCheckDescription.Height = basePanel.Height;
            }

            // Trims both to 5 pixels below the notes group when they are taller than that.
            if (basePanel.Height > m_grpNotes.Bottom + 5)
            {
                m_grpCheckDescription.Height = m_grpNotes.Bottom + 5;
                basePanel.Height = m_grpNotes.Bottom + 5;
            }

            regularExpPanel.Top = m_grpCheckDescription.Bottom + 5;
            m_lblCheckDescription.Left = 5;
            m_lblCheckDescription.Top = m_PicBox.Bottom + 3;
            m_lblCheckDescription.Width = m_grpCheckDescription.Width - 10;
            // Shrinks the pattern panel in 5-pixel steps until its bottom lies more than 10 pixels
            // above the form's bottom.
            while (regularExpPanel.Bottom >= this.Bottom - 10)
            {
                regularExpPanel.Height = regularExpPanel.Height - 5;
            }
            // Same 5-pixel shrinking for the label, keeping it 5 pixels inside the description
            // group.
            while (m_lblCheckDescription.Bottom >= m_grpCheckDescription.Bottom - 5)
            {
                m_lblCheckDescription.Height = m_lblCheckDescription.Height - 5;
            }
            m_grpCheckDescription.Left = basePanel.Right + 5;
            // The rich-text description is laid exactly over the label's final bounds.
            m_rtxtDescription.Location = m_lblCheckDescription.Location;
            m_rtxtDescription.Size = m_lblCheckDescription.Size;
        }

        /// <summary>
        /// Unhooks the text-changed handler from the same first resource control that Initialize
        /// subscribed on, then disposes components only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            string strResourceType = null;
            // Reset is needed so Next yields the first resource type, the one GetResourceControl
            // also uses.
            m_ipResourceTypeEnum.Reset();
            try
            {
                m_ipResourceTypeEnum.Next(out strResourceType);
                if (strResourceType != null)
                {
                    IRevResourceControl ipResControl = m_ipResourceControls[strResourceType];
                    if (ipResControl != null)
                    {
                        if (ipResControl is RevDatasetControl)
                        {
                            (ipResControl as RevDatasetControl).RevDatasetControl_TextChanged
                                -= new EventHandler(RevRegularExpressionForm_RevDatasetControl_TextChanged);
                        }
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("RevRegularExpressionCheck Form ",
                    "Exception occurred while subscribing to RevDatasetControl_Changed event of RevDataset resource control");
            }

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);

            // Finalization is suppressed here, so after an explicit dispose the finalizer above
            // does not run again.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Builds the base config, finds the table through its resource to validate, rebuilds the
        /// constraint list from the grid, and adds the "RegularExpressions" parameter only when at
        /// least one pattern is set. Any exception yields null.
        /// </summary>
        public override ESRI.Production.Engine.IRevCheckConfig GetRevCheckConfig()
        {
            ESRI.Production.Engine.IRevCheckConfig ipConfig = null;

            try
            {
                ipConfig = base.GetRevCheckConfig();

                ESRI.Reviewer.Public.Engine.ICheckConfigHelper ipConfigHelper =
                    new ESRI.Reviewer.Public.Engine.CheckConfigHelperClass();

                if (ipConfig != null)
                {
                    ESRI.Production.Engine.IRevResourceCollection ipResourceCol =
                        ipConfigHelper.GetResourcesFromCheckConfig(ipConfig);

                    ESRI.ArcGIS.Geodatabase.ITable ipFChTable = null;
                    if (ipResourceCol != null)
                    {
                        if (ipResourceCol.ResourceToValidate != null)
                        {
                            ESRI.Production.Engine.IRevResource ipTableResource;
                            ipTableResource = ipResourceCol.ResourceToValidate;
                            if(ipTableResource.Resource != null)
                                if (ipTableResource.Resource is ESRI.ArcGIS.Geodatabase.ITable)
                            {
                                ipFChTable = ipTableResource.Resource as ESRI.ArcGIS.Geodatabase.ITable;
                            }
                        }
                    }

                    if (ipFChTable != null)
                    {
                        // The grid is now the only source; clearing stops constraints from a
                        // parsed config or an earlier call from being added twice.
                        m_ipRegularExpressionConstraints.Clear();

                        bool bIsRow = UpdateRegularExpressionConstraints(ipFChTable);
                        if (bIsRow)
                        {
                            ESRI.Reviewer.Engine.IRegularExpressionRowHelper ipConstraintRowHelper = GetRegularExpressionRowHelper();
                            if (ipConstraintRowHelper != null)
                            {
                                ipConfigHelper.AddParameterToCheckConfig("", "RegularExpressions",
                                    ipConfig, ipConstraintRowHelper);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers get null, not a half-built config, when any step throws.
                ipConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevRegularExpressionCheck", ex);
            }
            return ipConfig;
        }

        /// <summary>
        /// Order matters: the base parse sets the dataset on the resource control before the table
        /// is read, and the constraints are loaded before PopulateGrid so FindRegularExpression can
        /// match them.
        /// </summary>
        public override void ParseRevCheckConfig(ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                ESRI.Reviewer.Public.Engine.ICheckConfigHelper ipConfigHelper = null;

                ESRI.ArcGIS.Geodatabase.ITable ipFChTable = null;

                if (ipRevCheckConfig != null)
                {
                    ipConfigHelper = new ESRI.Reviewer.Public.Engine.CheckConfigHelperClass();
                    base.ParseRevCheckConfig(ipRevCheckConfig);
                    IRevResourceControl ipResControl = GetResourceControl();
                    if (ipResControl != null)
                    {
                        if ((ipResControl as IRevDatasetControl).Dataset != null)
                        {
                            ipFChTable = (ipResControl as IRevDatasetControl).Dataset as ESRI.ArcGIS.Geodatabase.ITable;
                        }
                    }

                    if (ipConfigHelper.GetParameterFromCheckConfig("", "RegularExpressions", ipRevCheckConfig) != null)
                    {
                        ESRI.Reviewer.Engine.IRegularExpressionRowHelper ipConstraintRowHelper =
                            ipConfigHelper.GetParameterFromCheckConfig("", "RegularExpressions", ipRevCheckConfig) as
                            ESRI.Reviewer.Engine.IRegularExpressionRowHelper;
                        SetRegularExpressionRowHelper(ipConstraintRowHelper);
                    }

                    if (ipFChTable != null)
                    {
                        PopulateGrid(ipFChTable);
                        // Recording the table here means a later text-changed event for the same
                        // table does not clear the loaded constraints.
                        m_ipLastTable = ipFChTable;
                    }
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse RevRegularExpressionCheck Config");
            }
        }

        /// <summary>
        /// Overridden as a no-op so the base class does not replace the designer-set image.
        /// </summary>
        protected override void SetImage()
        {
            // the picture box already gets its image in the designer
        }

        /// <summary>
        /// Returns the check's ID then its name, taken from a fresh check instance; null if
        /// creating or reading it fails.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {

            IList<string> ipCheckDetails = null;
            try
            {
                ipCheckDetails = new List<string>(2);
                ESRI.Reviewer.Public.Engine.IRevCheck revCheck =
                    new RevRegularExpressionCheckClass() as ESRI.Reviewer.Public.Engine.IRevCheck;
                ipCheckDetails.Add(revCheck.ID);
                ipCheckDetails.Add(revCheck.Name);
            }
            catch (Exception)
            {
                ipCheckDetails = null;
            }
            return ipCheckDetails;

        }

        /// <summary>
        /// Yields at most one entry, keyed by the first resource type, with a standalone-table
        /// filter that also admits annotation feature classes. The dictionary is empty when there
        /// is no type and null after an exception.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> ipResourceFiltersDictionary =
                new Dictionary<string, IResourceControlFilter>();

            m_ipResourceTypeEnum.Reset();
            string strResype = null;

            try
            {
                IResourceControlFilter ipFilter = new StandaloneTableResourceControlFilter();
                (ipFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC = true;

                m_ipResourceTypeEnum.Next(out strResype);

                if (strResype != null)
                {
                    ipResourceFiltersDictionary.Add(strResype, ipFilter);
                }
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while created resource filters ", ex);
                ipResourceFiltersDictionary = null;
            }

            return ipResourceFiltersDictionary;
        }
        #endregion

        #region Resizing
        /// <summary>
        /// Every base-panel control after the first takes the first one's width and left edge. The
        /// description group is offset by 15 when the base panel's vertical scrollbar shows and by
        /// 5 otherwise. The form, and its parent when present, is widened to fit.
        /// </summary>
        protected override void ResizeControls()
        {
            if (this.DesignMode)
            {
                return;
            }
            if (basePanel.Controls.Count > 0)
            {
                int imaxWidth = basePanel.Controls[0].Width;
                int iPosition = basePanel.Controls[0].Left;
                for (int i = 1; i < basePanel.Controls.Count; i++)
                {
                    basePanel.Controls[i].Width = imaxWidth;
                    basePanel.Controls[i].Left = iPosition;
                }
            }

            if (basePanel.VerticalScroll.Visible)
            {
                m_grpCheckDescription.Left = basePanel.Width + 15;
            }
            else
            {
                m_grpCheckDescription.Left = basePanel.Width + 5;
            }
            if(m_grpCheckDescription.Controls.Count > 0)
            {
                m_PicBox.Left = 5;
                m_lblCheckDescription.Left = m_PicBox.Right + 5;
                m_lblCheckDescription.Top = m_PicBox.Top;
            }

            this.Width = m_grpCheckDescription.Right + 5;
            if (this.Parent != null)
                this.Parent.Width = this.Width + 5;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Repopulates only when the selected table differs by reference from the last one. The
        /// list is cleared first, so the new table's rows all start with empty patterns.
        /// </summary>
        private void RevRegularExpressionForm_RevDatasetControl_TextChanged(object sender, EventArgs e)
        {
            IRevResourceControl ipRevControl = GetResourceControl();
            if (ipRevControl != null)
            {
                if (ipRevControl is IRevDatasetControl)
                {
                    ESRI.ArcGIS.Geodatabase.IDataset ipDataset = (ipRevControl as IRevDatasetControl).Dataset;
                    if (ipDataset != null)
                    {
                        if (ipDataset is ESRI.ArcGIS.Geodatabase.ITable)
                        {
                            ESRI.ArcGIS.Geodatabase.ITable ipFcTable =
                                ipDataset as ESRI.ArcGIS.Geodatabase.ITable;
                            if (m_ipLastTable != ipFcTable)
                            {
                                m_ipRegularExpressionConstraints.Clear();
                                PopulateGrid(ipFcTable);
                            }
                            m_ipLastTable = ipFcTable;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets each pattern cell to null. The constraint list is unchanged until the next
        /// GetRevCheckConfig, where null cells count as empty and produce no constraint.
        /// </summary>
        private void m_ClearAll_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection ipGridDataRowsCollection = m_GridDataSource.Rows;
            for (int i = 0; i < ipGridDataRowsCollection.Count; i++)
            {
                Infragistics.Win.UltraWinDataSource.UltraDataRow ipDataSourceRow = ipGridDataRowsCollection[i];
                ipDataSourceRow.SetCellValue(1, null);
            }
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Looks up the control for the first resource type in the enumerator; returns null when
        /// there are no controls, no type, or the lookup throws.
        /// </summary>
        private IRevResourceControl GetResourceControl()
        {
            string strResourceType = null;
            IRevResourceControl ipRevResourceControl = null;
            try
            {
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out strResourceType);
                    if (strResourceType != null)
                    {
                        ipRevResourceControl = m_ipResourceControls[strResourceType];
                    }
                }
            }
            catch (Exception)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevRegularExpression Form - GetResourceControl", "Unable to access resource control");
                    ipRevResourceControl = null;
                }
            }
            return ipRevResourceControl;
        }

        /// <summary>
        /// Linear search matching field names case-insensitively under the current culture, so a
        /// field "NAME" finds a constraint on "Name". The first match wins, and the result is ""
        /// when nothing matches or the list is empty.
        /// </summary>
        private string FindRegularExpression(string sField)
        {
            string sRegularExpr = "";
            if (m_ipRegularExpressionConstraints == null ||
                m_ipRegularExpressionConstraints.Count == 0)
            {
                return sRegularExpr;
            }

            for (int i = 0; i < m_ipRegularExpressionConstraints.Count; i++)
            {
                ESRI.Reviewer.Engine.IRegularExpressionConstraint ipConstraint =
                    m_ipRegularExpressionConstraints[i];

                if (ipConstraint != null)
                {
                    string sEnumField = ipConstraint.Field.Name;
                    if (sField.Equals(sEnumField, StringComparison.CurrentCultureIgnoreCase))
                    {
                        sRegularExpr = ipConstraint.Pattern;
                        break;
                    }
                }
            }
            return sRegularExpr;
        }

        /// <summary>
        /// Clears the rows and adds one row per string field, in the table's field order. Other
        /// field types are skipped, so fields OBJECTID, Shape and NAME give one row.
        /// </summary>
        private void PopulateGrid(ESRI.ArcGIS.Geodatabase.ITable ipTable)
        {
            Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection ipGridDataRowsCollection =
                m_GridDataSource.Rows;
            ipGridDataRowsCollection.Clear();
            ESRI.ArcGIS.Geodatabase.IFields ipFields = ipTable.Fields;
            for (int i = 0; i < ipFields.FieldCount; i++)
            {
                ESRI.ArcGIS.Geodatabase.IField ipField = ipFields.get_Field(i);
                ESRI.ArcGIS.Geodatabase.esriFieldType esriType = ipField.Type;
                if (esriType == ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeString)
                {
                    ipGridDataRowsCollection.Add();
                    // Add appends, so the new row is always the last one.
                    int iRowCount = ipGridDataRowsCollection.Count - 1;

                    Infragistics.Win.UltraWinDataSource.UltraDataRow ipDataSourceRow = ipGridDataRowsCollection[iRowCount];
                    string sField = ipField.Name;
                    ipDataSourceRow.SetCellValue(column_field, sField);
                    string sRegularExp = FindRegularExpression(sField);
                    ipDataSourceRow.SetCellValue(column_regexpr, sRegularExp);
                }
            }
        }

        /// <summary>
        /// Appends a constraint for each row with a non-blank pattern and a field name the table
        /// still has; callers clear the list first. Returns true when the list ends up non-empty
        /// and false after any exception.
        /// </summary>
        private bool UpdateRegularExpressionConstraints(ESRI.ArcGIS.Geodatabase.ITable ipTable)
        {
            // The grid commits edits on row change, so the cell being edited would otherwise not
            // yet be in the data source.
            m_Grid.UpdateData();
            Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection ipGridDataRowsCollection =
                (m_Grid.DataSource as UltraDataSource).Rows;

            ESRI.ArcGIS.Geodatabase.IFields ipFields = ipTable.Fields;
            try
            {
                for (int i = 0; i < ipGridDataRowsCollection.Count; i++)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow ipDataSourceRow =
                        ipGridDataRowsCollection[i];

                    string sRegularExpr = "";
                    object oVal = ipDataSourceRow.GetCellValue(column_regexpr);
                    if (oVal != null)
                    {
                        if (oVal is string)
                        {
                            sRegularExpr = oVal as string;
                        }
                    }
                    // Non-string cells were left as "", and surrounding spaces are dropped, so "
                    // ^[A-Z]+$ " is stored as "^[A-Z]+$" and whitespace-only cells are skipped.
                    sRegularExpr = sRegularExpr.Trim();
                    if (sRegularExpr != "" && sRegularExpr.Length > 0)
                    {
                        ESRI.Reviewer.Engine.IRegularExpressionConstraint ipConstraint = new ESRI.Reviewer.Engine.RegularExpressionConstraintClass();

                        //field
                        int iFieldIdx = ipFields.FindField(ipDataSourceRow.GetCellValue(column_field) as string);
                        // FindField gives -1 for a name the table lacks; such rows produce no
                        // constraint.
                        if (iFieldIdx != -1)
                        {
                            ipConstraint.Field = ipFields.get_Field(iFieldIdx);

                            //pattern
                            ipConstraint.Pattern = sRegularExpr;

                            //add to collection
                            if (m_ipRegularExpressionConstraints == null)
                            {
                                m_ipRegularExpressionConstraints =
           new List<ESRI.Reviewer.Engine.IRegularExpressionConstraint>();
                            }
                            m_ipRegularExpressionConstraints.Add(ipConstraint);
                        }
                    }
                }
                if (m_ipRegularExpressionConstraints.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null when there are no constraints. Otherwise it writes the checkbox state into
        /// every shared constraint (checked means IgnoreNullValues false) and adds each one to a
        /// new helper.
        /// </summary>
        private ESRI.Reviewer.Engine.IRegularExpressionRowHelper
            GetRegularExpressionRowHelper()
        {
            ESRI.Reviewer.Engine.IRegularExpressionRowHelper ipRowHelper = null;
            bool bNull = chkNulls.Checked;
            if (m_ipRegularExpressionConstraints.Count > 0)
            {
                ipRowHelper = new ESRI.Reviewer.Engine.RegularExpressionRowHelperClass();
                for (int i = 0; i < m_ipRegularExpressionConstraints.Count; i++)
                {
                    m_ipRegularExpressionConstraints[i].IgnoreNullValues = !bNull;
                    ipRowHelper.AddRegularExpression(m_ipRegularExpressionConstraints[i]);
                }
            }
            return ipRowHelper;
        }

        /// <summary>
        /// Replaces the list with the helper's constraints; a null or empty helper leaves the list
        /// untouched. The checkbox is set from each constraint in turn, so the last one decides its
        /// state.
        /// </summary>
        private void SetRegularExpressionRowHelper(ESRI.Reviewer.Engine.IRegularExpressionRowHelper ipRegularExpressionRowHelper)
        {
            if (ipRegularExpressionRowHelper != null)
            {
                int iCount = ipRegularExpressionRowHelper.RegularExpressionCount;
                if (iCount > 0)
                {

                    if (m_ipRegularExpressionConstraints == null)
                    {
                        m_ipRegularExpressionConstraints = new List<ESRI.Reviewer.Engine.IRegularExpressionConstraint>();
                    }
                    else
                    {
                        m_ipRegularExpressionConstraints.Clear();
                    }
                    for (int i = 0; i < iCount; i++)
                    {
                        ESRI.Reviewer.Engine.IRegularExpressionConstraint ipConstraint =
                            ipRegularExpressionRowHelper.GetRegularExpression(i);
                        chkNulls.Checked = !ipConstraint.IgnoreNullValues;
                        m_ipRegularExpressionConstraints.Add(ipConstraint);
                    }
                }
            }
        }
        #endregion
    }
}
