/*
 * Provides a dataset picker for check property pages: a drop-down button whose popup is a tree of
 * datasets from the focus map, each optionally followed by its subtypes, plus a read-only where
 * clause box filled through a query builder and a full-database check box. Initialize fills the
 * tree through LoadClasses, SetResource turns a stored reviewer resource and its filters into a
 * tree selection and UI state, and GetResource turns the current selection and UI state back into
 * a resource with a filter set. Mouse and key handlers on the tree update m_ipNode, the single
 * shared record of the current choice. Closing the popup writes the chosen name into the button
 * and clears the where clause when the dataset changes. Initialize has to run before SetResource
 * or GetResource, because both work from nodes already in the tree.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using System.Resources;
using System.Drawing;
using ESRI.Production.Engine;
using System.Reflection;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Production.Reviewer.Utils;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;
using ESRI.Production.Reviewer.Desktop.Common;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Marks the control as not visible to COM clients.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class RevDatasetControl : UserControl, IRevDatasetControl, IRevResourceControl
    {
        /// <summary>
        /// Filter given to Initialize. When set, LoadClasses asks its CanAdd about each feature
        /// class, and its concrete type decides whether annotation, dimension, standalone table and
        /// subtype nodes are offered. Null lets every feature class in.
        /// </summary>
        private IResourceControlFilter m_ipResourceControlFilter;
        /// <summary>
        /// Application given to Initialize. Within the control it is read only by btnSQL_Click, to
        /// choose how a failed query builder call is retried.
        /// </summary>
        private IApplication m_ipApp;

        // tree node for Infragistics tree
        protected UltraTreeNode m_ipNode;
        /// <summary>
        /// Node chosen before the latest mouse click. The Closed handler compares its dataset with
        /// the new one to decide whether the where clause still applies, then moves it up to the
        /// current node.
        /// </summary>
        protected UltraTreeNode m_ipPreviousNode;
        /// <summary>
        /// Tooltip over the tree, filled from the Tag text of the node under the pointer.
        /// </summary>
        protected Infragistics.Win.ToolTip m_TreeNodeToolTip;
        /// <summary>
        /// Tooltip over the drop-down button, filled from the Tag text of the current choice.
        /// </summary>
        protected Infragistics.Win.ToolTip m_DropDownToolTip;

        /// <summary>
        /// Holds designer components such as the popup container, and is disposed in Dispose(true).
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox grpDataset;
        protected System.Windows.Forms.CheckBox chkFullDatabase;
        /// <summary>
        /// Made read-only in InitializeComponent. Its text changes only through btnSQL_Click,
        /// SetResource, the TextWhereClause setter, or being cleared when the chosen dataset
        /// changes.
        /// </summary>
        protected System.Windows.Forms.TextBox txtWhereClause;
        protected System.Windows.Forms.Label lblWhereClause;
        protected System.Windows.Forms.Button btnSQL;
        protected System.Windows.Forms.Label lblDataset;
        /// <summary>
        /// Button whose popup is InfragisticsTreeDataset. Its Text shows the choice either as the
        /// dataset text or as "Dataset : Subtype".
        /// </summary>
        public Infragistics.Win.Misc.UltraDropDownButton InfragisticsDropDownDataset;
        /// <summary>
        /// Hosts the tree as the button's popup. Its Opening, Opened and Closed events keep the
        /// tree selection and the button caption in step.
        /// </summary>
        private Infragistics.Win.Misc.UltraPopupControlContainer InfragisticsPopupContainerDataset;
        /// <summary>
        /// Root nodes are ReviewerInfragisticsDatasetNode objects, and their children, if any, are
        /// ReviewerInfragisticsSubtypeNode objects.
        /// </summary>
        public Infragistics.Win.UltraWinTree.UltraTree InfragisticsTreeDataset;

        // Tells the form if a subtype is selected
        protected int m_iSubtypeCode = -1;

        // Variable to describe what resource type is to be used when selecting a resource.
        protected reviewerResourceType m_eResourceType = reviewerResourceType.ReviewerFeatureClassResource;

        #region Public events

        /// <summary>
        /// Raised after the drop-down button's text changes, for example when the Closed handler,
        /// SetSelectedInTree or the DatasetName setter writes a new caption.
        /// </summary>
        public event EventHandler RevDatasetControl_TextChanged;

        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Builds a control that produces feature class resources, with root lines shown and
        /// expansion indicators set to CheckOnExpand.
        /// </summary>
        public RevDatasetControl()
        {
            InitializeComponent();
            // The tooltips are created after InitializeComponent because they are bound to the
            // tree and button instances it creates.
            m_TreeNodeToolTip = new Infragistics.Win.ToolTip(InfragisticsTreeDataset);
            m_DropDownToolTip = new Infragistics.Win.ToolTip(InfragisticsDropDownDataset);
            // Starting with no active node means btnSQL_Click and GetResource see no selection
            // until the user picks one or SetSelectedInTree runs.
            InfragisticsTreeDataset.ActiveNode = null;

            InfragisticsTreeDataset.ShowRootLines = true;
            InfragisticsTreeDataset.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
        }

        /// <summary>
        /// Chooses which resource class GetResource builds. Unlike the parameterless constructor,
        /// this one leaves the tree's root line and expansion indicator settings as the designer
        /// set them.
        /// </summary>
        public RevDatasetControl(reviewerResourceType eResourceType)
        {
            m_eResourceType = eResourceType;

            InitializeComponent();
            m_TreeNodeToolTip = new Infragistics.Win.ToolTip(InfragisticsTreeDataset);
            m_DropDownToolTip = new Infragistics.Win.ToolTip(InfragisticsDropDownDataset);
            InfragisticsTreeDataset.ActiveNode = null;
        }

        /// <summary>
        /// Runs Dispose(false), so only the tooltips are disposed and the references cleared; the
        /// components container is left alone.
        /// </summary>
        ~RevDatasetControl()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // The tooltips are disposed on both the disposing and finalizer paths. The Disposed
            // checks keep a repeated call from disposing them twice.
            if (!m_TreeNodeToolTip.Disposed)
            {
                m_TreeNodeToolTip.Dispose();
            }
            if (!m_DropDownToolTip.Disposed)
            {
                m_DropDownToolTip.Dispose();
            }
            components = null;
            // After the references are cleared, Dataset returns null and the filter is no longer
            // available to LoadClasses.
            m_ipResourceControlFilter = null;
            m_ipApp = null;
            m_ipNode = null;

            base.Dispose(disposing);
            // Suppressing finalization keeps the finalizer from running Dispose again after an
            // explicit Dispose.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Public Properties

        // Return the selected dataset.
        public IDataset Dataset
        {
            get
            {
                // Resolves the current node to a dataset. A dataset node gives its own dataset and
                // a subtype node gives its parent's. No node, any other node type, or a subtype
                // whose parent is not a dataset node gives null.
                if (m_ipNode != null)
                {
                    if (m_ipNode is ReviewerInfragisticsDatasetNode)
                    {
                        return (m_ipNode as ReviewerInfragisticsDatasetNode).Dataset;
                    }
                    else if (m_ipNode is ReviewerInfragisticsSubtypeNode)
                    {
                        ReviewerInfragisticsDatasetNode ipDatasetNode = (m_ipNode as ReviewerInfragisticsSubtypeNode).Parent as ReviewerInfragisticsDatasetNode;
                        if (ipDatasetNode != null)
                        {

                            return ipDatasetNode.Dataset;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        // Returns the subtype code of the selected dataset.
        public int SubtypeCode
        {
            // -1 means the whole dataset. A subtype code is stored when a subtype node is chosen
            // in the popup or matched by SetSelectedInTree.
            get { return m_iSubtypeCode; }
        }

        // Access to groupbox caption on form.
        public string GroupBoxTitle
        {
            get { return grpDataset.Text; }
            set { grpDataset.Text = value; }
        }

        //Access to checkbox on form.
        public bool CheckFullDatabase
        {
            get { return chkFullDatabase.Checked; }
            set { chkFullDatabase.Checked = value; }
        }

        //Access to WhereClause textbox on form.
        public string TextWhereClause
        {
            get { return txtWhereClause.Text; }
            set { txtWhereClause.Text = value; }
        }

        //Access to the label caption of the dataset label on form.
        public string LabelDatasetCaption
        {
            get { return lblDataset.Text; }
            set { lblDataset.Text = value; }
        }


        //Access to the label caption of the label where clause labelon form.
        public string LabelWhereClause
        {
            get { return lblWhereClause.Text; }
            set { lblWhereClause.Text = value; }
        }

        /// <summary>
        /// Setting this changes only the button caption, not m_ipNode, so Dataset and GetResource
        /// still follow the tree selection.
        /// </summary>
        public string DatasetName
        {
            get { return InfragisticsDropDownDataset.Text; }
            set { InfragisticsDropDownDataset.Text = value; }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Invokes the Click Event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eArgs"></param>
        private void btnSQL_Click(object sender, EventArgs eArgs)
        {
            try
            {
                // Uses the same test as GetResource: there must be an active node and a selected
                // node. Otherwise the user gets the SelectFeat/MissingFeat warning from the
                // resource strings.
                if (InfragisticsTreeDataset.ActiveNode != null && InfragisticsTreeDataset.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsDatasetNode ipDatasetNode = null;
                    ReviewerInfragisticsSubtypeNode ipSubtypeNode = null;
                    ipDatasetNode = m_ipNode as ReviewerInfragisticsDatasetNode;
                    ipSubtypeNode = m_ipNode as ReviewerInfragisticsSubtypeNode;


                    // m_ipNode is neither a dataset node nor a subtype node, so there is no table
                    // to build a query against.
                    if (ipDatasetNode == null && ipSubtypeNode == null)
                    {
                        ResourceManager ipResourceManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

                        MessageBox.Show(ipResourceManager.GetString("SelectFeat"), ipResourceManager.GetString("MissingFeat"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {
                        // A subtype node queries its parent dataset. If that parent is not a
                        // dataset node, the click does nothing.
                        if (ipDatasetNode == null && ipSubtypeNode != null)
                        {
                            ipDatasetNode = ipSubtypeNode.Parent as ReviewerInfragisticsDatasetNode;
                            if (ipDatasetNode == null)
                            {
                                return;
                            }
                        }

                        IQueryBuilderDialog ipQueryBuilderDialog = new QueryBuilderDialog();
                        IDataset ipDataset = ipDatasetNode.Dataset;
                        if (ipDataset != null)
                        {
                            // Seeds the builder with the current clause so the user edits it
                            // instead of starting from empty.
                            string sClause = txtWhereClause.Text;
                            ipQueryBuilderDialog.WhereClause = sClause;

                            // Without an application, a failure with the parent form's handle as
                            // owner is retried with no owner window. With an application the
                            // failure is ignored, and WasCanceled below decides whether anything
                            // is written.
                            if (m_ipApp == null)
                            {
                                try
                                {
                                    ipQueryBuilderDialog.SelectRows(ipDataset as ITable, this.ParentForm.Handle);
                                }
                                catch (Exception)
                                {
                                    ipQueryBuilderDialog.SelectRows(ipDataset as ITable, IntPtr.Zero);
                                }
                            }
                            else
                            {
                                try
                                {
                                    ipQueryBuilderDialog.SelectRows(ipDataset as ITable, ParentForm.Handle);
                                }
                                catch (Exception)
                                {
                                }
                            }

                            // Only an accepted dialog replaces the clause; cancelling keeps the
                            // old text.
                            if (!ipQueryBuilderDialog.WasCanceled)
                            {
                                txtWhereClause.Text = ipQueryBuilderDialog.WhereClause;
                            }
                        }
                    }
                }
                else
                {
                    ResourceManager ipResourceManager = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

                    MessageBox.Show(ipResourceManager.GetString("SelectFeat"), ipResourceManager.GetString("MissingFeat"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            catch (Exception ipException)
            {
                // Errors from the dialog or the resource lookup go to the shared handler instead
                // of escaping the click.
                ExceptionHandler.HandleException("Data Reviewer", ipException);
            }
        }

        //Handler for the KeyDown Event on the tree view
        //because the tree view sits in a dropdown which requires the mouse to come up to select, we want to add keyboard support

        /// <summary>
        /// If the user presses the Enter key, then it selects the last selected node by emulating the event of the mouse doing
        /// so.  If the user presses the Escape key, then it closes the dropdown box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfragisticsTreeDataset_KeyDown(object sender, KeyEventArgs e)
        {
            //If the user selects the enter key, then treat it as if they clicked and selected an item
            if (e.KeyCode == Keys.Return)
            {
                // Enter raises the tree's Click event, so the keyboard has a way to confirm
                // besides the mouse.
                InvokeOnClick(InfragisticsTreeDataset, EventArgs.Empty);
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                UltraPopupControlContainer ipPopupContainer = null;
                // Escape finds the popup that hosts the tree and closes it. This runs the Closed
                // handler with whatever is currently selected.
                ipPopupContainer = UltraPopupControlContainer.FromControl(sender as Control);
                if (ipPopupContainer != null)
                {
                    ipPopupContainer.Close();
                }
                return;
            }

        }

        private void InfragisticsTreeDataset_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                UltraTree ipUltraTree = sender as UltraTree;
                // Hit-tests the click point to find the UI element under it and the node that
                // element belongs to.
                UIElement ipUIElement = ipUltraTree.UIElement.ElementFromPoint(new Point(e.X, e.Y));

                UltraTreeNode ipNode = ipUIElement != null ? ipUIElement.GetContext(typeof(UltraTreeNode)) as UltraTreeNode : null;
                UltraPopupControlContainer ipPopupContainer = UltraPopupControlContainer.FromControl(ipUltraTree);
                //Click on an item in the menu
                if (ipUIElement is NodeSelectableAreaUIElement || ipUIElement is NodeTextUIElement)
                {
                    // A click on a node's text or selectable area makes that node the only
                    // selection and the active node. The old m_ipNode is saved as the previous
                    // node so the Closed handler can detect a dataset change.
                    if (ipNode != null)
                    {
                        InfragisticsTreeDataset.SelectedNodes.Clear();//select one node, not many
                        ipNode.Selected = true;//This is very important in making the dataset appear in the text box
                        InfragisticsTreeDataset.ActiveNode = ipNode;
                        m_ipPreviousNode = m_ipNode;
                        m_ipNode = ipNode;
                    }
                    // With nothing selected the popup stays open, so the user can still choose.
                    if (ipUltraTree.SelectedNodes.Count == 0)
                    {
                        return;
                    }
                    if (ipPopupContainer != null)
                    {
                        // Closing the popup runs InfragisticsPopupContainerDataset_Closed, which
                        // writes the chosen name into the button.
                        ipPopupContainer.Close();
                    }
                }
                else if (ipUIElement is ExpansionIndicatorUIElement && ipNode != null && ipNode.IsRootLevelNode && ipNode.HasNodes)
                {
                    // Ctrl on a root node's expansion indicator spreads that node's Expanded
                    // state, as read at mouse-down, to the whole tree: expanded expands every
                    // node, otherwise every node collapses.
                    bool CtrlIsDown = (ModifierKeys & Keys.Control) == Keys.Control;
                    if (CtrlIsDown)
                    {
                        if (ipNode.Expanded)
                        {
                            InfragisticsTreeDataset.ExpandAll(ExpandAllType.Always);
                        }
                        else
                        {
                            InfragisticsTreeDataset.CollapseAll();
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                ExceptionHandler.HandleException("Data Reviewer", ee);
            }
        }

        private void InfragisticsTreeDataset_MouseLeave(object sender, EventArgs e)
        {
            // Hides the node tooltip once the pointer leaves the tree, so it does not linger over
            // the form.
            m_TreeNodeToolTip.Hide();
        }
        private void InfragisticsDropDownDataset_Click(object sender, EventArgs e)
        {
            // Clicking the button itself closes any open popup, which also runs the Closed
            // handler.
            InfragisticsPopupContainerDataset.Close();
        }

        private void InfragisticsDropDownDataset_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // The node tooltip is hidden first so only the button tooltip shows. With a
                // selection, the tooltip shows the Tag of the current dataset node or of the
                // subtype node itself; with none, nothing is shown.
                m_TreeNodeToolTip.Hide();
                if (InfragisticsTreeDataset.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsDatasetNode ipDatasetNode = m_ipNode as ReviewerInfragisticsDatasetNode;
                    ReviewerInfragisticsSubtypeNode ipSubtypeNode = m_ipNode as ReviewerInfragisticsSubtypeNode;
                    if (ipDatasetNode != null)
                    {
                        m_DropDownToolTip.ToolTipText = ipDatasetNode.Tag.ToString();
                    }
                    else if (ipSubtypeNode != null)
                    {
                        m_DropDownToolTip.ToolTipText = ipSubtypeNode.Tag.ToString();
                    }
                    m_DropDownToolTip.Show();
                }
            }
            catch (Exception ee)
            {
                ExceptionHandler.HandleException("Data Reviewer", ee);
            }

        }

        private void InfragisticsDropDownDataset_MouseLeave(object sender, EventArgs e)
        {
            m_DropDownToolTip.Hide();
        }


        private void InfragisticsTreeDataset_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Shows the Tag text of the node under the pointer. Points with no node, or a node
                // without a Tag, leave the tooltip as it is.
                UltraTreeNode ipNode = InfragisticsTreeDataset.GetNodeFromPoint(e.X, e.Y);
                if (ipNode != null && ipNode.Tag != null)
                {
                    string sOutputToolTip = ipNode.Tag.ToString();

                    m_TreeNodeToolTip.ToolTipText = sOutputToolTip;
                    m_TreeNodeToolTip.Show();
                }
            }
            catch (Exception ee)
            {
                ExceptionHandler.HandleException("Data Reviewer", ee);
            }

        }

        private void InfragisticsDropDownDataset_TextChanged(object sender, EventArgs e)
        {
            // Relays the button's text change to subscribers, with this control as the sender.
            if (RevDatasetControl_TextChanged != null)
            {
                RevDatasetControl_TextChanged(this, e);
            }
        }
        private void InfragisticsPopupContainerDataset_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ReviewerInfragisticsDatasetNode ipDatasetNode = m_ipNode as ReviewerInfragisticsDatasetNode;
            ReviewerInfragisticsSubtypeNode ipSubtypeNode = m_ipNode as ReviewerInfragisticsSubtypeNode;
            //way to collapse any displayed nodes when control is closed

            InfragisticsTreeDataset.CollapseAll();

            // Before the popup shows, the tree is collapsed and the current choice is found again
            // by dataset name, workspace location and subtype code. This makes the active node,
            // the selection and the expanded parent match m_ipNode.
            if (ipSubtypeNode != null)
            {
                ipDatasetNode = ipSubtypeNode.Parent as ReviewerInfragisticsDatasetNode;
                if (ipDatasetNode != null)
                {
                    SetSelectedInTree(this.InfragisticsTreeDataset, this.InfragisticsDropDownDataset, ipDatasetNode.Dataset.Name, ipDatasetNode.WorkspaceLocation, ipSubtypeNode.SubtypeCode);
                }
            }
            else if (ipDatasetNode != null)
            {
                SetSelectedInTree(this.InfragisticsTreeDataset, this.InfragisticsDropDownDataset, ipDatasetNode.Dataset.Name, ipDatasetNode.WorkspaceLocation, -1);
            }

            // The popup is a fixed 350 pixels high and as wide as the button.
            int iHeight = 350;
            InfragisticsTreeDataset.Size = new Size(InfragisticsDropDownDataset.Size.Width, iHeight);
            if (0 < InfragisticsTreeDataset.Nodes.Count)
            {
                Rectangle ipLastNodeBounds = InfragisticsTreeDataset.Nodes[InfragisticsTreeDataset.Nodes.Count - 1].Bounds;
                // Spread between the tops of the first and last root nodes, measured while
                // collapsed. Example: 30 nodes 18 pixels apart give 522, above 350, so a vertical
                // scrollbar is used and the active node is scrolled into view. Ten such nodes give
                // 162, so only a horizontal bar is set and the list starts at the top.
                int iMaxBottom = ipLastNodeBounds.Top - InfragisticsTreeDataset.Nodes[0].Bounds.Top;

                if (iMaxBottom > iHeight)
                {
                    InfragisticsTreeDataset.Scrollable = Scrollbar.Vertical;
                    InfragisticsTreeDataset.TopNode = InfragisticsTreeDataset.ActiveNode;
                    if (InfragisticsTreeDataset.ActiveNode != null)
                    {
                        InfragisticsTreeDataset.ActiveNode.BringIntoView();
                    }
                }
                else
                {
                    InfragisticsTreeDataset.Scrollable = Scrollbar.Horizontal;
                    InfragisticsTreeDataset.TopNode = null;
                }
            }
        }
        private void InfragisticsPopupContainerDataset_Opened(object sender, EventArgs e)
        {
            // Moves focus into the tree so that KeyDown receives Enter and Escape.
            if (InfragisticsTreeDataset.CanFocus)
            {
                InfragisticsTreeDataset.Focus();
            }
        }
        private void InfragisticsPopupContainerDataset_Closed(object sender, EventArgs eArgs)
        {
            try
            {
                // Collapsing on close means the next opening starts from a collapsed tree before
                // Opening expands the chosen subtype's parent.
                m_TreeNodeToolTip.Hide();
                InfragisticsTreeDataset.CollapseAll();
                if (InfragisticsTreeDataset.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsDatasetNode ipDatasetNode = m_ipNode as ReviewerInfragisticsDatasetNode;
                    ReviewerInfragisticsSubtypeNode ipSubtypeNode = m_ipNode as ReviewerInfragisticsSubtypeNode;


                    // The node chosen before this one, set by MouseDown. It is used only to tell
                    // whether the dataset has changed.
                    ReviewerInfragisticsDatasetNode ipDatasetNode2 = m_ipPreviousNode as ReviewerInfragisticsDatasetNode;
                    ReviewerInfragisticsSubtypeNode ipSubtypeNode2 = m_ipPreviousNode as ReviewerInfragisticsSubtypeNode;
                    string sName = "";


                    // A dataset node: the button shows its text and the subtype code resets to -1.
                    // The where clause is cleared only if the previous node's dataset, whether
                    // held directly or by a subtype's parent, is a different dataset.
                    if (ipDatasetNode != null)
                    {
                        sName = ipDatasetNode.Text;

                        // With no previous node, as on the first pick, the clause is kept.
                        if (null != ipDatasetNode2)
                        {
                            if (ipDatasetNode2.Dataset != ipDatasetNode.Dataset)
                            {
                                txtWhereClause.Text = "";
                            }
                        }
                        else if (null != (ipSubtypeNode2) && (ipSubtypeNode2.Parent is ReviewerInfragisticsDatasetNode) && (((ReviewerInfragisticsDatasetNode)ipSubtypeNode2.Parent).Dataset != (ipDatasetNode.Dataset)))
                        {
                            txtWhereClause.Text = "";
                        }

                        m_iSubtypeCode = -1;

                        m_DropDownToolTip.ToolTipText = ipDatasetNode.Tag.ToString();
                    }
                    else if (ipSubtypeNode != null)
                    {

                        // A subtype node is shown as "Dataset : Subtype" with the dataset's Tag as
                        // the tooltip, and its code is stored even if the parent is not a dataset
                        // node. Example: going from Roads to Roads : Paved keeps the clause, while
                        // going from Roads : Paved to Rivers : Wide clears it. If the parent is
                        // not a dataset node, the name stays empty.
                        ipDatasetNode = ipSubtypeNode.Parent as ReviewerInfragisticsDatasetNode;
                        m_iSubtypeCode = ipSubtypeNode.SubtypeCode;
                        if (ipDatasetNode != null)
                        {
                            sName = ipDatasetNode.Text + " : " + ipSubtypeNode.Text;

                            m_DropDownToolTip.ToolTipText = ipDatasetNode.Tag.ToString();

                            if (null != ipDatasetNode2)
                            {
                                if (ipDatasetNode2.Dataset != ipDatasetNode.Dataset)
                                {
                                    txtWhereClause.Text = "";
                                }
                            }
                            else if (null != (ipSubtypeNode2) && (ipSubtypeNode2.Parent is ReviewerInfragisticsDatasetNode) && (((ReviewerInfragisticsDatasetNode)ipSubtypeNode2.Parent).Dataset != (ipDatasetNode.Dataset)))
                            {
                                txtWhereClause.Text = "";
                            }
                        }
                    }

                    // The button gets the built name even when it is empty.
                    InfragisticsDropDownDataset.Text = sName;
                    // Moving the previous node up to the current one means a later close with no
                    // new click sees no dataset change.
                    m_ipPreviousNode = m_ipNode;
                }
            }

            catch (Exception ee)
            {
                ExceptionHandler.HandleException("Data Reviewer", ee);
            }

        }
        #endregion Event Handlers


        #region IRevResourceControl Members

        /// <summary>
        /// Initializes the resource control using the specified ArcMap application and resource control filter.
        /// </summary>
        public void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            // Annotation and dimension layers are loaded only when the filter allows them, and
            // standalone tables only for a StandaloneTableResourceControlFilter. With no filter,
            // only the first layer type is loaded.
            bool bAllowAnnotationFC = false;
            bool bAllowDimensionFC = false;
            bool bStandaloneFilter = false;
            try
            {
                if (ipResourceControlFilter != null)
                {
                    m_ipResourceControlFilter = ipResourceControlFilter;
                    if (m_ipResourceControlFilter is StandaloneTableResourceControlFilter)
                    {
                        bStandaloneFilter = true;
                        if (((m_ipResourceControlFilter as StandaloneTableResourceControlFilter)).AllowAnnotationFC) bAllowAnnotationFC = true;
                        if (((m_ipResourceControlFilter as StandaloneTableResourceControlFilter)).AllowDimensionFC) bAllowDimensionFC = true;
                    }
                    else
                    {
                        // Any other non-null filter is read as an AllTrueResourceControlFilter for
                        // the same two flags.
                        if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowAnnotationFC) bAllowAnnotationFC = true;
                        if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowDimensionFC) bAllowDimensionFC = true;
                    }

                }

                m_ipApp = ipApp;
                // Only a map document supplies datasets; for any other document the tree stays
                // empty.
                IMxDocument ipMxDoc = ipApp.Document as IMxDocument;
                if (ipMxDoc != null)
                {
                    IMap ipMap = ipMxDoc.FocusMap;
                    // Each call adds the layers that match one layer type UID from the focus map,
                    // so the order of these calls decides the order of the tree's root nodes.
                    LoadClasses(ipMap, "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}");

                    if (bAllowAnnotationFC)
                        LoadClasses(ipMap, "{5CEAE408-4C0A-437F-9DB3-054D83919850}");
                    if (bAllowDimensionFC)
                        LoadClasses(ipMap, "{0737082E-958E-11D4-80ED-00C04F601565}");


                    try
                    {
                        // Standalone tables become root dataset nodes only if they have an object
                        // ID field. They get no subtype children and are not passed through
                        // CanAdd.
                        if (bStandaloneFilter)
                        {
                            IStandaloneTableCollection ipStandaloneTableCollection = ipMap as IStandaloneTableCollection;
                            int iStandaloneTableCount = ipStandaloneTableCollection.StandaloneTableCount;

                            for (int iIndex = 0; iIndex < iStandaloneTableCount; iIndex++)
                            {
                                IStandaloneTable ipStandaloneTable = ipStandaloneTableCollection.get_StandaloneTable(iIndex);
                                ITable ipTable = ipStandaloneTable.Table;

                                IDataset ipDataset2 = ipTable as IDataset;

                                if (ipDataset2 != null && ipTable.HasOID)
                                {
                                    ReviewerInfragisticsDatasetNode ipRootNode = new ReviewerInfragisticsDatasetNode();
                                    ipRootNode.Dataset = ipDataset2;

                                    string sName = ipDataset2.Name;
                                    string sBranchName = "";

                                    // The version name is read only from a versioned workspace. If
                                    // reading it fails, the failure is logged and the label is
                                    // built without it.
                                    if (ipDataset2.Workspace != null && ipDataset2.Workspace is IVersionedWorkspace)
                                    {
                                        try
                                        {
                                            IVersionedWorkspace ipVWorkspace = ipDataset2.Workspace as IVersionedWorkspace;

                                            if (ipVWorkspace is IVersion)
                                            {
                                                sBranchName = (ipVWorkspace as IVersion).VersionName;
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.Log("Dataset Resource Control", "Unable to access workspace version information");
                                        }
                                    }
                                    // The Tag, used as the tooltip, joins the table name,
                                    // workspace name and version and skips empty parts. For
                                    // example, Parcels, gdb and Edits give "Parcels - gdb -
                                    // Edits".
                                    if (ipRootNode.WorkspaceName != "")
                                    {
                                        sName = sName + " - " + ipRootNode.WorkspaceName;
                                    }
                                    if (sBranchName != "")
                                    {
                                        sName = sName + " - " + sBranchName;
                                    }
                                    ipRootNode.Tag = sName;
                                    InfragisticsTreeDataset.Nodes.Add(ipRootNode);
                                    ipRootNode.RefreshNode();
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

            }
            catch (Exception ee)
            {
                // A failure in the filter or document handling is logged, and the tree keeps
                // whatever was added before it.
                ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.LogException("Unable to initialize RevDatasetControl", ee);
            }
        }

        /// <summary>
        /// Sets the specified resource and updates component UI.
        /// </summary>
        public void SetResource(IRevResource ipRevResource)
        {
            // A null resource leaves the whole UI untouched.
            if (ipRevResource == null)
                return;
            IRevResourceName ipRevResourceName = ipRevResource as IRevResourceName;
            string sResourceName = ipRevResourceName.Name;

            string sResourceLocation = "";
            string sFCName = "";
            string sQuery = "";


            int iFCSubType = -1;
            try
            {
                // Sets the dataset label from the RevDatasetControlGroupCaptionFCwSub resource
                // string.
                lblDataset.Text = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCwSub;

                try
                {
                    IRevResourceContainer ipRevResourceContainer = ipRevResource as IRevResourceContainer;
                    if (ipRevResourceContainer != null && ipRevResourceContainer.CurrentFilterSet != null)
                    {
                        IRevResourceFilterSet ipFilterSet = ipRevResourceContainer.CurrentFilterSet;
                        // Walks the current filter set from its start. A subtype filter gives the
                        // subtype code, a query set filter gives the where clause of its first
                        // query filter, and a full database filter ticks the check box. When a
                        // kind appears more than once, the last one wins.
                        ipFilterSet.Reset();
                        IRevResourceFilter ipFilter = ipFilterSet.Next();
                        while (ipFilter != null)
                        {
                            if (ipFilter is IRevSubtypeFilter)
                            {
                                iFCSubType = (ipFilter as IRevSubtypeFilter).GetSubtypeCode();
                            }
                            else if (ipFilter is IRevQuerySetFilter)
                            {
                                IQueryFilter ipQueryFilter = (ipFilter as IRevQuerySetFilter).GetQueryFilter(0);
                                sQuery = ipQueryFilter.WhereClause;
                            }
                            else if (ipFilter is IRevFullDatabaseFilter)
                            {
                                // The box is only ticked here, never cleared, so a checked state
                                // from earlier survives a resource without this filter.
                                chkFullDatabase.Checked = true;
                            }
                            ipFilter = ipFilterSet.Next();
                        }
                    }
                }
                catch (Exception)
                {
                    // A failure while reading filters is logged, and the method goes on with
                    // whatever was read before it.
                    ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.Log("Unable to set filtersets to Reviewer Check Form");
                }


                if (ipRevResourceName != null)
                {
                    sFCName = ipRevResourceName.Name;
                    sResourceLocation = ipRevResourceName.Location;
                }


                // An empty query leaves the existing where clause text unchanged.
                if (sQuery != "")
                {
                    txtWhereClause.Text = sQuery;
                }


                // A selection is attempted only when both name and location are known; -1 selects
                // the whole dataset. If no node matches, for example because the layer is not in
                // the map, SetSelectedInTree returns false and the tree stays as it was.
                if (sFCName != "" && sResourceLocation != "")
                {
                    SetSelectedInTree(this.InfragisticsTreeDataset, this.InfragisticsDropDownDataset, sFCName, sResourceLocation, iFCSubType);
                }
            }
            catch (Exception ee)
            {
                ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.LogException(ee);
            }

        }

        /// <summary>
        /// Returns a resource based on the data in the components UI.
        /// </summary>
        public IRevResource GetResource()
        {
            IRevResource ipRevResource = null;
            IRevResourceFilterSet ipRevResourceFilterSet = null;

            IRevQuerySetFilter ipRevQuerySetFilterWhere = null;
            IRevFullDatabaseFilter ipRevFullDatabaseFilter = null;
            IRevSubtypeFilter ipRevFCSubtypeFilter = null;
            try
            {
                // Without an active, selected node, no resource or filters are built and null is
                // returned.
                if (InfragisticsTreeDataset.ActiveNode != null && InfragisticsTreeDataset.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsDatasetNode ipDatasetNode = null;
                    ReviewerInfragisticsSubtypeNode ipSubtypeNode = null;

                    ipDatasetNode = m_ipNode as ReviewerInfragisticsDatasetNode;
                    ipSubtypeNode = m_ipNode as ReviewerInfragisticsSubtypeNode;

                    // A subtype node builds a subtype filter against its parent dataset's table,
                    // then carries on as that parent dataset.
                    if (ipSubtypeNode != null)
                    {
                        ipDatasetNode = ipSubtypeNode.Parent as ReviewerInfragisticsDatasetNode;


                        int iSubtypeCode = ipSubtypeNode.SubtypeCode;
                        ipRevFCSubtypeFilter = new RevSubtypeFilterClass();
                        ipRevFCSubtypeFilter.SetUpFilter(ipDatasetNode.Dataset as ITable, iSubtypeCode);
                    }


                    if (ipDatasetNode != null && ipDatasetNode.Dataset != null)
                    {
                        // m_eResourceType picks the resource class. For kinds not listed here, the
                        // resource stays null.
                        if (m_eResourceType == reviewerResourceType.ReviewerFeatureClassResource)
                        {
                            IFeatureClass ipFC = ipDatasetNode.Dataset as IFeatureClass;
                            ipRevResource = new RevFeatureClassResourceClass();
                            ipRevResource.Resource = ipFC;
                        }
                        else if (m_eResourceType == reviewerResourceType.ReviewerTableResource)
                        {
                            ITable ipTable = ipDatasetNode.Dataset as ITable;
                            ipRevResource = new RevTableResourceClass();
                            ipRevResource.Resource = ipTable;
                        }
                        else if (m_eResourceType == reviewerResourceType.ReviewerFdoResource)
                        {
                            IFeatureClass ipFC = ipDatasetNode.Dataset as IFeatureClass;
                            ipRevResource = new RevFCWithTopoResourceClass();
                            ipRevResource.Resource = ipFC;
                        }
                    }

                    // A non-empty where clause becomes a SQL query filter holding one query
                    // filter, tied to the dataset's table.
                    if (txtWhereClause.Text != "")
                    {
                        ipRevQuerySetFilterWhere = new RevSQLQueryFilterClass();
                        IQueryFilter ipQueryFilter = new QueryFilterClass();
                        ipQueryFilter.WhereClause = txtWhereClause.Text;
                        ipRevQuerySetFilterWhere.AppendQueryFilter(ipQueryFilter);
                        (ipRevQuerySetFilterWhere as IRevTableBasedFilter).AssociatedResourceTable = ipDatasetNode.Dataset as ITable;
                    }
                    // The full database flag becomes a filter tied to the same table.
                    if (chkFullDatabase.Checked)
                    {
                        ipRevFullDatabaseFilter = new RevFullDatabaseFilterClass();
                        (ipRevFullDatabaseFilter as IRevTableBasedFilter).AssociatedResourceTable = ipDatasetNode.Dataset as ITable;
                    }


                    // A filter set is created only if at least one filter exists. Filters are
                    // appended in the order where clause, subtype, full database.
                    if (ipRevFullDatabaseFilter != null || ipRevQuerySetFilterWhere != null || ipRevFCSubtypeFilter != null)
                    {
                        ipRevResourceFilterSet = new RevResourceFilterSetClass();
                    }

                    if (ipRevQuerySetFilterWhere != null)
                    {
                        ipRevResourceFilterSet.AppendFilter(ipRevQuerySetFilterWhere as IRevResourceFilter);
                    }

                    if (ipRevFCSubtypeFilter != null)
                    {
                        ipRevResourceFilterSet.AppendFilter(ipRevFCSubtypeFilter as IRevResourceFilter);
                    }
                    if (ipRevFullDatabaseFilter != null)
                    {
                        ipRevResourceFilterSet.AppendFilter(ipRevFullDatabaseFilter as IRevResourceFilter);
                    }

                    try
                    {
                        // Attaching the filter set can fail. The resource is still returned; if it
                        // holds a dataset, a plain log line is written, otherwise the exception
                        // itself is logged.
                        if (ipRevResourceFilterSet != null)
                        {
                            (ipRevResource as IRevResourceContainer).AddFilterSet(ipRevResourceFilterSet);
                        }
                    }
                    catch (Exception e)
                    {
                        if (ipRevResource.Resource != null)
                        {
                            ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.Log("Unable to add filterset. Only resources have been set.");
                        }
                        else
                        {
                            ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.LogException(e);
                        }
                    }
                }
            }
            catch (Exception)
            {

                // Any other failure discards every filter. A new, empty
                // RevFeatureClassResourceClass, RevFCWithTopoResourceClass or
                // RevResourceGeoNetworkClass is returned for those three kinds; for other kinds,
                // whatever was built so far is returned, possibly null.
                ipRevQuerySetFilterWhere = null;
                ipRevFullDatabaseFilter = null;
                ipRevFCSubtypeFilter = null;
                ipRevResourceFilterSet = null;

                if (m_eResourceType == reviewerResourceType.ReviewerFeatureClassResource)
                {
                    ipRevResource = new RevFeatureClassResourceClass();
                }
                else if (m_eResourceType == reviewerResourceType.ReviewerFdoResource)
                {
                    ipRevResource = new RevFCWithTopoResourceClass();
                }
                else if (m_eResourceType == reviewerResourceType.ReviewerGeoDatabaseResource)
                {
                    ipRevResource = new RevResourceGeoNetworkClass();
                }
            }
            return ipRevResource;
        }

        public void RetrieveNode1Names(ref string sNode, ref string sSubtypeNode)
        {
            // Delegates to Utilities.RetrieveNodeNames, passing the current node and the tree.
            Utilities.RetrieveNodeNames(ref sNode, ref sSubtypeNode, m_ipNode, InfragisticsTreeDataset);
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Sets the selected dataset given a dataset node name and workspace location
        /// </summary>
        /// <param name="tree">Ultra tree</param>
        /// <param name="button">Ultra drop down button</param>
        /// <param name="fcName">name of dataset node</param>
        /// <param name="WSLocation">workspace location</param>
        /// <param name="fcSubtype">subtype</param>
        /// <returns></returns>
        public bool SetSelectedInTree(UltraTree tree, UltraDropDownButton button, string fcName, string WSLocation, int fcSubtype)
        {
            try
            {
                // Scans the root nodes in order and returns false at the first one that is not a
                // dataset node.
                for (int i = 0; i < tree.Nodes.Count; i++)
                {
                    ReviewerInfragisticsDatasetNode ipRootNode = tree.Nodes[i] as ReviewerInfragisticsDatasetNode;
                    if (ipRootNode == null) { return false; }
                    // Matches through the dataset node's Equals overload that takes a name and a
                    // workspace location.
                    if (ipRootNode.Equals(fcName, WSLocation))
                    {
                        int iSubtypeNodesCount = ipRootNode.Nodes.Count;
                        // A subtype request fails on a dataset that has no subtype children.
                        if (iSubtypeNodesCount == 0 && fcSubtype != -1)
                        {
                            return false;
                        }
                        // -1 selects the dataset node itself, writes its text to the button and
                        // resets m_iSubtypeCode. Only m_ipNode changes here; m_ipPreviousNode
                        // keeps its value.
                        if (fcSubtype == -1)//the the whole FC
                        {
                            tree.ActiveNode = ipRootNode;
                            if (m_ipNode != ipRootNode)
                            {
                                m_ipNode = ipRootNode;
                            }
                            ipRootNode.Selected = true;
                            button.Text = ipRootNode.Text;
                            m_iSubtypeCode = -1;
                            return true;
                        }
                        else if (iSubtypeNodesCount > 0 && fcSubtype != -1)
                        {
                            // The code is stored before the search, so it stays set even when no
                            // child matches and false is returned. A non-subtype child also ends
                            // the search with false.
                            m_iSubtypeCode = fcSubtype;
                            for (int j = 0; j < iSubtypeNodesCount; j++)
                            {
                                ReviewerInfragisticsSubtypeNode ipSubtypeNode = ipRootNode.Nodes[j] as ReviewerInfragisticsSubtypeNode;
                                if (ipSubtypeNode == null) { return false; }
                                // The matching subtype becomes the active, selected and expanded
                                // node, its parent is expanded, and the button shows "Dataset :
                                // Subtype".
                                if (fcSubtype == ipSubtypeNode.SubtypeCode)
                                {
                                    tree.ActiveNode = ipSubtypeNode;
                                    if (m_ipNode != ipSubtypeNode)
                                    {
                                        m_ipNode = ipSubtypeNode;
                                    }

                                    tree.ActiveNode.Selected = true;
                                    tree.ActiveNode.Expanded = true;

                                    if (tree.ActiveNode.Parent != null)
                                    {
                                        tree.ActiveNode.Parent.Expanded = true;
                                    }
                                    string sName = ipRootNode.Text + " : " + ipSubtypeNode.Text;
                                    button.Text = sName;
                                    return true;
                                }
                            }
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are handled here, and the method falls through to return false.
                ExceptionHandler.HandleException("Unable to set a selected node", e);

            }
            return false;
        }

        /// <summary>
        /// Loads the classes to make selection from.
        /// </summary>
        private void LoadClasses(IMap ipMap, string layerUID)
        {
            // The whole layer walk is inside one try, and failures are swallowed. A layer that
            // throws stops the walk, so later layers are not added.
            try
            {
                //this is a structure to hold the datasets that are added so that if a dataset is added
                //multiple times, only add it once.
                List<string> lDatasetsAdded = new List<string>();

                // The UID decides which layer type get_Layers returns; true asks for layers nested
                // in group layers as well.
                UIDClass manualUID = new UIDClass();
                manualUID.Value = layerUID;

                //get all of the layers with a specific UID from the map
                IEnumLayer ipEnumLayer = ipMap.get_Layers(manualUID, true);

                //for each layer...
                ILayer ipLayer = ipEnumLayer.Next();
                while (ipLayer != null)
                {
                    // Only feature layers that have a feature class are considered; other layers
                    // are skipped.
                    IFeatureLayer ipFeatureLayer = ipLayer as IFeatureLayer;

                    //if there is a feature class associated with the layer..
                    if (ipFeatureLayer != null && ipFeatureLayer.FeatureClass != null)
                    {
                        IFeatureClass ipFC = ipFeatureLayer.FeatureClass;
                        IDataset ipDataset2 = ipFC as IDataset;

                        // The key for removing duplicates is the dataset name plus the workspace
                        // connection string. A class shown by two layers appears once, while
                        // same-named classes from different workspaces both appear.
                        string sFullName = ipDataset2.Name + " " + ((ipDataset2.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString;

                        //if the dataset has not been added and the filter allows for it to show up then add it
                        if (ipDataset2 != null && !lDatasetsAdded.Contains(sFullName) && (this.m_ipResourceControlFilter == null || this.m_ipResourceControlFilter.CanAdd(ipDataset2)))
                        {
                            //add the layer to the lists of layers already added
                            lDatasetsAdded.Add(sFullName);

                            //instantiate a new UltraTreeNode
                            string sResourceName = ipDataset2.Name;

                            ReviewerInfragisticsDatasetNode ipRootNode = new ReviewerInfragisticsDatasetNode();
                            ipRootNode.Dataset = ipDataset2;

                            string sName = ipDataset2.Name;

                            string sBranchName = "";

                            if (ipDataset2.Workspace != null && ipDataset2.Workspace is IVersionedWorkspace)
                            {
                                try
                                {
                                    IVersionedWorkspace ipVWorkspace = ipDataset2.Workspace as IVersionedWorkspace;

                                    if (ipVWorkspace is IVersion)
                                    {
                                        sBranchName = (ipVWorkspace as IVersion).VersionName;
                                    }
                                }
                                catch (Exception)
                                {
                                    ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.Log("Dataset Resource Control", "Unable to access workspace version information");
                                }
                            }
                            if (ipRootNode.WorkspaceName != "")
                            {
                                sName = sName + " - " + ipRootNode.WorkspaceName;
                            }
                            if (sBranchName != "")
                            {
                                sName = sName + " - " + sBranchName;
                            }
                            ipRootNode.Tag = sName;
                            // Turns off the tree's own node tips, because MouseMove shows the Tag
                            // through m_TreeNodeToolTip instead.
                            ipRootNode.Override.TipStyleNode = TipStyleNode.Hide;//noone wants this, supress the tooltip popups from UltraTree

                            InfragisticsTreeDataset.Nodes.Add(ipRootNode);//add it to the control
                            ipRootNode.RefreshNode();//just in case


                            // Subtype children are added unless a standalone table filter sets
                            // IncludeSubtype to false.
                            bool bIncludeSubtype = true;
                            if (m_ipResourceControlFilter is StandaloneTableResourceControlFilter)
                            {
                                bIncludeSubtype = (m_ipResourceControlFilter as StandaloneTableResourceControlFilter).IncludeSubtype;

                            }
                            if (bIncludeSubtype)
                            {
                                ISubtypes ipSubtypes = ipFC as ISubtypes;
                                if (ipSubtypes != null)
                                {
                                    //Get the name of the subtypeField and instantiate a boolean 
                                    string sSubtypeField = ipSubtypes.SubtypeFieldName;
                                    bool bHasSubtypes = ipSubtypes.HasSubtype;
                                    IEnumSubtype ipEnumSubtype = null;
                                    string sSubtypeName = "";
                                    int iSubtypeCode = 0;

                                    //if there are subtypes
                                    if (bHasSubtypes)
                                    {
                                        //for each subtype find the next one...
                                        ipEnumSubtype = ipSubtypes.Subtypes;
                                        // Next returns a subtype name and sets its code. The loop
                                        // ends at an empty name, and a null name from later calls
                                        // is treated as empty.
                                        sSubtypeName = ipEnumSubtype.Next(out iSubtypeCode);
                                        while (sSubtypeName.Length != 0)
                                        {
                                            //instantiate a new UltraTreeNode
                                            ReviewerInfragisticsSubtypeNode ipSubtypeNode = new ReviewerInfragisticsSubtypeNode();
                                            ipSubtypeNode.SubtypeName = sSubtypeName;
                                            ipSubtypeNode.SubtypeCode = iSubtypeCode;
                                            ipSubtypeNode.SubtypeFieldName = sSubtypeField;

                                            // The subtype tooltip joins dataset name, subtype
                                            // name, workspace name and version, skipping empty
                                            // parts. For example, Roads, Paved, gdb and Edits give
                                            // "Roads - Paved - gdb - Edits".
                                            string sOutputTipText = "";
                                            if (ipRootNode.Dataset.Name != "")
                                            {
                                                sOutputTipText = ipRootNode.Dataset.Name;
                                            }
                                            if (sSubtypeName != "")
                                            {
                                                sOutputTipText = sOutputTipText + " - " + sSubtypeName;
                                            }
                                            if (ipRootNode.WorkspaceName != "")
                                            {
                                                sOutputTipText = sOutputTipText + " - " + ipRootNode.WorkspaceName;
                                            }
                                            if (sBranchName != "")
                                            {
                                                sOutputTipText = sOutputTipText + " - " + sBranchName;
                                            }

                                            ipSubtypeNode.Tag = sOutputTipText;
                                            ipSubtypeNode.Override.TipStyleNode = TipStyleNode.Hide;//noone wants this, supress the tooltip popups from UltraTree

                                            ipRootNode.Nodes.Add(ipSubtypeNode);
                                            ipRootNode.RefreshNode();

                                            sSubtypeName = ipEnumSubtype.Next(out iSubtypeCode);
                                            if (sSubtypeName == null)
                                                sSubtypeName = "";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    ipLayer = ipEnumLayer.Next();
                }//while
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout. The button's PopupItemProvider is the popup container, whose
        /// PopupControl is the tree. Every tree, button and popup handler above is attached here,
        /// and the where clause box is made read-only here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevDatasetControl));
            this.grpDataset = new System.Windows.Forms.GroupBox();
            this.txtWhereClause = new System.Windows.Forms.TextBox();
            this.InfragisticsTreeDataset = new Infragistics.Win.UltraWinTree.UltraTree();
            this.chkFullDatabase = new System.Windows.Forms.CheckBox();
            this.lblWhereClause = new System.Windows.Forms.Label();
            this.btnSQL = new System.Windows.Forms.Button();
            this.lblDataset = new System.Windows.Forms.Label();
            this.InfragisticsDropDownDataset = new Infragistics.Win.Misc.UltraDropDownButton();
            this.InfragisticsPopupContainerDataset = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.grpDataset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDataset
            // 
            resources.ApplyResources(this.grpDataset, "grpDataset");
            this.grpDataset.Controls.Add(this.txtWhereClause);
            this.grpDataset.Controls.Add(this.InfragisticsTreeDataset);
            this.grpDataset.Controls.Add(this.chkFullDatabase);
            this.grpDataset.Controls.Add(this.lblWhereClause);
            this.grpDataset.Controls.Add(this.btnSQL);
            this.grpDataset.Controls.Add(this.lblDataset);
            this.grpDataset.Controls.Add(this.InfragisticsDropDownDataset);
            this.grpDataset.Name = "grpDataset";
            this.grpDataset.TabStop = false;
            // 
            // txtWhereClause
            // 
            resources.ApplyResources(this.txtWhereClause, "txtWhereClause");
            this.txtWhereClause.Name = "txtWhereClause";
            this.txtWhereClause.ReadOnly = true;
            // 
            // InfragisticsTreeDataset
            // 
            resources.ApplyResources(this.InfragisticsTreeDataset, "InfragisticsTreeDataset");
            this.InfragisticsTreeDataset.Name = "InfragisticsTreeDataset";
            this.InfragisticsTreeDataset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsTreeDataset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfragisticsTreeDataset_KeyDown);
            this.InfragisticsTreeDataset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeDataset_MouseDown);
            this.InfragisticsTreeDataset.MouseLeave += new System.EventHandler(this.InfragisticsTreeDataset_MouseLeave);
            this.InfragisticsTreeDataset.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeDataset_MouseMove);
            // 
            // chkFullDatabase
            // 
            resources.ApplyResources(this.chkFullDatabase, "chkFullDatabase");
            this.chkFullDatabase.Name = "chkFullDatabase";
            // 
            // lblWhereClause
            // 
            resources.ApplyResources(this.lblWhereClause, "lblWhereClause");
            this.lblWhereClause.Name = "lblWhereClause";
            // 
            // btnSQL
            // 
            resources.ApplyResources(this.btnSQL, "btnSQL");
            this.btnSQL.Name = "btnSQL";
            this.btnSQL.Click += new System.EventHandler(this.btnSQL_Click);
            // 
            // lblDataset
            // 
            resources.ApplyResources(this.lblDataset, "lblDataset");
            this.lblDataset.Name = "lblDataset";
            // 
            // InfragisticsDropDownDataset
            // 
            resources.ApplyResources(this.InfragisticsDropDownDataset, "InfragisticsDropDownDataset");
            this.InfragisticsDropDownDataset.Name = "InfragisticsDropDownDataset";
            this.InfragisticsDropDownDataset.PopupItemKey = "InfragisticsTreeDataset";
            this.InfragisticsDropDownDataset.PopupItemProvider = this.InfragisticsPopupContainerDataset;
            this.InfragisticsDropDownDataset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsDropDownDataset.WrapText = false;
            this.InfragisticsDropDownDataset.TextChanged += new System.EventHandler(this.InfragisticsDropDownDataset_TextChanged);
            this.InfragisticsDropDownDataset.Click += new System.EventHandler(this.InfragisticsDropDownDataset_Click);
            this.InfragisticsDropDownDataset.MouseLeave += new System.EventHandler(this.InfragisticsDropDownDataset_MouseLeave);
            this.InfragisticsDropDownDataset.MouseHover += new System.EventHandler(this.InfragisticsDropDownDataset_MouseHover);
            // 
            // InfragisticsPopupContainerDataset
            // 
            this.InfragisticsPopupContainerDataset.PopupControl = this.InfragisticsTreeDataset;
            this.InfragisticsPopupContainerDataset.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.InfragisticsPopupContainerDataset.Opening += new System.ComponentModel.CancelEventHandler(this.InfragisticsPopupContainerDataset_Opening);
            this.InfragisticsPopupContainerDataset.Opened += new System.EventHandler(this.InfragisticsPopupContainerDataset_Opened);
            this.InfragisticsPopupContainerDataset.Closed += new System.EventHandler(this.InfragisticsPopupContainerDataset_Closed);
            // 
            // RevDatasetControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpDataset);
            this.Name = "RevDatasetControl";
            this.grpDataset.ResumeLayout(false);
            this.grpDataset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeDataset)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
