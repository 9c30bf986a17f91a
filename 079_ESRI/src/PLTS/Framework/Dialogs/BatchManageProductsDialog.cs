/*
 * Lets the user pick a product series in a navigation tree, lists that series' related products as
 * check boxes, and runs one batch production command on the checked, enabled products. Initialize
 * supplies the product library and positions the tree. After that, selecting a node or changing
 * the action combo rebuilds the product list through ListAvailableProductsByStatus, which enables
 * products according to their MXD status and sorts them. OK gathers the checked, enabled products,
 * builds the command matching the combo index, runs it and closes unless the user cancelled it.
 * Closing detaches the tree's select handler and forces a garbage collection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.SystemUI;
using Infragistics.Win.UltraWinTree;


namespace ESRI.PLTS.Framework.Dialogs
{
    /// <summary>
    /// Exposed to COM with a fixed GUID and no generated class interface, so COM callers reach it
    /// only through the interfaces it implements, such as IPCatDialog.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    Guid("656E3092-B676-4d9d-8BBB-653FF473849F")]
    public class BatchManageProductsDialog : BaseDialog, IPCatDialog
    {
        /// <summary>
        /// IsActionValid reads the combo's SelectedIndex as one of these values: 1 is check out, 2
        /// is undo check out and 3 is get local copy.
        /// </summary>
        private enum productionActionType
        {
            productionCheckin = 0,
            productionCheckout,
            productionUndoCheckout,
            productionGetLocalCopy
        }
        private Label m_oLabelSelectedProducts;
        private Label m_oLabelAction;
        private ComboBox m_oComboBoxAction;
        private Button m_oButtonOK;
        private Button m_oButtonCancel;
        private GroupBox m_oGroupBox;

        /// <summary>
        /// Set by Initialize; used to build product nodes, handed to the command on OK, and queried
        /// for the administrator flag in IsActionValid.
        /// </summary>
        private IProductLibrary m_ipProductLibrary;
        private PNTreeViewControl m_oPNTreeView;
        private Infragistics.Win.UltraWinTree.UltraTree m_oTreeViewSelectedProducts;
        /// <summary>
        /// Starts as the entry passed to Initialize and is replaced by the entry of each node the
        /// user selects in the navigation tree.
        /// </summary>
        private IPCatEntry m_ipCurrentPCatEntry;

        private Label m_oLabelAvailableProducts;
        private SplitContainer splitContainer1;

        //Singnal the event
        private AfterNodeSelectEventHandler m_oAfterNodeSelectEventHandler;

        #region Constructors

        public BatchManageProductsDialog()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            // Setting the index raises SelectedIndexChanged, but ListAvailableProductsByStatus
            // returns at once while no series node is selected, so the product list stays empty
            // here.
            m_oComboBoxAction.SelectedIndex = 0;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Call this before showing the dialog: the tree is set up at series level and opened at
        /// the given entry, and the library stored here is needed by every later product and
        /// command call.
        /// </summary>
        public void Initialize(IProductLibrary ipProductLibrary, IPCatEntry ipEntry)
        {
            try
            {
                m_ipProductLibrary = ipProductLibrary;
                m_ipCurrentPCatEntry = ipEntry;

                m_oPNTreeView.Initialize(ESRI.Production.Engine.pcatEntryLevel.pcatLevelSeries, m_ipProductLibrary); //pcatLevelSeries = 3
                m_oPNTreeView.NavigateTo(m_ipCurrentPCatEntry, false);

                // At this point the list is normally still empty, so OK starts disabled. It is
                // updated again whenever the product list is rebuilt.
                m_oButtonOK.Enabled = m_oTreeViewSelectedProducts.Nodes.Count > 0;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchManageProductsDialog));
            Infragistics.Win.UltraWinTree.Override _PNTreeViewOverrideLocal = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.Override _TreeViewOverrideLocal = new Infragistics.Win.UltraWinTree.Override();
            this.m_oGroupBox = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.m_oPNTreeView = new PNTreeViewControl();
            this.m_oLabelAvailableProducts = new System.Windows.Forms.Label();
            this.m_oTreeViewSelectedProducts = new Infragistics.Win.UltraWinTree.UltraTree();
            this.m_oLabelSelectedProducts = new System.Windows.Forms.Label();
            this.m_oComboBoxAction = new System.Windows.Forms.ComboBox();
            this.m_oLabelAction = new System.Windows.Forms.Label();
            this.m_oButtonOK = new System.Windows.Forms.Button();
            this.m_oButtonCancel = new System.Windows.Forms.Button();
            this.m_oAfterNodeSelectEventHandler = new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.m_oPNTreeView_AfterSelect);
            this.m_oGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oPNTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_oTreeViewSelectedProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // m_oGroupBox
            // 
            this.m_oGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(this.m_oGroupBox, "m_oGroupBox");
            this.m_oGroupBox.Controls.Add(this.splitContainer1);
            this.m_oGroupBox.Name = "m_oGroupBox";
            this.m_oGroupBox.TabStop = false;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.m_oPNTreeView);
            this.splitContainer1.Panel1.Controls.Add(this.m_oLabelAvailableProducts);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.m_oTreeViewSelectedProducts);
            this.splitContainer1.Panel2.Controls.Add(this.m_oLabelSelectedProducts);
            this.splitContainer1.Panel2.Controls.Add(this.m_oComboBoxAction);
            this.splitContainer1.Panel2.Controls.Add(this.m_oLabelAction);
            // 
            // m_oPNTreeView
            // 
            resources.ApplyResources(this.m_oPNTreeView, "m_oPNTreeView");
            this.m_oPNTreeView.Ascending = true;
            this.m_oPNTreeView.AutoCheck = false;
            this.m_oPNTreeView.AutoExpand = false;
            this.m_oPNTreeView.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_oPNTreeView.Document = null;
            this.m_oPNTreeView.Name = "m_oPNTreeView";
            this.m_oPNTreeView.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Dotted;
            _PNTreeViewOverrideLocal.NodeDoubleClickAction = Infragistics.Win.UltraWinTree.NodeDoubleClickAction.ToggleExpansion;
            this.m_oPNTreeView.Override = _PNTreeViewOverrideLocal;
            this.m_oPNTreeView.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.OnlyOne;
            this.m_oPNTreeView.UseCustomMenu = false;
            this.m_oPNTreeView.AfterSelect += this.m_oAfterNodeSelectEventHandler;
            // 
            // m_oLabelAvailableProducts
            // 
            resources.ApplyResources(this.m_oLabelAvailableProducts, "m_oLabelAvailableProducts");
            this.m_oLabelAvailableProducts.Name = "m_oLabelAvailableProducts";
            // 
            // m_oTreeViewSelectedProducts
            // 
            this.m_oTreeViewSelectedProducts.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(this.m_oTreeViewSelectedProducts, "m_oTreeViewSelectedProducts");
            this.m_oTreeViewSelectedProducts.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.m_oTreeViewSelectedProducts.Name = "m_oTreeViewSelectedProducts";
            this.m_oTreeViewSelectedProducts.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Dotted;
            _TreeViewOverrideLocal.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.m_oTreeViewSelectedProducts.Override = _TreeViewOverrideLocal;
            this.m_oTreeViewSelectedProducts.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.OnlyOne;
            // 
            // m_oLabelSelectedProducts
            // 
            resources.ApplyResources(this.m_oLabelSelectedProducts, "m_oLabelSelectedProducts");
            this.m_oLabelSelectedProducts.Name = "m_oLabelSelectedProducts";
            // 
            // m_oComboBoxAction
            // 
            resources.ApplyResources(this.m_oComboBoxAction, "m_oComboBoxAction");
            this.m_oComboBoxAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_oComboBoxAction.FormattingEnabled = true;
            this.m_oComboBoxAction.Items.AddRange(new object[] {
            resources.GetString("m_oComboBoxAction.Items"),
            resources.GetString("m_oComboBoxAction.Items1"),
            resources.GetString("m_oComboBoxAction.Items2"),
            resources.GetString("m_oComboBoxAction.Items3")});
            this.m_oComboBoxAction.Name = "m_oComboBoxAction";
            this.m_oComboBoxAction.SelectedIndexChanged += new System.EventHandler(this.m_oComboBoxAction_SelectedIndexChanged);
            // 
            // m_oLabelAction
            // 
            resources.ApplyResources(this.m_oLabelAction, "m_oLabelAction");
            this.m_oLabelAction.Name = "m_oLabelAction";
            // 
            // m_oButtonOK
            // 
            resources.ApplyResources(this.m_oButtonOK, "m_oButtonOK");
            this.m_oButtonOK.Name = "m_oButtonOK";
            this.m_oButtonOK.UseVisualStyleBackColor = true;
            this.m_oButtonOK.Click += new System.EventHandler(this.m_oButtonOK_Click);
            // 
            // m_oButtonCancel
            // 
            this.m_oButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(this.m_oButtonCancel, "m_oButtonCancel");
            this.m_oButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_oButtonCancel.Name = "m_oButtonCancel";
            this.m_oButtonCancel.UseVisualStyleBackColor = true;
            this.m_oButtonCancel.Click += new System.EventHandler(this.m_oButtonCancel_Click);
            // 
            // BatchManageProductsDialog
            // 
            this.AcceptButton = this.m_oButtonOK;
            this.CancelButton = this.m_oButtonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_oButtonCancel);
            this.Controls.Add(this.m_oButtonOK);
            this.Controls.Add(this.m_oGroupBox);
            this.DialogText = "Batch Manage Products";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchManageProductsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchManageProductsDialog_FormClosing);
            this.m_oGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oPNTreeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_oTreeViewSelectedProducts)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Private Methods

        #region Even Handlers
        /// <summary>
        /// Only nodes that are both checked and enabled are sent, so a checked product greyed out
        /// for the chosen action is skipped. Example: nodes A (checked, enabled), B (checked,
        /// disabled) and C (unchecked) send only A.
        /// </summary>
        private void m_oButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                IPCatProductCollection ipProducts = new PCatProductCollectionClass();
                // After the loop this holds the last product added, and it is the single product
                // passed to IPNProductNodeMenuCommand.Initialize, while the whole collection goes
                // to InitializeBatchCommand.
                IPCatProduct ipDataProduct = null;

                TreeNodesCollection nodes = m_oTreeViewSelectedProducts.Nodes;
                foreach (UltraTreeNode node in nodes)
                {
                    if (node.Enabled && node.CheckedState == CheckState.Checked)
                    {
                        PNProductTreeNode oTreeNode = node as PNProductTreeNode;

                        ipDataProduct = oTreeNode.Entry as IPCatProduct;
                        ipProducts.Add(ipDataProduct);
                    }
                }

                // With nothing to send, the dialog stays open and focus returns to the list so the
                // user can tick products.
                if (ipProducts.Count == 0)
                {
                    MessageBox.Show("No product was selected." + Environment.NewLine + "Please select one or more products and try again.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    m_oTreeViewSelectedProducts.Focus();
                    return;
                }

                ICommand ipCommand = null;
                // Index to command: 0 gets a local copy, 1 checks out, 2 checks in, 3 undoes a
                // check out. ListAvailableProductsByStatus uses the same indices to decide which
                // products are enabled.
                switch (m_oComboBoxAction.SelectedIndex)
                {
                    case 0:
                        ipCommand = (ICommand)new GetLocalCopyCommandClass();
                        break;
                    case 1:
                        ipCommand = (ICommand)new CheckOutCommandClass();
                        break;
                    case 2:
                        ipCommand = (ICommand)new CheckInCommandClass();
                        break;
                    case 3:
                        ipCommand = (ICommand)new UndoCheckOutCommandClass();
                        break;
                }
                // OnCreate runs first with the host application. Then come the single-product and
                // batch initialization and the parent handle. OnClick is called only after all of
                // these are set.
                ipCommand.OnCreate(ArcApplication.Application);

                (ipCommand as IPNProductNodeMenuCommand).Initialize(ipDataProduct, m_ipProductLibrary);                

                (ipCommand as IProductBatchCommand).InitializeBatchCommand(ipProducts);
                (ipCommand as IProductBatchCommand).SetParentWindowHandle = (this.Handle).ToInt32();
                ipCommand.OnClick();

                // If the user cancels inside the command, the dialog stays open so the selection
                // or action can be changed and tried again.
                if (!(ipCommand as IProductBatchCommand).CanceledByUser)
                {
                    m_blnWasCanceled = false;
                    this.Close();
                }

            }
            catch (COMException ex)
            {
                //if get -2147155559/-2147212030 need to popup message to let user know DB connection lost
                if ((ex.ErrorCode == -2147155559) || (ex.ErrorCode == -2147212030))
                {
                    // A new top-most form, never shown itself, is used as the owner so the
                    // connection-lost message appears above other windows.
                    Form oForm = new Form();
                    oForm.TopMost = true;
                    IWin32Window oWin32Window = oForm as IWin32Window;

                    MessageBox.Show(oWin32Window, ProductionSolutionInternalDesktop.DatabaseConnectionLost, ProductionSolutionInternalDesktop.DatabaseConnectionLostCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    //Ignore all geodatabase exceptions
                    if ((ex.ErrorCode != -2147191808) && (ex.ErrorCode != -2147191802) && (ex.ErrorCode != -2147191799))
                    {
                        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Compares by Key over the top-level nodes only, returning true on the first match. An
        /// exception is reported and treated as not found.
        /// </summary>
        private bool IsNodeExist(UltraTree oTreeView, UltraTreeNode oNodeToCheck)
        {
            try
            {
                TreeNodesCollection nodes = oTreeView.Nodes;
                foreach (object oNode in nodes)
                {
                    UltraTreeNode tempNode = oNode as UltraTreeNode;
                    if (tempNode.Key == oNodeToCheck.Key)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                return false;
            }
        }

        /// <summary>
        /// Checks every listed product, checked or not, against the chosen action. The first
        /// product that fails shows an error and returns false. Index 0 and any index not handled
        /// below return true.
        /// </summary>
        private bool IsActionValid()
        {
            try
            {
                int iIndex = m_oComboBoxAction.SelectedIndex;
                switch (iIndex)
                {
                    case (int)productionActionType.productionCheckout:
                        {
                            TreeNodesCollection nodes = m_oTreeViewSelectedProducts.Nodes;
                            foreach (object node in nodes)
                            {
                                IPCatProduct pTempData = (node as PNProductTreeNode).Entry as IPCatProduct;

                                // Check out is refused if any listed product's MXD is already
                                // checked out.
                                if (pTempData.MXD.Status == ckbFileStatus.ckbFileStCheckedOut)
                                {
                                    MessageBox.Show("Some products already checked out. Current operation is not allowed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                            }
                            break;
                        }
                    case (int)productionActionType.productionUndoCheckout:
                    case (int)productionActionType.productionGetLocalCopy:
                        {
                            TreeNodesCollection nodes = m_oTreeViewSelectedProducts.Nodes;
                            foreach (object node in nodes)
                            {
                                IPCatProduct pTempData = (node as PNProductTreeNode).Entry as IPCatProduct;

                                // Undo check out and get local copy are refused if any listed
                                // product is checked in.
                                if (pTempData.MXD.Status == ckbFileStatus.ckbFileStCheckedIn)
                                {
                                    MessageBox.Show("Some products already checked in. Current operation is not allowed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }

                                if (pTempData.MXD.Status == ckbFileStatus.ckbFileStCheckedOut)
                                {
                                    // Both names are upper-cased, so a user name and an editor
                                    // name that differ only in letter case count as the same user.
                                    string strUserName = System.Environment.UserName.ToUpper();
                                    string strEditor = pTempData.MXD.Editor.ToUpper();

                                    // If user name is not editor and not administrator, user should not be allowed
                                    // to check in or undo check out
                                    bool pIsAdministrator = (m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment).IsAdministrator;
                                    if (!pIsAdministrator && (strEditor != strUserName))
                                    {
                                        MessageBox.Show("Some products already checked out to other users. Current operation is not allowed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return false;
                                    }
                                }
                            }
                            break;
                        }
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                return false;
            }
        }

        private void m_oButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The Cancel button also carries DialogResult.Cancel; the flag is set before Close
                // so it is already in place when closing starts.
                m_blnWasCanceled = true;
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oComboBoxAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Which products are enabled depends on the action, so a change of action rebuilds the
            // whole list for the current series.
            ListAvailableProductsByStatus();
        }


        /// <summary>
        /// Rebuilds the product list for the series selected in the navigation tree. If the
        /// selection is not a series node, the method returns and the previous list and OK state
        /// are kept.
        /// </summary>
        private void ListAvailableProductsByStatus()
        {
            PCatSeriesTreeNode pSelectedSeriesNode = m_oPNTreeView.SelectedNode as PCatSeriesTreeNode;
            if (pSelectedSeriesNode == null)
            {
                return;
            }

            //remove all items for selected product if exist
            m_oTreeViewSelectedProducts.Nodes.Clear();

            IPCatSeries pSeries = pSelectedSeriesNode.Entry as IPCatSeries;
            IPCatProductCollection ipProducts = pSeries.RelatedProducts;

            // Case 0 leaves every node as constructed. Case 1 enables only checked-in products.
            // Cases 2 and 3 enable only checked-out products, so other products are listed but
            // cannot be sent.
            switch (m_oComboBoxAction.SelectedIndex)
            {
                case 0:
                    for (int i = 0; i < ipProducts.Count; i++)
                    {
                        IPCatProduct ipProduct = ipProducts.Item(i);
                        PNProductTreeNode oProductNode = new PNProductTreeNode(ipProduct, m_ipProductLibrary);
                        if (!m_oTreeViewSelectedProducts.Nodes.Contains(oProductNode))
                        {
                            m_oTreeViewSelectedProducts.Nodes.Add(oProductNode);
                        }
                    }
                    break;

                case 1:
                    for (int i = 0; i < ipProducts.Count; i++)
                    {
                        IPCatProduct ipProduct = ipProducts.Item(i);
                        PNProductTreeNode oProductNode = new PNProductTreeNode(ipProduct, m_ipProductLibrary);

                        if (!m_oTreeViewSelectedProducts.Nodes.Contains(oProductNode))
                        {
                            m_oTreeViewSelectedProducts.Nodes.Add(oProductNode);
                            if (ipProduct.MXD.Status == ckbFileStatus.ckbFileStCheckedIn)
                            {
                                oProductNode.Enabled = true;
                            }
                            else
                            {
                                oProductNode.Enabled = false;
                            }
                        }
                    }
                    break;

                case 2:
                    for (int i = 0; i < ipProducts.Count; i++)
                    {
                        IPCatProduct ipProduct = ipProducts.Item(i);
                        PNProductTreeNode oProductNode = new PNProductTreeNode(ipProduct, m_ipProductLibrary);
                        if (!m_oTreeViewSelectedProducts.Nodes.Contains(oProductNode))
                        {
                            m_oTreeViewSelectedProducts.Nodes.Add(oProductNode);
                            if (ipProduct.MXD.Status == ckbFileStatus.ckbFileStCheckedOut)
                            {
                                oProductNode.Enabled = true;
                            }
                            else
                            {
                                oProductNode.Enabled = false;
                            }
                        }
                    }
                    break;

                case 3:
                    for (int i = 0; i < ipProducts.Count; i++)
                    {
                        IPCatProduct ipProduct = ipProducts.Item(i);
                        PNProductTreeNode oProductNode = new PNProductTreeNode(ipProduct, m_ipProductLibrary);
                        if (!m_oTreeViewSelectedProducts.Nodes.Contains(oProductNode))
                        {
                            m_oTreeViewSelectedProducts.Nodes.Add(oProductNode);
                            if (ipProduct.MXD.Status == ckbFileStatus.ckbFileStCheckedOut)
                            {
                                oProductNode.Enabled = true;
                            }
                            else
                            {
                                oProductNode.Enabled = false;
                            }
                        }
                    }
                    break;
            }

            // Sorting rebuilds the collection, so it runs after every node and its Enabled state
            // are in place.
            SortProductNodesByName();

            // OK follows whether any product is listed, even if all are disabled. In that case
            // clicking OK shows the no-selection warning.
            m_oButtonOK.Enabled = m_oTreeViewSelectedProducts.Nodes.Count > 0;
        }

        private void m_oPNTreeView_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            // Updates the current entry whatever level was selected. The rebuild then ignores
            // anything that is not a series.
            m_ipCurrentPCatEntry = m_oPNTreeView.SelectedNode.Entry;

            //load available products
            ListAvailableProductsByStatus();
        }

        /// <summary>
        /// Copies the top-level nodes into a list, runs an insertion sort that uses
        /// CompareProductNodes as a greater-than test, then clears the tree and adds the nodes back
        /// in order. Example: B (enabled), A (disabled), A (enabled) becomes A (enabled), B
        /// (enabled), A (disabled).
        /// </summary>
        private void SortProductNodesByName()
        {
            #region insert Sort By Name code
            //get all nodes from treeview
            List<UltraTreeNode> tempListForSortNodes = new List<UltraTreeNode>();
            for (int i = 0; i < m_oTreeViewSelectedProducts.Nodes.Count; ++i)
            {
                tempListForSortNodes.Add(m_oTreeViewSelectedProducts.Nodes[i]);
            }

            //insert sort
            for (int j = 1; j < tempListForSortNodes.Count; ++j)
            {
                // Each node in turn is taken out. Every earlier node that compares greater is
                // shifted one place right, and the taken node goes into the gap.
                UltraTreeNode tempNode = tempListForSortNodes[j];
                int k = j - 1;
                while ((k >= 0) && (CompareProductNodes(tempListForSortNodes[k], tempNode)))
                {
                    tempListForSortNodes[k + 1] = tempListForSortNodes[k];
                    k = k - 1;
                }
                tempListForSortNodes[k + 1] = tempNode;
            }

            //clear all nodes from treeview
            m_oTreeViewSelectedProducts.Nodes.Clear();

            //add nodes into treeview by order
            for (int l = 0; l < tempListForSortNodes.Count; ++l)
            {
                m_oTreeViewSelectedProducts.Nodes.Add(tempListForSortNodes[l]);
            }
            #endregion
        }

        /// <summary>
        /// Returns true when the first node belongs after the second. Disabled nodes belong after
        /// enabled ones, and when both have the same Enabled state the text decides.
        /// </summary>
        private bool CompareProductNodes(UltraTreeNode oFirNode, UltraTreeNode oSecNode)
        {
            #region Firstly compare with color(enable or disable, which the disable is > enable)
            if (oFirNode.Enabled != oSecNode.Enabled)
            {
                if (oFirNode.Enabled == false)
                {
                    return true;
                }
                return false;
            }
            #endregion

            #region Secondly compare with text(product name)
            // Equal names also return true, so the insertion sort moves a later node ahead of an
            // earlier one with the same name. Example: for texts Alpha and Beta,
            // Alpha.CompareTo(Beta) is negative, so false is returned and Alpha stays first.
            if (oFirNode.Text.CompareTo(oSecNode.Text) >= 0)
            {
                return true;
            }
            return false;
            #endregion
        }

        private void BatchManageProductsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler is detached before the field is cleared, so AfterSelect can no longer
            // call into this dialog while it closes.
            m_oPNTreeView.AfterSelect -= m_oAfterNodeSelectEventHandler;
            m_oPNTreeView = null;
            //need delete, else will not call OnDestory
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion

        #endregion

    }
}
