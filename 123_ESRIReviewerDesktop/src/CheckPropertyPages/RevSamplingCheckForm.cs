/*
 * Provides the property page for a sampling check. The user chooses one of four ways to size a
 * sample: a fixed count, a percentage, a formula driven by confidence level, margin of error and
 * acceptable error, or a grid of polygon cells. The user also sets weights on the layers in a
 * tree. Initialize must run first: it loads candidate grids from the focus map, hooks menu and
 * check handlers onto the first resource control, and lays out the controls. ParseRevCheckConfig
 * then fills the controls from a stored config, and GetRevCheckConfig writes them back into the
 * base class's config object, storing percentages as fractions (25 shown means 0.25 stored).
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// ArcObjects
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;

using WinUITree = Infragistics.Win.UltraWinTree;

using ESRI.Reviewer.Desktop.Common;

using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Keeps its own sampling group box inside the base panel, below the area the base page has
    /// already laid out, and tracks which grid layer it has temporarily unchecked in the layer
    /// list.
    /// </summary>
    [ComVisible(false)]
    internal class RevSamplingCheckForm : BaseReviewerPropertyPageForm
    {
        private GroupBox m_grpSamplingMethod;
        private TextBox m_txtPercent;
        private TextBox m_txtNumber;
        private RadioButton m_rbtnPercentage;
        private RadioButton m_rbtnNumber;
        private RadioButton m_rbtnCalculate;
        private GroupBox m_grpCalcParameters;
        private GroupBox m_grpGridParameters;
        private GroupBox m_grpFailureThreshold;
        private RadioButton m_rbtnGrid;
        private TextBox m_txtGridCells;
        private Label m_lblGridCells;
        private Button m_btnBrowseGrid;
        private Label m_lblConfLevel;
        private Label m_lblAcceptError;
        private Label m_lblMarginError;

        /// <summary>
        /// The three percentage combos are built in the constructor rather than in
        /// InitializeComponent, so they are added to their group boxes there and positioned in
        /// Initialize relative to their labels.
        /// </summary>
        private RevPercentageComboBox m_cmbConfidenceLevel = null;
        private RevPercentageComboBox m_cmbMarginError = null;
        private RevPercentageComboBox m_cmbAcceptableError = null;

        private Label m_lblUniqueIdField;
        private ComboBox m_cmbUniqueField;
        /// <summary>
        /// Lists polygon datasets that can serve as the sampling grid: simple polygon feature
        /// layers from the map plus feature classes picked through the browse dialog. Its selection
        /// drives the unique ID field list.
        /// </summary>
        private DatasetComboBox m_cmbGrids = null;

        /// <summary>
        /// Together with m_ipLastGridLayer, this remembers the layer-list check state that the
        /// currently chosen grid layer had before it was unchecked, so that state can be restored
        /// when another grid is chosen.
        /// </summary>
        private CheckState m_eLastGridCheckState = CheckState.Unchecked;
        private IDataLayer m_ipLastGridLayer = null;

        public RevSamplingCheckForm()
        {
            // Runs first because the group boxes that the combos below are added to are created
            // here.
            InitializeComponent();

            // Initialize the acceptable error
            m_cmbAcceptableError = new RevPercentageComboBox(new double[] { 1, 2, 5, 10 });

            // Initialize the confidnece level
            m_cmbConfidenceLevel = new RevPercentageComboBox(new double[] { 90, 95, 98, 99 });

            // Init the margin error combo box
            m_cmbMarginError = new RevPercentageComboBox(1, 10);
            
            // Its SelectedIndexChanged handler is wired below. It is added to the grid group box
            // only at the end of the constructor and is placed at a fixed location in Initialize.
            m_cmbGrids = new DatasetComboBox();

            // Set the combo boxes 
            m_cmbAcceptableError.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cmbConfidenceLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cmbMarginError.DropDownStyle = ComboBoxStyle.DropDownList;
            m_cmbGrids.DropDownStyle = ComboBoxStyle.DropDownList;

            m_cmbGrids.SelectedIndexChanged += new EventHandler(m_cmbGrids_SelectedIndexChanged);

            // Add combo boxes to group boxes
            m_grpCalcParameters.Controls.Add(m_cmbConfidenceLevel);
            m_grpCalcParameters.Controls.Add(m_cmbMarginError);
            m_grpFailureThreshold.Controls.Add(m_cmbAcceptableError);

            // Set default values
            m_cmbAcceptableError.SelectedPercentage = 2f;
            // Default formula inputs are 98% confidence, 3% margin of error and 2% acceptable
            // error. ParseRevCheckConfig replaces them only when a formula config stores those
            // values.
            m_cmbConfidenceLevel.SelectedPercentage = 98f;
            m_cmbMarginError.SelectedPercentage = 3f;

            // Setting Checked in code does not raise Click, so SamplingMethod_Click is called
            // directly to apply the enabled state for the default "number" method.
            m_rbtnNumber.Checked = true;
            SamplingMethod_Click(null, null);

            m_grpGridParameters.Controls.Add(m_cmbGrids);
        }

        /// <summary>
        /// Finalizer path: passes false so only the non-managed part of Dispose runs.
        /// </summary>
        ~RevSamplingCheckForm()
        {
            Dispose(false);
        }

        /// <summary>
        /// Designer-generated layout. Text, sizes and positions come from the form's resources. The
        /// sampling group box is added to basePanel, and each radio button's Click is routed to
        /// SamplingMethod_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevSamplingCheckForm));
            this.m_grpSamplingMethod = new System.Windows.Forms.GroupBox();
            this.m_grpFailureThreshold = new System.Windows.Forms.GroupBox();
            this.m_lblAcceptError = new System.Windows.Forms.Label();
            this.m_grpGridParameters = new System.Windows.Forms.GroupBox();
            this.m_txtGridCells = new System.Windows.Forms.TextBox();
            this.m_cmbUniqueField = new System.Windows.Forms.ComboBox();
            this.m_lblUniqueIdField = new System.Windows.Forms.Label();
            this.m_lblGridCells = new System.Windows.Forms.Label();
            this.m_btnBrowseGrid = new System.Windows.Forms.Button();
            this.m_rbtnGrid = new System.Windows.Forms.RadioButton();
            this.m_grpCalcParameters = new System.Windows.Forms.GroupBox();
            this.m_lblMarginError = new System.Windows.Forms.Label();
            this.m_lblConfLevel = new System.Windows.Forms.Label();
            this.m_rbtnCalculate = new System.Windows.Forms.RadioButton();
            this.m_txtPercent = new System.Windows.Forms.TextBox();
            this.m_txtNumber = new System.Windows.Forms.TextBox();
            this.m_rbtnPercentage = new System.Windows.Forms.RadioButton();
            this.m_rbtnNumber = new System.Windows.Forms.RadioButton();
            this.basePanel.SuspendLayout();
            this.m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).BeginInit();
            this.grpBoxTitle.SuspendLayout();
            this.m_grpSamplingMethod.SuspendLayout();
            this.m_grpFailureThreshold.SuspendLayout();
            this.m_grpGridParameters.SuspendLayout();
            this.m_grpCalcParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.m_grpSamplingMethod);
            resources.ApplyResources(this.basePanel, "basePanel");
            this.basePanel.Controls.SetChildIndex(this.m_grpSamplingMethod, 0);
            this.basePanel.Controls.SetChildIndex(this.grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(this.m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            this.m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.SampleGraphic;
            resources.ApplyResources(this.m_PicBox, "m_PicBox");
            // 
            // m_lblCheckDescription
            // 
            resources.ApplyResources(this.m_lblCheckDescription, "m_lblCheckDescription");
            // 
            // m_grpSamplingMethod
            // 
            this.m_grpSamplingMethod.Controls.Add(this.m_grpFailureThreshold);
            this.m_grpSamplingMethod.Controls.Add(this.m_grpGridParameters);
            this.m_grpSamplingMethod.Controls.Add(this.m_rbtnGrid);
            this.m_grpSamplingMethod.Controls.Add(this.m_grpCalcParameters);
            this.m_grpSamplingMethod.Controls.Add(this.m_rbtnCalculate);
            this.m_grpSamplingMethod.Controls.Add(this.m_txtPercent);
            this.m_grpSamplingMethod.Controls.Add(this.m_txtNumber);
            this.m_grpSamplingMethod.Controls.Add(this.m_rbtnPercentage);
            this.m_grpSamplingMethod.Controls.Add(this.m_rbtnNumber);
            resources.ApplyResources(this.m_grpSamplingMethod, "m_grpSamplingMethod");
            this.m_grpSamplingMethod.Name = "m_grpSamplingMethod";
            this.m_grpSamplingMethod.TabStop = false;
            // 
            // m_grpFailureThreshold
            // 
            this.m_grpFailureThreshold.Controls.Add(this.m_lblAcceptError);
            resources.ApplyResources(this.m_grpFailureThreshold, "m_grpFailureThreshold");
            this.m_grpFailureThreshold.Name = "m_grpFailureThreshold";
            this.m_grpFailureThreshold.TabStop = false;
            // 
            // m_lblAcceptError
            // 
            resources.ApplyResources(this.m_lblAcceptError, "m_lblAcceptError");
            this.m_lblAcceptError.Name = "m_lblAcceptError";
            // 
            // m_grpGridParameters
            // 
            this.m_grpGridParameters.Controls.Add(this.m_txtGridCells);
            this.m_grpGridParameters.Controls.Add(this.m_cmbUniqueField);
            this.m_grpGridParameters.Controls.Add(this.m_lblUniqueIdField);
            this.m_grpGridParameters.Controls.Add(this.m_lblGridCells);
            this.m_grpGridParameters.Controls.Add(this.m_btnBrowseGrid);
            resources.ApplyResources(this.m_grpGridParameters, "m_grpGridParameters");
            this.m_grpGridParameters.Name = "m_grpGridParameters";
            this.m_grpGridParameters.TabStop = false;
            // 
            // m_txtGridCells
            // 
            resources.ApplyResources(this.m_txtGridCells, "m_txtGridCells");
            this.m_txtGridCells.Name = "m_txtGridCells";
            // 
            // m_cmbUniqueField
            //             
            this.m_cmbUniqueField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cmbUniqueField.FormattingEnabled = true;
            resources.ApplyResources(this.m_cmbUniqueField, "m_cmbUniqueField");
            this.m_cmbUniqueField.Name = "m_cmbUniqueField";
            // 
            // m_lblUniqueIdField
            // 
            resources.ApplyResources(this.m_lblUniqueIdField, "m_lblUniqueIdField");
            this.m_lblUniqueIdField.Name = "m_lblUniqueIdField";
            // 
            // m_lblGridCells
            // 
            resources.ApplyResources(this.m_lblGridCells, "m_lblGridCells");
            this.m_lblGridCells.Name = "m_lblGridCells";
            // 
            // m_btnBrowseGrid
            // 
            resources.ApplyResources(this.m_btnBrowseGrid, "m_btnBrowseGrid");
            this.m_btnBrowseGrid.Name = "m_btnBrowseGrid";
            this.m_btnBrowseGrid.UseVisualStyleBackColor = true;
            this.m_btnBrowseGrid.Click += new System.EventHandler(this.m_btnBrowseGrid_Click);
            // 
            // m_rbtnGrid
            // 
            resources.ApplyResources(this.m_rbtnGrid, "m_rbtnGrid");
            this.m_rbtnGrid.Name = "m_rbtnGrid";
            this.m_rbtnGrid.TabStop = true;
            this.m_rbtnGrid.UseVisualStyleBackColor = true;
            this.m_rbtnGrid.Click += new System.EventHandler(this.SamplingMethod_Click);
            // 
            // m_grpCalcParameters
            // 
            this.m_grpCalcParameters.Controls.Add(this.m_lblMarginError);
            this.m_grpCalcParameters.Controls.Add(this.m_lblConfLevel);
            resources.ApplyResources(this.m_grpCalcParameters, "m_grpCalcParameters");
            this.m_grpCalcParameters.Name = "m_grpCalcParameters";
            this.m_grpCalcParameters.TabStop = false;
            // 
            // m_lblMarginError
            // 
            resources.ApplyResources(this.m_lblMarginError, "m_lblMarginError");
            this.m_lblMarginError.Name = "m_lblMarginError";
            // 
            // m_lblConfLevel
            // 
            resources.ApplyResources(this.m_lblConfLevel, "m_lblConfLevel");
            this.m_lblConfLevel.Name = "m_lblConfLevel";
            // 
            // m_rbtnCalculate
            // 
            resources.ApplyResources(this.m_rbtnCalculate, "m_rbtnCalculate");
            this.m_rbtnCalculate.Name = "m_rbtnCalculate";
            this.m_rbtnCalculate.TabStop = true;
            this.m_rbtnCalculate.UseVisualStyleBackColor = true;
            this.m_rbtnCalculate.Click += new System.EventHandler(this.SamplingMethod_Click);
            // 
            // m_txtPercent
            // 
            resources.ApplyResources(this.m_txtPercent, "m_txtPercent");
            this.m_txtPercent.Name = "m_txtPercent";
            // 
            // m_txtNumber
            // 
            resources.ApplyResources(this.m_txtNumber, "m_txtNumber");
            this.m_txtNumber.Name = "m_txtNumber";
            // 
            // m_rbtnPercentage
            // 
            resources.ApplyResources(this.m_rbtnPercentage, "m_rbtnPercentage");
            this.m_rbtnPercentage.Name = "m_rbtnPercentage";
            this.m_rbtnPercentage.TabStop = true;
            this.m_rbtnPercentage.UseVisualStyleBackColor = true;
            this.m_rbtnPercentage.Click += new System.EventHandler(this.SamplingMethod_Click);
            // 
            // m_rbtnNumber
            // 
            resources.ApplyResources(this.m_rbtnNumber, "m_rbtnNumber");
            this.m_rbtnNumber.Name = "m_rbtnNumber";
            this.m_rbtnNumber.TabStop = true;
            this.m_rbtnNumber.UseVisualStyleBackColor = true;
            this.m_rbtnNumber.Click += new System.EventHandler(this.SamplingMethod_Click);
            // 
            // RevSamplingCheckForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "RevSamplingCheckForm";
            this.basePanel.ResumeLayout(false);
            this.m_grpCheckDescription.ResumeLayout(false);
            this.m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicBox)).EndInit();
            this.grpBoxTitle.ResumeLayout(false);
            this.grpBoxTitle.PerformLayout();
            this.m_grpSamplingMethod.ResumeLayout(false);
            this.m_grpSamplingMethod.PerformLayout();
            this.m_grpFailureThreshold.ResumeLayout(false);
            this.m_grpFailureThreshold.PerformLayout();
            this.m_grpGridParameters.ResumeLayout(false);
            this.m_grpGridParameters.PerformLayout();
            this.m_grpCalcParameters.ResumeLayout(false);
            this.m_grpCalcParameters.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Releases the resources used by the form.
        /// </summary>
        /// <param name="disposing">Indicates whether managed resources should 
        /// be released.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only on an explicit Dispose, not from the finalizer.
            if (disposing)
            {
                if (bk != null) bk.Dispose();
            }

            base.Dispose(disposing);
            // Stops the finalizer from calling Dispose again after the object has already been
            // disposed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Sets up the page for a check. It loads the grid candidates, calls the base
        /// initialization, attaches handlers to the list control for the first resource type, and
        /// then places the sampling controls below what is already laid out.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            IRevCheck ipRevCheck = ipUnknown as IRevCheck;

            if (ipRevCheck != null)
            {
                // The application is taken from the check's hook. LoadGridParameters needs it to
                // reach the focus map.
                m_ipApp = ipRevCheck.ApplicationHook as IApplication;
                LoadGridParameters();
            }

            // The first resource key and its control are read only after this call.
            base.Initialize(ipUnknown);

            // Reset followed by one Next yields the first resource type key. The rest of the page
            // works with that single resource type.
            m_ipResourceTypeEnum.Reset();
            string resourceTypeKey;
            m_ipResourceTypeEnum.Next(out resourceTypeKey);

            IRevResourceControl resControl = m_ipResourceControls[resourceTypeKey];

            // The resulting list control is used without a null check when the handlers are
            // attached below.
            RevListControl listControl = resControl as RevListControl;
            // Mouse-down handler for the layer tree. A right click on a sampling node opens a menu
            // with weights 1 to 5, where 1 is highest and 5 is lowest, and the node's current
            // weight is checked.
            MouseEventHandler revSamplingChkListCtrlOnMouseDown = delegate(object eventsender, MouseEventArgs me)
            {
                // there is an OnClick event attachede to each menu item

                Infragistics.Win.UltraWinTree.UltraTree oSamplingTree = (Infragistics.Win.UltraWinTree.UltraTree)eventsender;

                // The context menu is created lazily and emptied on every mouse-down, so a left
                // click leaves an empty menu and a right click rebuilds it for the node under the
                // cursor.
                if (oSamplingTree.ContextMenuStrip == null)
                    oSamplingTree.ContextMenuStrip = new ContextMenuStrip();

                // remove all children in the context menu
                oSamplingTree.ContextMenuStrip.Items.Clear();

                if (MouseButtons.Right == me.Button)
                {

                    // Only nodes of the sampling node type get a weight menu. A click on empty
                    // space or on another node type leaves the menu empty.
                    Infragistics.Win.UltraWinTree.UltraTreeNode sampleNode = oSamplingTree.GetNodeFromPoint(me.X, me.Y);
                    if (sampleNode != null && sampleNode is ReviewerInfragisticsSamplingNode)
                    {
                        // The right-clicked node becomes the only selected and active node,
                        // because each menu item's Click handler reads ActiveNode at click time
                        // rather than capturing the node.
                        oSamplingTree.SelectedNodes.Clear();
                        oSamplingTree.ActiveNode = sampleNode;
                        oSamplingTree.ActiveNode.Selected = true;
                        int iNodeWeight = (oSamplingTree.ActiveNode as ReviewerInfragisticsSamplingNode).Weight;
                        bool bIsGroupLayer = (oSamplingTree.ActiveNode as ReviewerInfragisticsSamplingNode).IsGroupLayer;
                        // create a sub-node for each node weight
                        for (int njj = 1; njj <= 5; njj++)
                        {
                            ToolStripMenuItem oWeightItem = new ToolStripMenuItem();
                            oWeightItem.Tag = njj; // tag it so we know the number to assign to the node

                            // The first and last items get extra text marking them as highest and
                            // lowest weight. For example, njj = 5 produces the formatted weight
                            // text followed by the "lowest" text.
                            if (1 == njj)
                            {
                                oWeightItem.Text = string.Format(ReviewerDesktopDotNet.RevSamplingNodeWeight2, njj.ToString())
                                    + " " + ReviewerDesktopDotNet.RevSamplingHighestNodeWeight;
                            }
                            else if (5 == njj)
                            {
                                oWeightItem.Text = string.Format(ReviewerDesktopDotNet.RevSamplingNodeWeight2, njj.ToString())
                                    + " " + ReviewerDesktopDotNet.RevSamplingLowestNodeWeight;
                            }
                            else
                            {
                                oWeightItem.Text = string.Format(ReviewerDesktopDotNet.RevSamplingNodeWeight2, njj.ToString());
                            }

                            // Group layer nodes never show a checked weight, even when their
                            // Weight equals the item's number.
                            if (iNodeWeight == njj && !bIsGroupLayer)
                                oWeightItem.Checked = true;

                            // Each item writes its Tag value as the active node's weight. For
                            // example, choosing the third item sets Weight to 3, and the node is
                            // then refreshed so the new weight is drawn.
                            oWeightItem.Click += delegate(object sender, EventArgs e)
                            {
                                ToolStripMenuItem oMenuItemClicked = (ToolStripMenuItem)sender;
                                ReviewerInfragisticsSamplingNode activeNode = oSamplingTree.ActiveNode as ReviewerInfragisticsSamplingNode;
                                if (activeNode != null)
                                {
                                    // Tag holds a boxed int set in the loop above, so the unboxing
                                    // cast matches.
                                    activeNode.Weight = (int)oMenuItemClicked.Tag;

                                    // Refresh the node so it re-renders
                                    activeNode.RefreshNode();
                                }
                            };

                            oSamplingTree.ContextMenuStrip.Items.Add(oWeightItem);
                        }
                    }
                }
            };
            listControl.OnMouseDown(revSamplingChkListCtrlOnMouseDown, true);

            // After-check handler that pushes a group layer's check state down to its direct
            // children.
            WinUITree.AfterNodeChangedEventHandler revListCtrlOnAfterCheck = delegate(Object sender, WinUITree.NodeEventArgs e)
            {

                ReviewerInfragisticsLayerListNode currentNode = e.TreeNode as ReviewerInfragisticsLayerListNode;
                if (currentNode.IsGroupLayer)
                {
                    // Set all of the children of this group layer to this state
                    for (int nSub = 0; nSub < currentNode.Nodes.Count; nSub++)
                    {
                        // For example, checking a group node with three children sets all three
                        // children to checked. A deeper level follows only if the children's own
                        // check events fire this handler again.
                        currentNode.Nodes[nSub].CheckedState = currentNode.CheckedState;
                    }
                }
            };
            listControl.AfterCheck(revListCtrlOnAfterCheck, true);

            // The sampling group is placed 5 pixels below the block described by iTopPos and
            // iHeight.
            m_grpSamplingMethod.Left = iLeftPos + 1;
            m_grpSamplingMethod.Top = iTopPos + iHeight + 5;

            // Each combo sits 5 pixels right of its label and 3 pixels higher, so the two line up
            // vertically. The margin-of-error combo shares the confidence combo's left edge.
            m_cmbConfidenceLevel.Left = m_lblConfLevel.Right + 5;
            m_cmbConfidenceLevel.Top = m_lblConfLevel.Top - 3;

            m_cmbMarginError.Left = m_cmbConfidenceLevel.Left;
            m_cmbMarginError.Top = m_lblMarginError.Top - 3;

            m_cmbAcceptableError.Left = m_lblAcceptError.Right + 5;
            m_cmbAcceptableError.Top = m_lblAcceptError.Top - 3;

            // Fixed placement inside the grid group box, because the grid combo is not part of the
            // designer layout.
            m_cmbGrids.Location = new System.Drawing.Point(6, 19);
            m_cmbGrids.Size = new System.Drawing.Size(142, 21);

            // iTopPos and iHeight now describe the sampling group, so any later layout that uses
            // them starts below it.
            iTopPos = m_grpSamplingMethod.Top;
            iHeight = m_grpSamplingMethod.Height;

            UpdateControls();
        }

        /// <summary>
        /// Builds a two-item list from a new sampling check object: index 0 is the check ID and
        /// index 1 is its name. GetRevCheckConfig relies on that order. Returns null if creating
        /// the check fails.
        /// </summary>
        protected override IList<string> GetRevCheckDetails()
        {
            IList<string> retList = null;
            try
            {
                // get the static details
                retList = new List<string>(2);

                IRevCheck tmpCheck = (IRevCheck)new RevSamplingCheckClass();
                retList.Add(tmpCheck.ID);

                retList.Add(tmpCheck.Name);
            }
            catch (Exception)
            {
                retList = null;
            }

            return retList;
        }

        /// <summary>
        /// Registers a single standalone-table filter that also admits annotation and dimension
        /// feature classes, keyed by the first resource type. The dictionary stays empty when no
        /// key exists, and null is returned after logging if anything throws.
        /// </summary>
        protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<string, IResourceControlFilter> retDictionary = new Dictionary<string, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();
            string sResourceTypeKey = null;
            try
            {
                IResourceControlFilter retResourceControlFilter = new StandaloneTableResourceControlFilter();
                (retResourceControlFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC = true;
                (retResourceControlFilter as StandaloneTableResourceControlFilter).AllowDimensionFC = true;
                m_ipResourceTypeEnum.Next(out sResourceTypeKey);
                if (sResourceTypeKey != null)
                    retDictionary.Add(sResourceTypeKey, retResourceControlFilter);
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("Exception occurred while creating resourcecontrol filters for RevSamplingCheck Form", ex);
                retDictionary = null;
            }
            return retDictionary;
        }

        /// <summary>
        /// Loads a stored config into the page: resources into the layer tree, the sampling method
        /// and its parameters into the matching controls, and the notes, severity and title. A
        /// missing resource control throws before any work is done. Later failures are swallowed,
        /// leaving the controls partly filled.
        /// </summary>
        public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
        {
            IRevResourceControl resControl = null;
            string resourceType = "";
            m_ipResourceTypeEnum.Reset();
            m_ipResourceTypeEnum.Next(out resourceType);
            if (!m_ipResourceControls.TryGetValue(resourceType, out resControl))
                throw new Exception("Unable to access IRevResourceControl for the corresponding resource key " + resourceType);

            // The tree is prepared with the sampling node type before resources are set, so that
            // its nodes can carry weights. This runs even when the config is null.
            if (resControl is IRevListControl) (resControl as IRevListControl).InitializeTree(typeof(ReviewerInfragisticsSamplingNode), true);

            IRevResource ipPrimaryResource = null;
            string sKey = null;
            string sCheckNotes = null;
            string sCheckTitle = null;
            // Severity stays 5 if the config does not supply one.
            int nSeverity = 5;
            try
            {
                // A null config leaves every control at its constructor default.
                if (ipRevCheckConfig == null)
                    return;

                ICheckConfigHelper ipConfigHelper = new CheckConfigHelperClass();
                // Notes, severity and title are each read in their own try block, so a missing
                // value does not stop the remaining ones from loading.
                try
                {
                    sCheckNotes = ipConfigHelper.GetCheckNotesFromCheckConfig(ipRevCheckConfig);
                }
                catch (Exception)
                {
                }
                try
                {
                    nSeverity = ipConfigHelper.GetCheckSeverityFromCheckConfig(ipRevCheckConfig);
                }
                catch (Exception)
                {
                }
                try
                {
                    if (!string.IsNullOrEmpty(ipRevCheckConfig.CheckTitle))
                        sCheckTitle = ipRevCheckConfig.CheckTitle;
                }
                catch (Exception)
                {
                }

                // The primary resource goes into the list first and the secondaries follow in key
                // order, which is the order GetRevCheckConfig later reads them back.
                IRevResourceCollection ipResourceCollection = ipConfigHelper.GetResourcesFromCheckConfig(ipRevCheckConfig);

                if (ipResourceCollection != null)
                {
                    ipPrimaryResource = ipResourceCollection.ResourceToValidate;

                    if (ipPrimaryResource != null)
                    {

                        // fill in the IRevResource combo box
                        IRevListResource ipListRes = new RevListResourceClass();
                        ipListRes.AddResource(ipPrimaryResource);

                        // Get the secondary resources from the list
                        ESRI.ArcGIS.esriSystem.IEnumBSTR ipSecondaryKeys = ipResourceCollection.SecondaryResourceKeys;
                        ipSecondaryKeys.Reset();
                        sKey = ipSecondaryKeys.Next();

                        // An empty key ends the loop just as null does.
                        while (sKey != null && sKey.Length > 0)
                        {
                            // Get the list of resources corresponding to this key
                            IRevResource ipResource = ipResourceCollection.GetSecondaryResource(sKey);
                            if (ipResource != null)
                            {
                                ipListRes.AddResource(ipResource);
                            }

                            sKey = ipSecondaryKeys.Next();
                        }

                        if (resControl != null)
                        {
                            resControl.SetResource(ipListRes as IRevResource);
                        }
                    }
                }

                // Get the parameters for the check
                object objTmp = ipConfigHelper.GetParameterFromCheckConfig("", "SamplingMethod", ipRevCheckConfig);
                if (objTmp != null)
                {
                    // The stored method value is cast back to the enum. Its parameters are read
                    // under fixed names that match those written in GetRevCheckConfig.
                    reviewerSamplingMethod samplingType = (reviewerSamplingMethod)objTmp;
                    switch (samplingType)
                    {
                        case reviewerSamplingMethod.modNumber:
                            objTmp = ipConfigHelper.GetParameterFromCheckConfig("", "NumberToSample", ipRevCheckConfig);
                            if (objTmp != null)
                            {
                                // NumberToSample is stored as a boxed int, so the unboxing cast
                                // requires that exact type.
                                int theNum = (int)objTmp;
                                m_txtNumber.Text = theNum.ToString();
                                m_rbtnNumber.Checked = true;
                                SamplingMethod_Click(null, null);
                            }
                            break;
                        case reviewerSamplingMethod.modPercent:
                            objTmp = ipConfigHelper.GetParameterFromCheckConfig("", "PercentToSample", ipRevCheckConfig);
                            if (objTmp != null)
                            {
                                // Fractions are shown as percentages. For example, a stored 0.25
                                // appears as 25.
                                double dPercent = (double)objTmp * 100.0;
                                m_txtPercent.Text = dPercent.ToString();
                                m_rbtnPercentage.Checked = true;
                                SamplingMethod_Click(null, null);
                            }
                            break;
                        // Any formula value that is missing keeps the constructor default. For
                        // example, a stored 0.95 confidence selects 95 and leaves margin of error
                        // at 3.
                        case reviewerSamplingMethod.modAppliedFormula:
                            objTmp = ipConfigHelper.GetParameterFromCheckConfig("", "ConfidenceLevel", ipRevCheckConfig);
                            if (objTmp != null)
                            {
                                double dConfLevel = (double)objTmp * 100.0;
                                m_cmbConfidenceLevel.SelectedPercentage = dConfLevel;
                            }

                            objTmp = ipConfigHelper.GetParameterFromCheckConfig("", "MarginOfError", ipRevCheckConfig);
                            if (objTmp != null)
                            {
                                double dMarginOfErr = (double)objTmp * 100.0;
                                m_cmbMarginError.SelectedPercentage = dMarginOfErr;
                            }

                            objTmp = ipConfigHelper.GetParameterFromCheckConfig("", "AcceptableError", ipRevCheckConfig);
                            if (objTmp != null)
                            {
                                double dAcceptError = (double)objTmp * 100.0;
                                m_cmbAcceptableError.SelectedPercentage = dAcceptError;
                            }

                            m_rbtnCalculate.Checked = true;
                            this.SamplingMethod_Click(null, null);
                            break;
                        case reviewerSamplingMethod.modGrid:
                            objTmp = ipConfigHelper.GetParameterFromCheckConfig("", "GridResource", ipRevCheckConfig);
                            // A stored grid is added to the combo when it is not already listed
                            // (for example, a feature class that is not in the map) and is then
                            // selected.
                            if (objTmp != null && objTmp is IRevResource)
                            {
                                IRevResource res = objTmp as IRevResource;

                                IFeatureClass fc = res.Resource as IFeatureClass;

                                IDataset dataset = fc as IDataset;
                                if (dataset != null)
                                {
                                    if (!m_cmbGrids.ContainsDataset(dataset))
                                    {
                                        m_cmbGrids.AddDataset(dataset, null);
                                        m_cmbGrids.SelectedDataset = dataset;
                                    }
                                    else
                                    {
                                        m_cmbGrids.SelectedDataset = dataset;
                                    }
                                }
                            }

                            // The unique field is read after the grid has been selected, so it is
                            // matched against that grid's field list.
                            objTmp = ipConfigHelper.GetParameterFromCheckConfig("", "UniqueIDField", ipRevCheckConfig);
                            if (objTmp != null)
                            {
                                m_cmbUniqueField.SelectedItem = objTmp;
                            }

                            objTmp = ipConfigHelper.GetParameterFromCheckConfig("", "GridCellsToSample", ipRevCheckConfig);
                            if (objTmp != null)
                            {
                                int theNum = (int)objTmp;
                                m_txtGridCells.Text = theNum.ToString();
                            }

                            // The radio button is checked after the parameters are set, and the
                            // enabled state is applied explicitly because a programmatic check
                            // does not raise Click.
                            m_rbtnGrid.Checked = true;
                            this.SamplingMethod_Click(null, null);
                            break;
                        default:
                            break;
                    }
                }

                // Empty notes or title leave the current text in place. Severity is applied in
                // every case.
                if (sCheckNotes != null && sCheckNotes != "")
                {
                    m_grpNotes.NotesText = sCheckNotes;
                }
                if (sCheckTitle != null && sCheckTitle != "")
                {
                    m_txtCheckTitle.Text = sCheckTitle;
                }

                m_grpNotes.NotesSeverity = nSeverity;

                m_grpNotes.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the page back into the base class's config object and returns that same instance.
        /// All of its parameters are cleared first, so values from a previously chosen sampling
        /// method do not remain.
        /// </summary>
        public override IRevCheckConfig GetRevCheckConfig()
        {
            IRevResourceControl resControl = null;
            string key = null;
            string sKeyCounter = null;
            string sCheckNotes = null;
            string sCheckTitle = null;
            int nSeverity = 5;
            ICheckConfigHelper ipConfigHelper = new CheckConfigHelperClass();
            IRevCheckConfig ipRevCheckConfig = m_ipRevCheckConfig;
            ipRevCheckConfig.RemoveAllParameters();

            // The details list is indexed below inside the try block. If it is null, the ID, name,
            // notes, severity and title are all skipped silently.
            IList<string> details = GetRevCheckDetails();

            sCheckNotes = m_grpNotes.NotesText;
            nSeverity = m_grpNotes.NotesSeverity;
            sCheckTitle = m_txtCheckTitle.Text.Trim();

            try
            {
                ipConfigHelper.SetCheckGUIDFromCheckConfig(ipRevCheckConfig, details[0]);
                ipConfigHelper.SetCheckNameFromCheckConfig(ipRevCheckConfig, details[1]);

                if (sCheckNotes != null)
                {
                    ipConfigHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, sCheckNotes);
                }
                else
                {
                    // Missing notes are stored as an empty string rather than left unset.
                    ipConfigHelper.SetCheckNotesToCheckConfig(ipRevCheckConfig, "");
                }

                ipConfigHelper.SetCheckSeverityToCheckConfig(ipRevCheckConfig, nSeverity);

                // A blank title is not written, so the config keeps whatever title it already had.
                if (!string.IsNullOrEmpty(sCheckTitle))
                    ipRevCheckConfig.CheckTitle = sCheckTitle;
            }
            catch (Exception)
            {
            }

            m_ipResourceTypeEnum.Reset();
            int nFetched = m_ipResourceTypeEnum.Next(out key);
            // OK: Only one resource type in RevSamplingCheckForm
            if (key != null && !key.Equals(""))
            {
                // Throws if the resource control for the first key cannot be found.
                if (!m_ipResourceControls.TryGetValue(key, out resControl))
                    throw new Exception("Unable to access RevResource control for the associated resource key " + key);

                if (resControl != null)
                {
                    IRevResource ipResource = resControl.GetResource();
                    if (ipResource != null)
                    {
                        // Should be IRevListResource
                        IRevResourceContainer ipResourceContainer = ipResource as IRevResourceContainer;
                        if (ipResourceContainer != null)
                        {
                            ipResourceContainer.Reset();
                            // The first resource in the list becomes the resource to validate. All
                            // later ones become numbered secondary resources.
                            IRevResource ipWorkingResource = ipResourceContainer.Next() as IRevResource;
                            if (ipWorkingResource != null)
                            {
                                ipRevCheckConfig.ResourceCollection.ResourceToValidate = ipWorkingResource;
                            }

                            int nCounter = 2;

                            // Builds the base name for secondary keys. For example, the key
                            // "Layers 1" becomes "Layers", and the secondaries are stored as
                            // "Layers 2", "Layers 3" and so on, with the counter starting at 2. A
                            // "1" at position 0 is not removed.
                            if (key.IndexOf("1") > 0)
                                sKeyCounter = key.Replace("1", "");
                            else
                                sKeyCounter = key;
                            sKeyCounter = sKeyCounter.Trim();

                            ipWorkingResource = ipResourceContainer.Next() as IRevResource;
                            while (ipWorkingResource != null)
                            {
                                ipRevCheckConfig.ResourceCollection.SetSecondaryResource(sKeyCounter + " " + nCounter.ToString(), ipWorkingResource);
                                ipWorkingResource = ipResourceContainer.Next() as IRevResource;
                                ++nCounter;
                            }
                        }
                    }
                }
            }

            // Add the parameters
            reviewerSamplingMethod samplingMethod = GetSelectedSampleMethod();
            // The method is stored even when no radio button is checked (modUnknown). In that case
            // no further parameters are added.
            ipConfigHelper.AddParameterToCheckConfig("", "SamplingMethod", ipRevCheckConfig, samplingMethod);
            switch (samplingMethod)
            {
                case reviewerSamplingMethod.modNumber:
                    if (m_txtNumber.Text.Length > 0)
                    {
                        int number = 0;
                        // Text that does not parse is stored as 0. An empty box stores no
                        // NumberToSample at all.
                        int.TryParse(m_txtNumber.Text, out number);
                        ipConfigHelper.AddParameterToCheckConfig("", "NumberToSample", ipRevCheckConfig, number);
                    }
                    break;
                case reviewerSamplingMethod.modPercent:
                    if (m_txtPercent.Text.Length > 0)
                    {
                        double percent = 0;
                        double.TryParse(m_txtPercent.Text, out percent);
                        // The percentage is converted back to a fraction. For example, "25" is
                        // stored as 0.25.
                        percent /= 100.0;
                        ipConfigHelper.AddParameterToCheckConfig("", "PercentToSample", ipRevCheckConfig, percent);
                    }
                    break;
                case reviewerSamplingMethod.modAppliedFormula:
                    // Combo values are stored as fractions. For example, 98 is stored as 0.98 and
                    // 3 as 0.03.
                    double dTmp = m_cmbConfidenceLevel.SelectedPercentage / 100.0;
                    ipConfigHelper.AddParameterToCheckConfig("", "ConfidenceLevel", ipRevCheckConfig, dTmp);
                    dTmp = m_cmbMarginError.SelectedPercentage / 100.0;
                    ipConfigHelper.AddParameterToCheckConfig("", "MarginOfError", ipRevCheckConfig, dTmp);
                    dTmp = m_cmbAcceptableError.SelectedPercentage / 100.0;
                    ipConfigHelper.AddParameterToCheckConfig("", "AcceptableError", ipRevCheckConfig, dTmp);
                    break;
                case reviewerSamplingMethod.modGrid:
                    // The selected dataset can be a map layer (added by LoadGridParameters) or a
                    // browsed feature class. A layer is resolved to its feature class, and the
                    // feature class is wrapped in a resource before being stored.
                    IDataset dataset = m_cmbGrids.SelectedDataset;
                    if (dataset != null)
                    {
                        IFeatureLayer checkedLayer = dataset as IFeatureLayer;
                        IFeatureClass featureClass = null;
                        if (checkedLayer != null)
                        {
                            featureClass = checkedLayer.FeatureClass;
                        }
                        else
                        {
                            featureClass = dataset as IFeatureClass;
                        }

                        if (featureClass != null)
                        {
                            IRevResource ipResValue = new RevFeatureClassResourceClass();
                            ipResValue.Resource = featureClass;
                            ipConfigHelper.AddParameterToCheckConfig("", "GridResource", ipRevCheckConfig, ipResValue);
                        }
                    }

                    // The field name is stored as the combo's item object, which is the name
                    // string added by the grid selection handler.
                    if (m_cmbUniqueField.SelectedItem != null)
                    {
                        ipConfigHelper.AddParameterToCheckConfig("", "UniqueIDField", ipRevCheckConfig, m_cmbUniqueField.SelectedItem);
                    }

                    if (m_txtGridCells.Text.Length > 0)
                    {
                        int number = 0;
                        int.TryParse(m_txtGridCells.Text, out number);
                        ipConfigHelper.AddParameterToCheckConfig("", "GridCellsToSample", ipRevCheckConfig, number);
                    }
                    break;
                default:
                    break;
            }

            return ipRevCheckConfig;
        }

        /// <summary>
        /// Rebuilds the unique ID field list for the chosen grid and unchecks the grid's layer in
        /// the layer list, first restoring the check state of the previously chosen grid layer.
        /// </summary>
        private void m_cmbGrids_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared first, so choosing no grid leaves it empty.
            m_cmbUniqueField.Items.Clear();

            IDataset curDataset = m_cmbGrids.SelectedDataset;
            if (curDataset != null)
            {
                // Every field except blob, geometry, raster and XML fields is offered as a unique
                // ID.
                ITable tbl = curDataset as ITable;
                IFields fields = tbl.Fields;
                int iFields = fields.FieldCount;

                for (int nn = 0; nn < iFields; nn++)
                {
                    IField theField = fields.get_Field(nn);
                    esriFieldType type = theField.Type;
                    if (esriFieldType.esriFieldTypeBlob != type && esriFieldType.esriFieldTypeGeometry != type
                        && esriFieldType.esriFieldTypeRaster != type && esriFieldType.esriFieldTypeXML != type)
                    { // not blob, geometry, raster or xml type
                        m_cmbUniqueField.Items.Add(theField.Name);
                    }
                }

                // unload previous one
                IFeatureLayer featLayer = GetFeatureLayer(curDataset);
                if (featLayer != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    string sResourceTypeKey = null;
                    m_ipResourceTypeEnum.Next(out sResourceTypeKey);
                    if (!string.IsNullOrEmpty(sResourceTypeKey))
                    {
                        IRevResourceControl ctrl = null;
                        m_ipResourceControls.TryGetValue(sResourceTypeKey, out ctrl);

                        // The previous grid's state is restored before the new one is saved. For
                        // example, if grid A was checked before it was chosen, choosing grid B
                        // re-checks A, records B's current state, and then unchecks B.
                        if (m_ipLastGridLayer != null)
                        {
                            (ctrl as IRevListControl).SetCheckState(m_ipLastGridLayer, m_eLastGridCheckState);
                        }

                        if (ctrl != null && ctrl is IRevListControl)
                        {
                            m_ipLastGridLayer = featLayer as IDataLayer;
                            (ctrl as IRevListControl).GetCheckState(featLayer as IDataLayer, out m_eLastGridCheckState);
                            (ctrl as IRevListControl).SetCheckState(featLayer as IDataLayer, CheckState.Unchecked);
                        }
                    }
                    else
                    {
                        this.m_ipLastGridLayer = null;
                    }
                }
                else
                {
                    // The new grid is not in the map, so only the previous grid layer's state is
                    // restored and the remembered layer is cleared.
                    if (m_ipLastGridLayer != null)
                    {
                        m_ipResourceTypeEnum.Reset();
                        string sLastKey = null;
                        m_ipResourceTypeEnum.Next(out sLastKey);
                        IRevResourceControl lastCtrl = null;
                        if (!string.IsNullOrEmpty(sLastKey) && m_ipResourceControls.TryGetValue(sLastKey, out lastCtrl) && lastCtrl is IRevListControl)
                            (lastCtrl as IRevListControl).SetCheckState(m_ipLastGridLayer, m_eLastGridCheckState);
                    }
                    this.m_ipLastGridLayer = null;
                }
            }
        }

        /// <summary>
        /// Enables only the inputs for the checked sampling method and disables the others. The
        /// final branch handles the grid button and also the case where no button is checked.
        /// </summary>
        private void SamplingMethod_Click(object sender, EventArgs e)
        {
            if (m_rbtnNumber.Checked)
            {
                m_txtNumber.Enabled = true;
                m_txtPercent.Enabled = false;
                m_grpCalcParameters.Enabled = false;
                m_grpFailureThreshold.Enabled = false;
                m_grpGridParameters.Enabled = false;
            }
            else if (m_rbtnPercentage.Checked)
            {
                m_txtPercent.Enabled = true;
                m_txtNumber.Enabled = false;
                m_grpCalcParameters.Enabled = false;
                m_grpFailureThreshold.Enabled = false;
                m_grpGridParameters.Enabled = false;
            }
            else if (m_rbtnCalculate.Checked)
            {
                m_grpCalcParameters.Enabled = true;
                m_grpFailureThreshold.Enabled = true;
                m_txtNumber.Enabled = false;
                m_txtPercent.Enabled = false;
                m_grpGridParameters.Enabled = false;
            }
            else
            {
                m_grpGridParameters.Enabled = true;
                m_txtNumber.Enabled = false;
                m_txtPercent.Enabled = false;
                m_grpCalcParameters.Enabled = false;
                m_grpFailureThreshold.Enabled = false;
            }
        }

        /// <summary>
        /// Opens a single-selection catalog dialog filtered to polygon feature classes. A dataset
        /// that passes the checks is added to the grid combo with a "browsed" suffix and selected.
        /// </summary>
        private void m_btnBrowseGrid_Click(object sender, EventArgs e)
        {
            // Pop up the gx selection tool
            IGxDialog theDialog = new GxDialogClass();

            IGxObjectFilter objFilter = new GxFilterPolygonFeatureClassesClass();
            IGxObjectFilterCollection filterCol = (IGxObjectFilterCollection)theDialog;

            filterCol.AddFilter(objFilter, false);

            IEnumGxObject enumGxObj = null;
            IGxDataset gxDataset = null;

            theDialog.Title = ReviewerDesktopDotNet.RevSamplingGridDialogTitle;
            theDialog.ButtonCaption = "OK";
            theDialog.AllowMultiSelect = false;

            // If the dialog is cancelled, nothing changes.
            if (!theDialog.DoModalOpen(WindowHandle, out enumGxObj))
                return;

            // Only the first selected object is used. It is accepted only when its class ID
            // matches one of the two fixed values below. Any other object is ignored without a
            // message.
            IGxObject gObj = enumGxObj.Next();

            // only feature classes of type polygon are accepted

            if (gObj.ClassID.Value.ToString() == "{BDBBB412-D0B2-11D1-AED9-080009EC734B}" ||
                gObj.ClassID.Value.ToString() == "{4CA28C82-06E5-11D3-9F87-00C04F6BC626}")
            {
                gxDataset = gObj as IGxDataset;
                if (gxDataset != null)
                {
                    string strDisplayName = gxDataset.Dataset.BrowseName;

                    // ensure they are not using a geometry annotation feature class
                    IFeatureClass fc = gxDataset.Dataset as IFeatureClass;
                    // A polygon class that carries an annotation extension is rejected with a
                    // message, and nothing is added.
                    object ext = fc.Extension;
                    if (ext != null)
                    {
                        IAnnotationClassExtension ipAnnoFCext = ext as IAnnotationClassExtension;
                        if (ipAnnoFCext != null)
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.RevSamplingGridError, ReviewerDesktopDotNet.RevSamplingGridErrorCaption, MessageBoxButtons.OK);
                            return;
                        }
                    }

                    // Add to combobox if it hasn't been added already
                    if (!m_cmbGrids.ContainsDataset(gxDataset.Dataset))
                    {
                        IDataset dataset = gxDataset.Dataset;

                        // Append a note saying that this was browsed
                        string sDatasetName = string.IsNullOrEmpty(dataset.BrowseName) ? dataset.Name : dataset.BrowseName;
                        sDatasetName = sDatasetName + " " + ReviewerDesktopDotNet.RevBrowsedGridText;
                        m_cmbGrids.AddDataset(dataset, sDatasetName);
                        // Selecting the new last item changes the index, which raises
                        // SelectedIndexChanged and refills the unique ID field list.
                        m_cmbGrids.SelectedIndex = m_cmbGrids.Items.Count - 1;
                    }
                }
                else
                {
                    return;
                }
            }

        }

        /// <summary>
        /// Fills the grid combo from the focus map. Invalid layers are skipped, group layers are
        /// searched recursively, and only simple polygon feature layers are added, using their
        /// default display name.
        /// </summary>
        private void LoadGridParameters()
        {
            if (m_ipApp != null)
            {
                IMxDocument pMXDocument = (m_ipApp.Document) as IMxDocument;
                if (pMXDocument == null)
                {
                    return;
                }

                IMap focusMap = pMXDocument.FocusMap;

                for (int nn = 0; nn < focusMap.LayerCount; nn++)
                {
                    ILayer oLayer = focusMap.get_Layer(nn);

                    if (!oLayer.Valid)
                        continue;

                    if (oLayer is IGroupLayer)
                    {
                        LoadGroupGridParameters(oLayer as IGroupLayer);
                        continue;
                    }

                    // check to see if this is a grid
                    IFeatureLayer pfl = oLayer as IFeatureLayer;
                    if (pfl != null)
                    {
                        if (pfl.FeatureClass.ShapeType == esriGeometryType.esriGeometryPolygon && pfl.FeatureClass.FeatureType == esriFeatureType.esriFTSimple)
                        {
                            m_cmbGrids.AddDataset(pfl as IDataset, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The same scan as LoadGridParameters applied to one group layer. It recurses into nested
        /// groups at any depth and returns immediately for a null group.
        /// </summary>
        private void LoadGroupGridParameters(IGroupLayer ipGroupToAdd)
        {
            if (ipGroupToAdd == null)
                return;

            ICompositeLayer pcl = ipGroupToAdd as ICompositeLayer;
            for (int nn = 0; nn < pcl.Count; nn++)
            {
                ILayer layer = pcl.get_Layer(nn);
                if (!layer.Valid)
                    continue;

                if (layer is IGroupLayer)
                {
                    LoadGroupGridParameters(layer as IGroupLayer);
                    continue;
                }

                // check to see if this is a grid
                IFeatureLayer pfl = layer as IFeatureLayer;
                if (pfl != null)
                {
                    if (pfl.FeatureClass.ShapeType == esriGeometryType.esriGeometryPolygon && pfl.FeatureClass.FeatureType == esriFeatureType.esriFTSimple)
                    {
                        m_cmbGrids.AddDataset(pfl as IDataset, null);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the checked radio button to the stored method value. modUnknown is returned only
        /// when none of the four buttons is checked.
        /// </summary>
        private reviewerSamplingMethod GetSelectedSampleMethod()
        {
            if (m_rbtnNumber.Checked)
            {
                return reviewerSamplingMethod.modNumber;
            }
            else if (m_rbtnPercentage.Checked)
            {
                return reviewerSamplingMethod.modPercent;
            }
            else if (m_rbtnCalculate.Checked)
            {
                return reviewerSamplingMethod.modAppliedFormula;
            }
            else if (m_rbtnGrid.Checked)
            {
                return reviewerSamplingMethod.modGrid;
            }
            else
            {
                return reviewerSamplingMethod.modUnknown;
            }
        }

        /// <summary>
        /// Returns the first feature layer in the focus map whose feature class has the same name
        /// and the same workspace connection string as the given dataset. Returns null for a null
        /// dataset, a null focus map, or when there is no match.
        /// </summary>
        private IFeatureLayer GetFeatureLayer(IDataset ipDatasetToFind)
        {
            if (ipDatasetToFind == null)
                return null;

            IMap focusMap = m_ipMxDoc.FocusMap;

            if (focusMap != null)
            {
                IWorkspaceName2 inputWSName = (ipDatasetToFind.Workspace as IDataset).FullName as IWorkspaceName2;
                string inputName = ipDatasetToFind.Name;

                List<IFeatureLayer> featureLayers = ESRI.Reviewer.Desktop.RevDesktopUtilities.ArcmapUtilities.FeatureLayersFromMap(focusMap, true, false);

                foreach (IFeatureLayer eLayer in featureLayers)
                {
                    IDataset currentFCDataset = eLayer.FeatureClass as IDataset;
                    IWorkspaceName2 currentWSName = (currentFCDataset.Workspace as IDataset).FullName as IWorkspaceName2;

                    if (inputName == currentFCDataset.Name && inputWSName.ConnectionString == currentWSName.ConnectionString)
                    {
                        return eLayer;
                    }
                }
            }

            return null;
        }
    }
}
