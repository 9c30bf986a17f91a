/*
 * Runs the property page for a regular-expression check. A grid lists each string field of the
 * chosen table with an editable pattern, and a checkbox sets whether null values are checked. When
 * a config is parsed, its stored constraints are loaded into a list first, and the grid is then
 * filled from the table's fields, taking each field's pattern from that list. When a config is
 * built, the grid's edits are committed and turned back into constraints, which are bundled into a
 * row helper and stored under the "RegularExpressions" parameter. Choosing a different dataset
 * clears the constraints and refills the grid, and a page class hosts the form and asks it whether
 * the config is valid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using Button = System.Windows.Forms.Button;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
	
	/// <summary>
	/// The form itself is hidden from COM; the page class below carries the GUID and ProgId.
	/// </summary>
	[ComVisible(false)]
	internal class RevRegularExpressionForm : BaseReviewerPropertyPageForm 
	{
		#region Private Member Variables

		/// <summary>
		/// These indexes follow the order the two data source columns are added in
		/// InitializeComponent: field name first, pattern second.
		/// </summary>
		private const int column_field= 0;
		private const int column_regexpr = 1;

		private GroupBox m_grpRegularExpression = null;
		private IRevResourceControl m_ipRevDatasetControl = null;
		private UltraGrid m_Grid = null;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource m_GridDataSource = null;
        private Button m_ClearAll = null;
		
        /// <summary>
        /// Holds the table the grid was last filled from. The dataset-changed handler compares it
        /// by reference, so picking the same table again keeps the patterns typed so far.
        /// </summary>
        private ITable m_ipLastTable = null;

        /// <summary>
        /// Serves two roles: it is the lookup source when the grid is filled, and it is the output
        /// when a config is built. Callers clear it before each rebuild.
        /// </summary>
        private IList<IRegularExpressionConstraint> m_ipRegularExpressionConstraints = null;

        private GroupBox grpNullCheck;
        private CheckBox chkNulls;
        private System.ComponentModel.IContainer components;
        private Panel regularExpPanel;
		#endregion


		#region Constructor, Destructor
		
		public RevRegularExpressionForm() : base()
		{
            // The list is created before the designer code runs, so FindRegularExpression never
            // sees it null on a freshly built form.
            m_ipRegularExpressionConstraints = new List<IRegularExpressionConstraint>();
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// The finalizer takes the Dispose(false) path, which still unsubscribes from the dataset
        /// control but does not dispose the designer components.
        /// </summary>
        ~RevRegularExpressionForm()
		{
            this.m_ipRegularExpressionConstraints = null;
			Dispose(false);
		}

		#endregion Constructor, Destructor

		#region Component Designer generated code

		/// <summary>
		/// The data source has add and delete turned off, so rows come only from PopulateGrid. The
		/// field column is read-only and the pattern column is editable. With UpdateMode.OnUpdate,
		/// cell edits reach the data source only when UpdateData is called, which is why
		/// UpdateRegularExpressionConstraints calls it first.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            // For some reason, I have to manually add the column 0 so I can make the width 
            // large enough and to make sure that the column is not scrollable in the horizonal direction.
			UltraGridBand dataBand_RegularExp = new UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ug_Col_ID1_RegEx = new UltraGridColumn(ReviewerDesktopDotNet.ColumnNameField);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ug_Col1_RegEx = new UltraGridColumn(ReviewerDesktopDotNet.ColumnNameRegularExpression);
			
			Infragistics.Win.UltraWinDataSource.UltraDataColumn udColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(ReviewerDesktopDotNet.ColumnNameField);
			Infragistics.Win.UltraWinDataSource.UltraDataColumn udColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn(ReviewerDesktopDotNet.ColumnNameRegularExpression);

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevRegularExpressionForm));
            m_grpRegularExpression = new System.Windows.Forms.GroupBox();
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
            this.m_PicBox.Image = global::ESRI.Production.Reviewer.Desktop.Properties.Resources.RegularExpression;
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
            ug_Col_ID1_RegEx.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.InHeaderContextMenu;
            ug_Col_ID1_RegEx.Header.VisiblePosition = 0;
            ug_Col_ID1_RegEx.Width = 203;
            ug_Col1_RegEx.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.InHeaderContextMenu;
            ug_Col1_RegEx.Header.VisiblePosition = 1;
            ug_Col1_RegEx.Width = 380;
            dataBand_RegularExp.Columns.AddRange(new object[] {
            ug_Col_ID1_RegEx,
            ug_Col1_RegEx});
            dataBand_RegularExp.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.InHeaderContextMenu;
            this.m_Grid.DisplayLayout.BandsSerializer.Add(dataBand_RegularExp);
            this.m_Grid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.m_Grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.m_Grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.m_Grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.m_Grid.DisplayLayout.UseFixedHeaders = true;
            this.m_Grid.Name = "m_Grid";
            this.m_Grid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;

            // 
            // m_GridDataSource
            // 
            this.m_GridDataSource.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.False;
            this.m_GridDataSource.Band.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            udColumn1.DefaultValue = "";
            udColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.m_GridDataSource.Band.Columns.AddRange(new object[] {
            udColumn1,
            udColumn2});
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
    
		
		#region Change form design

		/// <summary>
		/// Subscribes to dataset changes, then stacks the null-check group under the groups the
		/// base form has already placed, using its running iLeftPos, iTopPos and iHeight. After
		/// that it sizes the description group and the pattern panel to fit the screen's working
		/// area.
		/// </summary>
		public override void Initialize(object ipUnknown)
		{
			base.Initialize(ipUnknown);

            #region Subscribe to Changes

            // If subscribing fails, the failure is only logged; the form still works, but the grid
            // will not refresh when the dataset changes.
            try
            {
                m_ipRevDatasetControl = GetResourceControl();
                if (m_ipRevDatasetControl != null)
                {
                    if (m_ipRevDatasetControl is RevDatasetControl)
                    {
                        (m_ipRevDatasetControl as RevDatasetControl).RevDatasetControl_TextChanged += new EventHandler(RevRegularExpressionForm_RevDatasetControl_TextChanged);
                    }
                    
                }
            }
            catch (System.Exception ex)
            {
                if(PLTSLogger.CanWrite)
                    PLTSLogger.Log("RevRegularExpressionCheck Form - Initialize", "Unable to subscribe to RevDatasetControl_TextChanged event");
            }

            #endregion Subscribe to Changes
            
            #region Determine Size and Positions of Grid and Group Box

            //base panel is for scroll bar
            this.grpNullCheck.Left = this.iLeftPos + 1;
            // The group sits 3 pixels below the previous group.
            this.grpNullCheck.Top = this.iTopPos + this.iHeight + 3;
            // Advancing iTopPos and iHeight lets any later group stack below this one.
            this.iTopPos = grpNullCheck.Top; //next grp will be placed here
            this.iHeight = grpNullCheck.Height;
            
            Size workingTableSize = System.Drawing.Rectangle.Ceiling(
                System.Windows.Forms.Screen.PrimaryScreen.WorkingArea).Size;
            
            // Caps the form at the working-area height minus 152. For example, a working area 1040
            // high and a form 1000 high gives a limit of 888, so the height becomes 888.
            if (workingTableSize.Height - 152 < this.Height)
            {
                this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - 152;
            }

            // The notes group moves below the null-check group, so it follows the newly inserted
            // group.
            this.m_grpNotes.Top = this.grpNullCheck.Bottom + 3;
            
            # region Set initial definitions of the resizeable controls
            
            // The base panel is 40 pixels wider than the null-check group's right edge to leave
            // room for its scroll bar. The description group takes the remaining width minus 10.
            this.basePanel.Width = this.grpNullCheck.Right + 40;
            this.m_grpCheckDescription.Width = this.Width - this.basePanel.Width - 10;

            // This runs when the form was capped or exactly fits. With a height of 888, the
            // description group starts at (888 - 30) / 2 - 10 = 419. The label loses 50, and the
            // group then grows until the label and picture fit. The pattern panel takes the rest
            // minus 30.
            if ( workingTableSize.Height-152 <= this.Height)
            {
                this.m_grpCheckDescription.Height = (this.Height - 30) / 2 - 10;
                this.m_lblCheckDescription.Height = this.m_lblCheckDescription.Height - 50;

                // The loop ends because only the group's height grows while the left side stays
                // fixed.
                while ((m_lblCheckDescription.Height + m_PicBox.Height - 25) >= (m_grpCheckDescription.Height))
                    m_grpCheckDescription.Height = m_grpCheckDescription.Height + 5;

                regularExpPanel.Height = this.Height - this.m_grpCheckDescription.Height - 30;
            }

            // Brings the base panel and the description group to the same height, using whichever
            // is smaller.
            if (this.basePanel.Height > this.m_grpCheckDescription.Height)
            {
                this.basePanel.Height = this.m_grpCheckDescription.Height;;
            }
            else
            {
                this.m_grpCheckDescription.Height = this.basePanel.Height;
            }

            // If the base panel is taller than the notes group's bottom plus 5, both are trimmed
            // to that height so no empty space is left below the notes.
            if (this.basePanel.Height > (this.m_grpNotes.Bottom + 5))
            {
                this.m_grpCheckDescription.Height = this.m_grpNotes.Bottom + 5;
                this.basePanel.Height = this.m_grpNotes.Bottom + 5;
            }            
            
            # endregion

            // The pattern panel goes 5 pixels under the description group, whose height was fixed
            // above.
            regularExpPanel.Top = m_grpCheckDescription.Bottom + 5;

            this.m_lblCheckDescription.Left = 5;
            this.m_lblCheckDescription.Top = this.m_PicBox.Bottom + 3;
            this.m_lblCheckDescription.Width = this.m_grpCheckDescription.Width - 10;


            // Shrinks the pattern panel in 5-pixel steps until its bottom is more than 10 pixels
            // above the form's bottom.
            while (regularExpPanel.Bottom >= this.Bottom - 10)
            {
                regularExpPanel.Height = regularExpPanel.Height - 5;
            }

            // Shrinks the label in 5-pixel steps the same way until it ends more than 5 pixels
            // above the group's bottom.
            while (m_lblCheckDescription.Bottom >= m_grpCheckDescription.Bottom - 5)
            {
                m_lblCheckDescription.Height = m_lblCheckDescription.Height - 5;
            }

            //Seems graphics display clitch from due location changes
            this.m_grpCheckDescription.Left = this.basePanel.Right + 5;

            // swap the position of the labels
            m_rtxtDescription.Location = m_lblCheckDescription.Location;
            // The rich-text description takes over the label's place and size, so it follows all
            // the sizing above.
            m_rtxtDescription.Size = m_lblCheckDescription.Size;

            #endregion //Size and position
		}
        #endregion Change form design

        #region Dispose Method

        /// <summary>
        /// Unsubscribes from the control of the first resource type, which is the same lookup
        /// GetResourceControl uses in Initialize, so the control stops calling into a disposed
        /// form. This runs on both the explicit and the finalizer path, and any exception is only
        /// logged.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            string resType = null;
            // Resetting makes Next return the first resource type again, whatever enumeration
            // happened earlier.
            m_ipResourceTypeEnum.Reset();

            try
            {
                m_ipResourceTypeEnum.Next(out resType);
                if (resType != null)
                {
                    IRevResourceControl ipRevResourceControl = m_ipResourceControls[resType];
                    if (ipRevResourceControl != null)
                    {
                        if (ipRevResourceControl is RevDatasetControl)
                        {
                            (ipRevResourceControl as RevDatasetControl).RevDatasetControl_TextChanged -= new EventHandler(RevRegularExpressionForm_RevDatasetControl_TextChanged);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                PLTSLogger.Log("RevRegularExpressionCheck Form ", "Exception occurred while subscribing to RevDatasetControl_Changed event of RevDataset resource control");
            }
            
            

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
            // Suppressing finalization stops the finalizer from running Dispose a second time
            // after an explicit dispose.
            GC.SuppressFinalize(this);
        } 
        #endregion Dispose method

        #region Overriden methods
        /// <summary>
        /// The base class builds the config, and the table is taken from the config's resource to
        /// validate rather than from the grid. Constraints are rebuilt from the grid, and the
        /// parameter is added only when at least one non-empty pattern maps to a table field;
        /// otherwise the config is returned without it. Any exception makes the result null.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevCheckConfig ipRevCheckConfig = null;
            ITable ipTable = null;

            try
            {
                ipRevCheckConfig = base.GetRevCheckConfig();
                ICheckConfigHelper ipConfigHelper = new CheckConfigHelperClass();
                

                if (ipRevCheckConfig != null)
                {
                    IRevResourceCollection ipRevResources = ipConfigHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);

                    if (ipRevResources != null && ipRevResources.ResourceToValidate != null)
                    {
                        IRevResource ipRevResource = ipRevResources.ResourceToValidate;
                        if (ipRevResource.Resource != null && ipRevResource.Resource is ITable)
                        {
                            ipTable = ipRevResource.Resource as ITable;
                            
                        }
                    }

                    if (ipTable != null)
                    {
                        // Clearing first stops patterns from an earlier call from being added to
                        // the config twice.
                        m_ipRegularExpressionConstraints.Clear();
                        bool isValid = UpdateRegularExpressionConstraints(ipTable);
                        if (isValid == true)
                        {
                            IRegularExpressionRowHelper ipRegularExpressionRowHelper = GetRegularExpressionRowHelper();

                            if (ipRegularExpressionRowHelper != null)
                                ipConfigHelper.AddParameterToCheckConfig("", "RegularExpressions", ipRevCheckConfig, ipRegularExpressionRowHelper);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ipRevCheckConfig = null;
                PLTSLogger.LogException("Unable to get Check Config for RevRegularExpressionCheck", ex);
            }
           
            return ipRevCheckConfig;
        }

        /// <summary>
        /// The base parse runs first, and only then is the table read from the resource control.
        /// Constraints are loaded before PopulateGrid because it looks each field's pattern up in
        /// them. Recording the table afterwards makes a later change event for the same table leave
        /// the grid alone. Failures are only logged.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                ICheckConfigHelper ipConfigHelper =null;
                ITable ipTable =null;

                if (ipRevCheckConfig != null)
                {
                    ipConfigHelper = new CheckConfigHelperClass();

                     base.ParseRevCheckConfig(ipRevCheckConfig);

                    IRevResourceControl ipRevResourceControl = GetResourceControl();
                    if (ipRevResourceControl != null)
                    {
                        if ((ipRevResourceControl as IRevDatasetControl).Dataset != null)
                        {
                            ipTable = (ipRevResourceControl as IRevDatasetControl).Dataset as ITable;
                        }
                    }

                    
                    // Only a parameter that is an IRegularExpressionRowHelper is used; any other
                    // type reaches SetRegularExpressionRowHelper as null, which it ignores.
                    if (ipConfigHelper.GetParameterFromCheckConfig("", "RegularExpressions", ipRevCheckConfig) != null)
                    {
                        IRegularExpressionRowHelper ipRegularExpressionRowHelper = ipConfigHelper.GetParameterFromCheckConfig("",
                                                    "RegularExpressions", ipRevCheckConfig) as IRegularExpressionRowHelper;
                        SetRegularExpressionRowHelper(ipRegularExpressionRowHelper);
                    }

                    // Without a table, the constraints stay loaded but the grid is not filled.
                    if (ipTable != null)
                    {
                        PopulateGrid(ipTable);
                        m_ipLastTable = ipTable;
                    }
                }
            }
            catch (System.Exception ex)
            {
                PLTSLogger.Log("Parse Config Failure", "Unable to parse RevRegularExpressionCheck Config");
            }            
        }

        /// <summary>
        /// The picture is already assigned in InitializeComponent, so nothing is needed here.
        /// </summary>
        protected override void SetImage()
        { /* no implementation required */ }

        /// <summary>
        /// Creates a check instance to read its ID and name, in that order. It returns null if that
        /// fails.
        /// </summary>
        protected override IList<String> GetRevCheckDetails()
        {
            IList<String> ipCheckDetails = null;
            try
            {
                ipCheckDetails = new List<string>(2);
                IRevCheck ipRevCheck = (new RevRegularExpressionCheckClass() as IRevCheck);

                ipCheckDetails.Add(ipRevCheck.ID);
                ipCheckDetails.Add(ipRevCheck.Name);
            }
            catch (System.Exception ex)
            {
                ipCheckDetails = null;
            }
            return ipCheckDetails;
        }

        /// <summary>
        /// Builds one filter, keyed by the first resource type, that allows standalone tables and
        /// annotation feature classes. If the enumerator yields no type, the dictionary is empty;
        /// if an exception is thrown, the result is null.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> ipResFilterDict = new Dictionary<string, IResourceControlFilter>();
            
            m_ipResourceTypeEnum.Reset();
            string resType = null;

            try
            {
                IResourceControlFilter ipResFilter = new StandaloneTableResourceControlFilter();
                (ipResFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC = true;
                m_ipResourceTypeEnum.Next(out resType);
                if (resType != null)
                    ipResFilterDict.Add(resType, ipResFilter);
            }
            catch (System.Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while created resource filters ", ex);
                ipResFilterDict = null;
            }
            return ipResFilterDict;
        }
		#endregion Overrided methods

		#region Resizer

        protected override void ResizeControls()
        {
            // Skipping this in design mode keeps the designer from rearranging controls.
            if (DesignMode) return;

            // Resize panel contents
            if (basePanel.Controls.Count > 0)
            {
                // The first child of the base panel sets the width and left edge that every other
                // child is given.
                int iWidth = basePanel.Controls[0].Width;
                int iLeft = basePanel.Controls[0].Left;

                // The loop starts at 1 because child 0 is the reference.
                for (int i = 1; i < basePanel.Controls.Count; i++)
                {
                    basePanel.Controls[i].Width = iWidth;
                    basePanel.Controls[i].Left = iLeft;
                }
            }

            // When the base panel shows a vertical scroll bar, the description group moves 10
            // pixels further right to clear it.
            if (basePanel.VerticalScroll.Visible)
            {
                this.m_grpCheckDescription.Left = this.basePanel.Width + 15;
            }
            else
            {
                this.m_grpCheckDescription.Left = this.basePanel.Width + 5;
            }

            if (m_grpCheckDescription.Controls.Count > 0)
            {
                this.m_PicBox.Left = 5;
                this.m_lblCheckDescription.Left = this.m_PicBox.Right + 5;
                this.m_lblCheckDescription.Top = this.m_PicBox.Top;
                
            }

            //some thing goes wrong with the line below - the width adjusts weird > fix the width to fit the contents
            this.Width = this.m_grpCheckDescription.Right + 5;
            // The parent is kept 5 pixels wider than the form.
            if (this.Parent != null)
            {
                this.Parent.Width = this.Width + 5;
            }
        }
        #endregion Resizer

        #region Events

        /// <summary>
        /// This event gets fired when the dataset of the resource control changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RevRegularExpressionForm_RevDatasetControl_TextChanged(object sender, EventArgs e)
        {
            //need to update fields in grid
            IRevResourceControl ipDatasetControl = GetResourceControl();
            // The grid is refilled only when the table differs by reference; the constraints are
            // cleared because they name the old table's fields. If the new dataset is not a table,
            // nothing changes and the last table is kept.
            if (ipDatasetControl != null)
            {
                if (ipDatasetControl is IRevDatasetControl)
                {
                    IDataset ipDataset = (ipDatasetControl as IRevDatasetControl).Dataset;

                    if (ipDataset != null && ipDataset is ITable)
                    {
                        ITable ipTable = (ipDataset) as ITable;

                        if (m_ipLastTable != ipTable)
                        {
                            this.m_ipRegularExpressionConstraints.Clear();
                            PopulateGrid(ipTable);
                        }
                        m_ipLastTable = ipTable;
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the pattern cells; field names stay. The constraints list is left as is
        /// until the next GetRevCheckConfig, where the null cells count as empty and produce no
        /// constraint.
        /// </summary>
        private void m_ClearAll_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection rowCollection = this.m_GridDataSource.Rows;
            for (int i = 0; i < rowCollection.Count; i++)
            {
                Infragistics.Win.UltraWinDataSource.UltraDataRow row = rowCollection[i];
                row.SetCellValue(column_regexpr, null);
            }
        }

		#endregion Events

        #region Private Helpers

        /// <summary>
        /// Returns the control of the first resource type. It returns null when there are no
        /// controls, no type, or an exception.
        /// </summary>
        private IRevResourceControl GetResourceControl()
        {
            string resType = null;
            IRevResourceControl ipRevResControl = null;
            try
            {
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out resType);
                    if (resType != null)
                        ipRevResControl = m_ipResourceControls[resType];
                }
            }
            catch (System.Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("RevRegularExpression Form - GetResourceControl", "Unable to access resource control");
                    ipRevResControl = null;
                }
            }
            return ipRevResControl;
        }

        // does the lookup from the List of InfoConstraints for the field list
        private string FindRegularExpression(string sField)
        {
            // check for valid count and value
            string regularExpression = "";
            // Returning an empty string lets the grid show a blank pattern for fields that have no
            // constraint.
            if (m_ipRegularExpressionConstraints == null || m_ipRegularExpressionConstraints.Count == 0)
            {
                return regularExpression;
            }
            for (int i = 0; i < m_ipRegularExpressionConstraints.Count; i++)
            {
                IRegularExpressionConstraint ipRegularExpression = m_ipRegularExpressionConstraints[i];
                if (ipRegularExpression != null)
                {
                    string sCurRow = ipRegularExpression.Field.Name;
                    // The match ignores case using the current culture, and the first match wins.
                    // For example, a field "NAME" picks up a constraint on "Name".
                    if (sField.Equals(sCurRow, StringComparison.CurrentCultureIgnoreCase))
                    {
                        regularExpression = ipRegularExpression.Pattern;
                        break;
                    }
                }
            }
            return regularExpression;
        }

        /// <summary>
        /// Fills up the grid with the string fields of the table
        /// </summary>
        /// <param name="ipTable"></param>
        private void PopulateGrid(ITable ipTable)
        {
            // Populate the grid first
            Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection dataRows = this.m_GridDataSource.Rows;
            // Rows from the previous table are removed before the new fields are added.
            dataRows.Clear();

            IFields ipFields = ipTable.Fields;

            for (int i = 0; i < ipFields.FieldCount; i++)
            {
                IField ipField = ipFields.get_Field(i);
                esriFieldType fieldType = ipField.Type;

                // Only string fields get rows. For example, a table with OBJECTID, NAME, SHAPE and
                // CODE, where NAME and CODE are strings, gives two rows.
                if (fieldType == esriFieldType.esriFieldTypeString)
                {
                    dataRows.Add();
                    int intDataRowIndex = dataRows.Count - 1;
                    Infragistics.Win.UltraWinDataSource.UltraDataRow dataRow = dataRows[intDataRowIndex];

                    // set the field name
                    string sFieldName = ipField.Name;
                    dataRow.SetCellValue(column_field, sFieldName);

                    // Find the regular expression for this check
                    string regularExpression = FindRegularExpression(sFieldName);
                    dataRow.SetCellValue(column_regexpr, regularExpression);
                }
            }
        }

        private bool UpdateRegularExpressionConstraints(ITable ipTable)
        {
            // Commits any cell still being edited to the data source. Without this, a pattern the
            // user has just typed would be missed.
            m_Grid.UpdateData();
            Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection rows = (this.m_Grid.DataSource as Infragistics.Win.UltraWinDataSource.UltraDataSource).Rows;
            IFields ipFields = ipTable.Fields;
            
            try
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow row = rows[i];

                    // get the regular expression
                    string regularExpression = "";
                    // Index 1 is the same column as column_regexpr. A non-string or null cell
                    // counts as an empty pattern.
                    object oRegularExpression = row.GetCellValue(1);
                    if (oRegularExpression != null && oRegularExpression is string)
                    {
                        regularExpression = oRegularExpression as string;
                    }
                    // Trimming drops whitespace-only patterns; for example, "  ^[A-Z]+$ " is
                    // stored as "^[A-Z]+$".
                    regularExpression = regularExpression.Trim();

                    if (regularExpression != "" && regularExpression.Length > 0)
                    {
                        IRegularExpressionConstraint ipRegularExpressionConstraint = new RegularExpressionConstraintClass();
                        // The field is looked up by name in the table, and rows whose name is not
                        // found there are skipped.
                        int i_index = ipFields.FindField(row.GetCellValue(column_field) as string);
                        if (i_index != -1)
                        {
                            ipRegularExpressionConstraint.Field = ipFields.get_Field(i_index);
                            ipRegularExpressionConstraint.Pattern = regularExpression;
                            if (m_ipRegularExpressionConstraints == null) 
                                m_ipRegularExpressionConstraints = new List<IRegularExpressionConstraint>();
                            m_ipRegularExpressionConstraints.Add(ipRegularExpressionConstraint);
                        }
                    }
                }

                // The result is true only when at least one constraint was built, since the caller
                // cleared the list first. An exception returns false, so no parameter is added.
                if (m_ipRegularExpressionConstraints.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (System.Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns null when there are no constraints. The single checkbox applies to every
        /// constraint: checked means IgnoreNullValues is false, so nulls are tested against the
        /// pattern.
        /// </summary>
        private IRegularExpressionRowHelper GetRegularExpressionRowHelper() 
        {
            IRegularExpressionRowHelper ipRegularExpressionRowHelper = null;
            bool bChckNulls=chkNulls.Checked;
            if (m_ipRegularExpressionConstraints.Count > 0)
            {
                ipRegularExpressionRowHelper = new RegularExpressionRowHelperClass();
                for (int i = 0; i < m_ipRegularExpressionConstraints.Count; i++)
                {
                    m_ipRegularExpressionConstraints[i].IgnoreNullValues = !bChckNulls;
                    ipRegularExpressionRowHelper.AddRegularExpression(m_ipRegularExpressionConstraints[i]);
                }
            }
            return ipRegularExpressionRowHelper;
        }

        /// <summary>
        /// Replaces the list with the helper's constraints. The checkbox is set from each
        /// constraint in turn, so the last one's flag decides it. A null or empty helper leaves
        /// both the list and the checkbox unchanged.
        /// </summary>
        private void SetRegularExpressionRowHelper(IRegularExpressionRowHelper ipRegularExpressionRowHelper)
        {
            if (ipRegularExpressionRowHelper != null && ipRegularExpressionRowHelper.RegularExpressionCount > 0)
            {
                if (m_ipRegularExpressionConstraints ==null)
                    m_ipRegularExpressionConstraints = new List<IRegularExpressionConstraint>();
                else
                    m_ipRegularExpressionConstraints.Clear();
                for (int i = 0; i < ipRegularExpressionRowHelper.RegularExpressionCount; i++)
                {
                    IRegularExpressionConstraint ipRegularExpressionConstraint = ipRegularExpressionRowHelper.GetRegularExpression(i);
                    chkNulls.Checked = !ipRegularExpressionConstraint.IgnoreNullValues;
                    m_ipRegularExpressionConstraints.Add(ipRegularExpressionConstraint);
                }
            }
        }
        #endregion Private Helpers
    }

    [GuidAttribute("E2A03579-FAD9-4ca3-9088-932A788D5AB2")]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[ProgIdAttribute("reviewer.UI.RevRegularExpressionPropertyPage")]
	public class RevRegularExpressionPropertyPage : BasePropertyPage, IReviewerPropertyPage, IComPropertyPage
	{
        #region constructor and destructor

        /// <summary>
        /// The page builds its form once, here; the title and check type are given to the base
        /// page.
        /// </summary>
        public RevRegularExpressionPropertyPage() : base()
		{
            this.m_strTitle = "RegularExpressionCheck Config";
            this.m_clsType = typeof(IRevCheck);

            this.m_ipForm = new RevRegularExpressionForm();
		}

        ~RevRegularExpressionPropertyPage()
		{}
		
		#endregion constructor and destructor
	
        #region Public methods
        
        /// <summary>
        /// Validity comes from the form when it implements IReviewerPropertyPageForm. Otherwise, or
        /// on any exception, the config counts as invalid.
        /// </summary>
        public bool IsValidConfig()
        {
            try
            {
                if (this.m_ipForm is IReviewerPropertyPageForm)
                    return (this.m_ipForm as IReviewerPropertyPageForm).IsValidConfig();
                else
                    return false;
            }
            catch (System.Exception exc)
            {
                return false;
            }
        }
        #endregion Public methods
    }
}
