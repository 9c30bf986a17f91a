/*
 * Implements a modal dialog for picking one CKB spatial reference from those the product library's
 * environment returns. Initialize fills a sorted combo box and a parallel list in the same order,
 * so a combo index maps straight to a spatial reference. Changing the combo selection fills the
 * detail fields. When the links tab is showing, the dialog also finds every solution and instance
 * that uses the same spatial reference ID, caches them per ID, and shows them as tree nodes with
 * hover tooltips. A caller may set SelectedSpatialReference before Initialize to preselect an
 * entry; after the dialog closes, the property holds the chosen entry on OK, or null on Cancel.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;
using ESRI.Production.Framework;

using Application = System.Windows.Forms.Application;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolTip;

namespace ESRI.PLTS.Framework.Dialogs
{
    /// <summary>
    /// Dialog form that also implements IProductLibraryDialog. Every handler and helper catches its
    /// own exceptions and passes them to ExceptionHandler, so a failure is reported there rather
    /// than thrown to the caller.
    /// </summary>
    [
    GuidAttribute("97CF4F67-3DE6-3A89-91ED-BDB3438E9C81")
    ]
    public class CKBSpatialReferenceChooserDialog : BaseDialog, IProductLibraryDialog
    {
        #region Construction

        /// <summary>
        /// Builds the controls and the empty link cache. Initialize must still be called before the
        /// dialog has any entries to show.
        /// </summary>
        public CKBSpatialReferenceChooserDialog() : base()
        {
            try
            {
                InitializeComponent();
                m_oLinksDictionary = new Dictionary<string, List<IPCatEntry>>();

                // If no bitmap is available, the button keeps the text and layout set by the
                // designer.
                System.Drawing.Bitmap ovSpatialRefProperties16 = FrameworkDesktop.SpatialRefProperties16;
                if (null != ovSpatialRefProperties16)
                {
                    // Black pixels of the icon are made transparent before the text is cleared, so
                    // the button shows only the image.
                    ovSpatialRefProperties16.MakeTransparent(Color.FromArgb(0, 0, 0));
                    m_oPropertiesButton.Text = "";
                    m_oPropertiesButton.Image = ovSpatialRefProperties16;
                    m_oPropertiesButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }
        #endregion Construction

        #region Class Member Accessor Methods

        /// <summary>
        /// Read before Initialize, this sets the entry to preselect. After OK it holds the entry
        /// chosen, which is null if nothing was selected. After Cancel it is null.
        /// </summary>
        public ICKBSpatialRef SelectedSpatialReference
        {
            set { m_ipSelectedSpatialReference = value; }
            get { return m_ipSelectedSpatialReference; }
        }

        #endregion Class Member Accessor Methods

        #region Public Methods

        /// <summary>
        /// Loads all spatial references from the "PLEnvironment" component. The selection list and
        /// the link cache are set up only when a product library is passed, so a null argument
        /// leaves the dialog empty.
        /// </summary>
        public void Initialize(IProductLibrary ipProductLibrary)
        {
            try
            {
                if (null != ipProductLibrary)
                {
                    m_ipProductLibrary = ipProductLibrary;
                    m_oAllSpatialRefs = new List<ICKBSpatialRef>();
                    // Cached links from an earlier library would no longer apply, so they are
                    // dropped.
                    m_oLinksDictionary.Clear();

                    IPLEnvironment ipEnv = ipProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment;
                    ICKBSpatialRefManager ipSpatialRefManager = ipEnv.CKBSpatialRefManager;
                    if (null != ipSpatialRefManager)
                    {
                        ICKBSpatialRefCollection ipCKBSpatialRefs = ipSpatialRefManager.GetAll();
                        PopulateComboBox(ipCKBSpatialRefs);

                        if (0 < m_oComboBox.Items.Count)
                        {
                            // Setting SelectedIndex raises m_oComboBox_SelectedIndexChanged, which
                            // fills the detail fields for index 0.
                            m_oComboBox.SelectedIndex = 0;
                            if (null != m_ipSelectedSpatialReference)
                            {
                                // IndexOf returns -1 when the preset entry is not in the list.
                                // Index 0 is already selected, so only a positive index needs a
                                // second change. For example, a preset found at index 3 moves the
                                // selection from 0 to 3.
                                int iIndex = m_oAllSpatialRefs.IndexOf(m_ipSelectedSpatialReference);
                                if (0 < iIndex)
                                {
                                    m_oComboBox.SelectedIndex = iIndex;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        #endregion Public Methods

        #region Control Events

        /// <summary>
        /// Opens the standard spatial reference dialog for the current entry and passes the
        /// dialog's window handle as its parent. If the entry has no geometry spatial reference, a
        /// warning box is shown instead.
        /// </summary>
        private void m_oPropertiesButton_Click(object sender, EventArgs e)
        {
            try
            {
                ICKBSpatialRef ipCKBSpatialRef = GetCurrentSpatialRef();
                if (null != ipCKBSpatialRef)
                {
                    ISpatialReference ipSR = ipCKBSpatialRef.SpatialReference;
                    if (null != ipSR)
                    {
                        ISpatialReferenceDialog ipSpatialRefDlg = new SpatialReferenceDialogClass();
                        // The XY, Z and M precision flags are read from the spatial reference
                        // itself, so the editor opens with the precision that reference already
                        // has.
                        ipSpatialRefDlg.DoModalEdit(
                            ipSR, ipSR.HasXYPrecision(), ipSR.HasZPrecision(), ipSR.HasMPrecision(), true, true,
                            this.Handle.ToInt32());
                    }
                    else
                    {
                        // Display "invalid spatial reference" message box.
                        //
                        IWin32Window owner = new Win32Window(this.Handle.ToInt32());
                        System.Windows.Forms.MessageBox.Show(
                            owner,
                            FrameworkDesktop.CKBSpatialReferenceInvalid,
                            FrameworkDesktop.CKBSpatialReferenceInvalidCaption,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Stores whatever the combo currently points to, which is null when no item is selected,
        /// then closes with OK.
        /// </summary>
        private void m_oOKButton_Click(object sender, EventArgs e)
        {
            try
            {
                m_ipSelectedSpatialReference = GetCurrentSpatialRef();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Clearing the selection on Cancel lets the caller tell a cancelled dialog from an
        /// accepted one by a null SelectedSpatialReference.
        /// </summary>
        private void m_oCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                m_ipSelectedSpatialReference = null;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Copies the chosen entry's name, alias, creation data and description into the General
        /// tab's fields. Link work is done only while the links tab is visible, because searching
        /// every solution and instance can be slow.
        /// </summary>
        private void m_oComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ICKBSpatialRef ipCKBSpatialRef = GetCurrentSpatialRef();
                if (null != ipCKBSpatialRef)
                {
                    m_oNameTextBox.Text = ipCKBSpatialRef.Name;
                    m_oAliasTextBox.Text = ipCKBSpatialRef.Alias;
                    m_oCreatedLabel.Text = ipCKBSpatialRef.CreationDate;
                    m_oCreatedByLabel.Text = ipCKBSpatialRef.Creator;
                    m_oDescriptionTextBox.Text = ipCKBSpatialRef.Description;

                    // The entry's ID is read as an IUID and its value turned to text. This string
                    // is the key used to look up and cache links.
                    string strID = (ipCKBSpatialRef.ID as ESRI.ArcGIS.esriSystem.IUID).Value.ToString();
                    if (m_oTabControl.SelectedTab == m_oLinksTabPage)
                    {
                        // Calculate the links for this Spatial Reference's ID.
                        //
                        if (!m_oLinksDictionary.ContainsKey(strID))
                        {
                            UpdateLinks(strID);
                        }

                        // Add the links we found to the tree.
                        //
                        AddLinksToTree(strID);
                    }
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Runs when the user switches tabs. Leaving the links tab does nothing here, and the tree
        /// keeps its last contents.
        /// </summary>
        private void m_oTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ICKBSpatialRef ipCKBSpatialRef = GetCurrentSpatialRef();
                if (null != ipCKBSpatialRef)
                {
                    string strID = (ipCKBSpatialRef.ID as ESRI.ArcGIS.esriSystem.IUID).Value.ToString();
                    // Same lazy check as the selection handler, so opening the links tab fills the
                    // tree for the current entry, computing its links if not done yet.
                    if (m_oTabControl.SelectedTab == m_oLinksTabPage)
                    {
                        // Calculate the links for this Spatial Reference's ID.
                        //
                        if (!m_oLinksDictionary.ContainsKey(strID))
                        {
                            UpdateLinks(strID);
                        }

                        // Add the links we found to the tree.
                        //
                        AddLinksToTree(strID);
                    }
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Shows a tooltip for a tree node while the mouse is over its text, and hides it over any
        /// other element. The tooltip manager closes it after 3000 ms.
        /// </summary>
        private void m_oTreeView_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            try
            {
                if (e.Element is Infragistics.Win.UltraWinTree.NodeTextUIElement)
                {
                    System.Drawing.Point oPoint = new System.Drawing.Point(e.Element.Rect.X, e.Element.Rect.Y);
                    // The node is found from the top-left corner of the text element's rectangle,
                    // which lies inside that node's row.
                    UltraTreeNode oNode = m_oUltraTree.GetNodeFromPoint(oPoint);
                    if (null != oNode)
                    {
                        // Every node added by AddLinksToTree is a BasePCatTreeNode subclass, so
                        // the cast yields the catalog entry behind the node.
                        IPCatEntry ipEntry = (oNode as BasePCatTreeNode).Entry;
                        string strTooltip = "Name: " + ipEntry.Name +
                            "\nAlias: " + ipEntry.Alias +
                            "\nDescription: " + ipEntry.Description +
                            "\nPath: " + ipEntry.PCatID.Path;
                        UltraToolTipInfo oInfo = new UltraToolTipInfo(
                            strTooltip, Infragistics.Win.ToolTipImage.Default, "",
                            Infragistics.Win.DefaultableBoolean.True);
                        m_oUltraToolTipManager.SetUltraToolTip(m_oUltraTree, oInfo);
                        m_oUltraToolTipManager.ShowToolTip(m_oUltraTree);
                    }
                }
                else
                {
                    m_oUltraToolTipManager.HideToolTip();
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        #endregion Control Events

        #region Private Methods

        /// <summary>
        /// The combo is Sorted, so Items.Add returns the sorted position of each name. Inserting
        /// the reference at that same index keeps m_oAllSpatialRefs in combo order. For example,
        /// adding B, then A, then C gives indexes 0, 0 and 2, and the list ends as [A, B, C]. Null
        /// items are skipped, so neither the combo nor the list gets a gap.
        /// </summary>
        private void PopulateComboBox(ICKBSpatialRefCollection ipCKBSpatialRefs)
        {
            try
            {
                if (null != ipCKBSpatialRefs)
                {
                    ICKBSpatialRef ipSR = null;
                    for(int i = 0; i < ipCKBSpatialRefs.Count; i++) 
                    {
                        ipSR = ipCKBSpatialRefs.Item(i);
                        if (null != ipSR)
                        {
                            int iIndex = m_oComboBox.Items.Add(ipSR.Name);
                            m_oAllSpatialRefs.Insert(iIndex, ipSR);
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Maps the combo's selected index to m_oAllSpatialRefs, which relies on the parallel order
        /// that PopulateComboBox sets up. Returns null when nothing is selected (index -1) or when
        /// the lookup throws.
        /// </summary>
        private ICKBSpatialRef GetCurrentSpatialRef()
        {
            ICKBSpatialRef ipSpatialRef = null;
            try
            {
                int iIndex = m_oComboBox.SelectedIndex;
                if (0 <= iIndex)
                {
                    ipSpatialRef = m_oAllSpatialRefs[iIndex];
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
            return ipSpatialRef;
        }

        /// <summary>
        /// Searches every solution's area-of-interest spatial reference, and the spatial reference
        /// of every instance below each solution, for IDs equal to strID ignoring case. Matches are
        /// stored under the upper-cased ID, so a second search for the same ID replaces the earlier
        /// list. A null or empty ID stores nothing and only toggles the cursor.
        /// </summary>
        private void UpdateLinks(string strID)
        {
            try
            {
                // The wait cursor is set before the search and reset on both the normal and the
                // exception path, so it cannot stay stuck after a failure.
                this.Cursor = Cursors.WaitCursor;
                if (null != strID && 0 < strID.Length)
                {
                    string strKey = strID.ToUpper();
                    // The list is created before the search, so an ID with no matches still gets
                    // an empty cached list.
                    m_oLinksDictionary[strKey] = new List<IPCatEntry>();

                    // Loop through all Solutions and Instances testing the SR ID.
                    //
                    IPCatEnvironment ipCatEnv = m_ipProductLibrary.FindComponentByName(
                        "PCatEnvironment") as IPCatEnvironment;
                    if (null != ipCatEnv)
                    {
                        IPCatSolution ipSolution = null;
                        IPCatInstance ipInstance = null;
                        IPCatEntryCollection ipDescendants = null;
                        IPCatSolutionCollection ipSolutions = ipCatEnv.Solutions;
                        for (int i = 0; i < ipSolutions.Count; i++)
                        {
                            ipSolution = ipSolutions.Item(i);
                            if (null != ipSolution)
                            {
                                ICKBSpatialRef ipSR = ipSolution.AOISpatialRef;
                                if (null != ipSR)
                                {
                                    if (strKey == (ipSR.ID as ESRI.ArcGIS.esriSystem.IUID).Value.ToString().ToUpper())
                                    {
                                        m_oLinksDictionary[strKey].Add(ipSolution);
                                    }
                                }

                                // Instances are read as descendants of each solution, so only
                                // instances found under some solution are checked.
                                ipDescendants = ipCatEnv.GetDescendants(pcatEntryLevel.pcatInstance, ipSolution);
                                for (int k = 0; k < ipDescendants.Count; k++)
                                {
                                    ipInstance = ipDescendants.Entry(k) as IPCatInstance;
                                    if (null != ipInstance)
                                    {
                                        ipSR = ipInstance.SpatialReference;
                                        if (null != ipSR)
                                        {
                                            if (strKey == (ipSR.ID as ESRI.ArcGIS.esriSystem.IUID).Value.ToString().ToUpper())
                                            {
                                                m_oLinksDictionary[strKey].Add(ipInstance);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (System.Exception exc)
            {
                this.Cursor = Cursors.Default;
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Clears the tree first, then adds one node per cached link, looked up by the upper-cased
        /// ID. Solutions become PNSolutionTreeNode objects and instances become PNInstanceTreeNode
        /// objects, each given the product library. If no list is cached for the ID, the tree stays
        /// empty.
        /// </summary>
        private void AddLinksToTree(string strID)
        {
            try
            {
                m_oUltraTree.Nodes.Clear();
                if (null != strID && 0 < strID.Length)
                {
                    List<IPCatEntry> ipLinks = null;
                    if (m_oLinksDictionary.TryGetValue(strID.ToUpper(), out ipLinks) && null != ipLinks)
                    {
                        BasePCatTreeNode oNode = null;
                        foreach (IPCatEntry ipEntry in ipLinks)
                        {
                            if (null != ipEntry)
                            {
                                switch (ipEntry.PCatID.EntryLevel)
                                {
                                    case pcatEntryLevel.pcatSolution:
                                        oNode = new PNSolutionTreeNode(ipEntry as IPCatSolution, m_ipProductLibrary);
                                        break;
                                    case pcatEntryLevel.pcatInstance:
                                        oNode = new PNInstanceTreeNode(ipEntry as IPCatInstance, m_ipProductLibrary);
                                        break;
                                    default:
                                        break;
                                }
                                if (null != oNode)
                                {
                                    m_oUltraTree.Nodes.Add(oNode);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }
        #endregion Private Methods

        #region Class Member Variables

        /// <summary>
        /// Holds the value behind SelectedSpatialReference. It is set by the caller, by OK or by
        /// Cancel.
        /// </summary>
        private ICKBSpatialRef m_ipSelectedSpatialReference = null;
        /// <summary>
        /// Kept from Initialize so UpdateLinks can find "PCatEnvironment" and tree nodes can be
        /// built later.
        /// </summary>
        private IProductLibrary m_ipProductLibrary = null;
        /// <summary>
        /// Parallel to the combo box items: element i is the spatial reference shown at combo index
        /// i.
        /// </summary>
        private List<ICKBSpatialRef> m_oAllSpatialRefs = null;
        /// <summary>
        /// Maps an upper-cased spatial reference ID string to the solutions and instances that use
        /// it. It is filled on demand by UpdateLinks and cleared by Initialize.
        /// </summary>
        private Dictionary<string, List<IPCatEntry>> m_oLinksDictionary = null;

        #endregion Class Member Variables

        #region Windows Form Methods

        /// <summary>
        /// Disposes the designer container, and with it the tooltip manager registered in it,
        /// before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != components))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from resources. The combo's Sorted and DropDownList settings are what
        /// PopulateComboBox relies on for its index mapping and fixed choices. The event wiring
        /// here is the only place that connects the handlers above to their controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CKBSpatialReferenceChooserDialog));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.m_oUltraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_oAliasTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m_oDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_oCreatedByLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_oCreatedLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.m_oPropertiesButton = new System.Windows.Forms.Button();
            this.m_oNameTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_oComboBox = new System.Windows.Forms.ComboBox();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oTabControl = new System.Windows.Forms.TabControl();
            this.m_oGeneralTabPage = new System.Windows.Forms.TabPage();
            this.m_oLinksTabPage = new System.Windows.Forms.TabPage();
            this.m_oUltraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oUltraTree)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.m_oTabControl.SuspendLayout();
            this.m_oGeneralTabPage.SuspendLayout();
            this.m_oLinksTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.m_oUltraTree);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // m_oUltraTree
            // 
            resources.ApplyResources(this.m_oUltraTree, "m_oUltraTree");
            this.m_oUltraTree.Name = "m_oUltraTree";
            this.m_oUltraTree.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.m_oTreeView_MouseEnterElement);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_oAliasTextBox);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.m_oDescriptionTextBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.m_oCreatedByLabel);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.m_oCreatedLabel);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.m_oPropertiesButton);
            this.groupBox2.Controls.Add(this.m_oNameTextBox);
            this.groupBox2.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // m_oAliasTextBox
            // 
            resources.ApplyResources(this.m_oAliasTextBox, "m_oAliasTextBox");
            this.m_oAliasTextBox.Name = "m_oAliasTextBox";
            this.m_oAliasTextBox.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // m_oDescriptionTextBox
            // 
            resources.ApplyResources(this.m_oDescriptionTextBox, "m_oDescriptionTextBox");
            this.m_oDescriptionTextBox.Name = "m_oDescriptionTextBox";
            this.m_oDescriptionTextBox.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // m_oCreatedByLabel
            // 
            resources.ApplyResources(this.m_oCreatedByLabel, "m_oCreatedByLabel");
            this.m_oCreatedByLabel.Name = "m_oCreatedByLabel";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // m_oCreatedLabel
            // 
            resources.ApplyResources(this.m_oCreatedLabel, "m_oCreatedLabel");
            this.m_oCreatedLabel.Name = "m_oCreatedLabel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // m_oPropertiesButton
            // 
            resources.ApplyResources(this.m_oPropertiesButton, "m_oPropertiesButton");
            this.m_oPropertiesButton.Name = "m_oPropertiesButton";
            this.m_oPropertiesButton.UseVisualStyleBackColor = true;
            this.m_oPropertiesButton.Click += new System.EventHandler(this.m_oPropertiesButton_Click);
            // 
            // m_oNameTextBox
            // 
            resources.ApplyResources(this.m_oNameTextBox, "m_oNameTextBox");
            this.m_oNameTextBox.Name = "m_oNameTextBox";
            this.m_oNameTextBox.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_oComboBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // m_oComboBox
            // 
            resources.ApplyResources(this.m_oComboBox, "m_oComboBox");
            this.m_oComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_oComboBox.FormattingEnabled = true;
            this.m_oComboBox.MaximumSize = new System.Drawing.Size(348, 0);
            this.m_oComboBox.Name = "m_oComboBox";
            this.m_oComboBox.Sorted = true;
            this.m_oComboBox.SelectedIndexChanged += new System.EventHandler(this.m_oComboBox_SelectedIndexChanged);
            // 
            // m_oCancelButton
            // 
            resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // m_oOKButton
            // 
            resources.ApplyResources(this.m_oOKButton, "m_oOKButton");
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
            // 
            // m_oTabControl
            // 
            this.m_oTabControl.Controls.Add(this.m_oGeneralTabPage);
            this.m_oTabControl.Controls.Add(this.m_oLinksTabPage);
            resources.ApplyResources(this.m_oTabControl, "m_oTabControl");
            this.m_oTabControl.Name = "m_oTabControl";
            this.m_oTabControl.SelectedIndex = 0;
            this.m_oTabControl.SelectedIndexChanged += new System.EventHandler(this.m_oTabControl_SelectedIndexChanged);
            // 
            // m_oGeneralTabPage
            // 
            this.m_oGeneralTabPage.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.m_oGeneralTabPage, "m_oGeneralTabPage");
            this.m_oGeneralTabPage.Name = "m_oGeneralTabPage";
            this.m_oGeneralTabPage.UseVisualStyleBackColor = true;
            // 
            // m_oLinksTabPage
            // 
            this.m_oLinksTabPage.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.m_oLinksTabPage, "m_oLinksTabPage");
            this.m_oLinksTabPage.Name = "m_oLinksTabPage";
            this.m_oLinksTabPage.UseVisualStyleBackColor = true;
            // 
            // m_oUltraToolTipManager
            // 
            this.m_oUltraToolTipManager.AutoPopDelay = 3000;
            this.m_oUltraToolTipManager.ContainingControl = this;
            this.m_oUltraToolTipManager.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Standard;
            // 
            // CKBSpatialReferenceChooserDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_oTabControl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.m_oCancelButton);
            this.Controls.Add(this.m_oOKButton);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CKBSpatialReferenceChooserDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oUltraTree)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.m_oTabControl.ResumeLayout(false);
            this.m_oGeneralTabPage.ResumeLayout(false);
            this.m_oLinksTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Controls created by InitializeComponent. The m_o-prefixed fields are the ones the
        /// handlers and helpers read or fill.
        /// </summary>
        private System.Windows.Forms.Button m_oCancelButton;
        private System.Windows.Forms.Button m_oOKButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox m_oComboBox;
        private IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button m_oPropertiesButton;
        private System.Windows.Forms.TextBox m_oNameTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label m_oCreatedByLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label m_oCreatedLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox m_oDescriptionTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox m_oAliasTextBox;
        private System.Windows.Forms.TabControl m_oTabControl;
        private System.Windows.Forms.TabPage m_oGeneralTabPage;
        private System.Windows.Forms.TabPage m_oLinksTabPage;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox textBox1;
        private Infragistics.Win.UltraWinTree.UltraTree m_oUltraTree;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager m_oUltraToolTipManager;
        #endregion Windows Form Methods
    }
}
