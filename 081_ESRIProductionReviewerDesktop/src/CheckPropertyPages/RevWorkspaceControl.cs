/*
 * A Windows Forms user control for picking one geodatabase workspace from those the application
 * has loaded. The picker is a drop-down button whose popup is a tree of workspace nodes.
 * Initialize fills the tree from Utilities.GetUniqueWorkspaces, skipping text-file workspaces and
 * building a readable name and tooltip for each node. SetResource preselects a node by matching
 * connection strings, and GetResource wraps the current workspace for the caller. A mouse choice
 * is committed only when the popup closes: the Closed handler copies the chosen node's workspace
 * into m_ipWorkspace and raises RevWorkspaceControl_TextChanged if it changed. m_ipNode carries
 * the last chosen node between the mouse, hover and popup handlers, and SetResource can only
 * select nodes that Initialize has already added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Framework;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Utils;
using Utilities = ESRI.Production.Reviewer.Utils.Utilities;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public class RevWorkspaceControl : System.Windows.Forms.UserControl, IRevWorkspaceControl, IRevResourceControl
    {
        /// <summary>
        /// The workspace the control reports. SetResource sets it, and so does the popup closing on
        /// a different node. It is cleared when the popup closes with nothing usable selected.
        /// </summary>
        private IWorkspace m_ipWorkspace = null;
        /// <summary>
        /// Kept from Initialize. The shown code reads it only there, to derive the flags passed to
        /// GetUniqueWorkspaces.
        /// </summary>
        private IResourceControlFilter m_ipResourceControlFilter = null;
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox m_grpWorkspace;
        public UltraDropDownButton InfragisticsDropDownWksp;
        private UltraPopupControlContainer InfragisticsPopupContainerWksp;
        public UltraTree InfragisticsTreeWksp;
        /// <summary>
        /// The last node picked by a mouse click or by SetSelectedInTree. It is read when the popup
        /// opens, when it closes, and on button hover, and it is not reset when the tree selection
        /// is cleared.
        /// </summary>
        protected UltraTreeNode m_ipNode;
        /// <summary>
        /// Shows the Tag text of the node under the mouse inside the popup tree.
        /// </summary>
        protected Infragistics.Win.ToolTip m_TreeNodeToolTip;
        /// <summary>
        /// Shows the Tag text of the committed node while the mouse hovers over the drop-down
        /// button.
        /// </summary>
        protected Infragistics.Win.ToolTip m_DropDownToolTip;

        /// <summary>
        /// An event to fire when the control's text changes
        /// </summary>
        public event EventHandler RevWorkspaceControl_TextChanged = null;

        public RevWorkspaceControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The tooltips are built after InitializeComponent because they need the tree and
            // button instances it creates.
            m_TreeNodeToolTip = new Infragistics.Win.ToolTip(InfragisticsTreeWksp);
            m_DropDownToolTip = new Infragistics.Win.ToolTip(InfragisticsDropDownWksp);
            // Start with no active node, so nothing looks chosen until SetResource or a click.
            InfragisticsTreeWksp.ActiveNode = null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // The COM references are dropped on both the Dispose path and the finalizer path. Only
            // the components container is limited to the disposing path.
            components = null;
            m_ipResourceControlFilter = null;
            m_ipWorkspace = null;
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer to make sure all resources are freed
        /// </summary>
        ~RevWorkspaceControl()
        {
            // Passing false skips disposing the components container but still clears the
            // workspace and filter references.
            Dispose(false);
        }

        /// <summary>
        /// The title displayed on the groupbox.  This allows the clients to set their own title
        /// </summary>
        public string GroupBoxTitle
        {
            get
            {
                return m_grpWorkspace.Text;
            }
            set
            {
                m_grpWorkspace.Text = value;
            }
        }

        /// <summary>
        /// The selected workspace
        /// </summary>
        public IWorkspace Workspace
        {
            get
            {
                return m_ipWorkspace;
            }
        }

        #region IRevWorkspaceControl Members

        /// <summary>
        ///  Function to initialize the control.  ipResourceControlFilter is a check filter which determines the resource available in the table
        /// </summary>
        /// <param name="ipApp"></param>
        /// <param name="ipResourceControlFilter">
        /// Resource control filter
        /// </param>
        public void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            // These three flags are forwarded to GetUniqueWorkspaces. All of them stay false when
            // no filter is given.
            bool bStandAloneTableOnly = false;
            //For stand alone table we are going to allow text file workspaces
            // We need to check in workspace type based on this.
            bool bAllowAnnotationFC = false;
            bool bAllowDimensionFC = false;

            //if filter is null all workspaces are loaded
            if (ipResourceControlFilter != null)
            {
                m_ipResourceControlFilter = ipResourceControlFilter;
                // A standalone-table filter switches the workspace search to standalone-table mode
                // and supplies its own annotation and dimension flags.
                if (m_ipResourceControlFilter as StandaloneTableResourceControlFilter != null)
                {
                    bStandAloneTableOnly = true;
                    if ((m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC == true)
                        bAllowAnnotationFC = true;
                    if ((m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowDimensionFC == true)
                        bAllowDimensionFC = true;
                }
                else
                {
                    // Any other filter type is read as an AllTrueResourceControlFilter for the
                    // same two flags, and standalone-table mode stays off.
                    if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowAnnotationFC == true)
                        bAllowAnnotationFC = true;
                    if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowDimensionFC == true)
                        bAllowDimensionFC = true;

                }
            }
            //Get the unique workspaces that are loaded in the map and show them in the control
            IDictionary<string, IWorkspace> dictASDFromWorkspace = ESRI.Production.Reviewer.Utils.Utilities.GetUniqueWorkspaces(ipApp, false, bStandAloneTableOnly, bAllowAnnotationFC, bAllowDimensionFC);
            // A null or empty result leaves the tree as it was. Nodes are appended to whatever the
            // tree already holds, because the tree is not cleared here.
            if (dictASDFromWorkspace != null && dictASDFromWorkspace.Count > 0)
            {
                ICollection<string> sFeatureClassNames = dictASDFromWorkspace.Keys;
                foreach (string sName in sFeatureClassNames)
                {
                    // Entries whose value is null are skipped, so they get no node.
                    IWorkspace ipWorkspace = dictASDFromWorkspace[sName] as IWorkspace;
                    if (ipWorkspace != null)
                    {
                        //For editing we cannot use text files.
                        //Based check the stand alone resource control FIlter
                        if (!(IsTextFileWorkspace(ipWorkspace)))
                        {
                            // Get a user-friendly name for the workspace. If this is an SDE workspace,
                            // use the version name, instance and database name.
                            string sWksNodeName = "";

                            // Remote database workspaces are named from their connection
                            // properties. Every other workspace uses its dataset BrowseName.
                            if (ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                            {
                                try
                                {
                                    string sServer = "";
                                    string sDatabase = "";
                                    string sInstance = "";
                                    string sVersion = "";

                                    // The connection strings defined in ArcGIS Server 9.2 and ArcGIS 9.1 are different. We need to
                                    // handle both cases gracefully.
                                    try
                                    {
                                        // Each property is read inside its own try, so a missing
                                        // or failing property only blanks that part of the name.
                                        if (ipWorkspace.ConnectionProperties.GetProperty("SERVER") != null)
                                        {
                                            sServer = ipWorkspace.ConnectionProperties.GetProperty("SERVER") as string;
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        sServer = "";
                                    }
                                    try
                                    {
                                        if (ipWorkspace.ConnectionProperties.GetProperty("DATABASE") != null)
                                        {
                                            sDatabase = ipWorkspace.ConnectionProperties.GetProperty("DATABASE") as string;
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        sDatabase = "";
                                    }
                                    try
                                    {
                                        if (ipWorkspace.ConnectionProperties.GetProperty("INSTANCE") != null)
                                        {
                                            sInstance = ipWorkspace.ConnectionProperties.GetProperty("INSTANCE") as string;
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        sInstance = "";
                                    }
                                    try
                                    {
                                        if (ipWorkspace.ConnectionProperties.GetProperty("VERSION") != null)
                                        {
                                            sVersion = ipWorkspace.ConnectionProperties.GetProperty("VERSION") as string;
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        sVersion = "";
                                    }

                                    // The name is the version followed by one location in
                                    // parentheses, preferring SERVER, then DATABASE, then
                                    // INSTANCE. For example, VERSION "SDE.DEFAULT" with SERVER
                                    // "gis1" gives "SDE.DEFAULT(gis1)". No version and only
                                    // DATABASE "prod" gives "(prod)".
                                    if (sVersion != "")
                                    {
                                        sWksNodeName = sVersion;
                                    }
                                    if (sServer != "")
                                    {
                                        sWksNodeName = sWksNodeName + "(" + sServer + ")";
                                    }
                                    else if (sDatabase != "")
                                    {
                                        sWksNodeName = sWksNodeName + "(" + sDatabase + ")";
                                    }
                                    else if (sInstance != "")
                                    {
                                        sWksNodeName = sWksNodeName + "(" + sInstance + ")";
                                    }
                                }
                                catch (Exception exc)
                                {
                                    // Any failure outside the per-property tries falls back to the
                                    // workspace PathName as the node text.
                                    sWksNodeName = ipWorkspace.PathName;
                                }
                            }
                            else
                            {
                                sWksNodeName = (ipWorkspace as IDataset).BrowseName;
                            }
                            // Add a new Workspace node
                            ReviewerInfragisticsWorkspaceNode NewWkspNode = new ReviewerInfragisticsWorkspaceNode(true);
                            NewWkspNode.Text = sWksNodeName;
                            // The node holds the workspace object itself, so closing the popup on
                            // this node hands back exactly this instance.
                            NewWkspNode.Workspace = ipWorkspace;
                            // SetToolTipString builds the Tag from Text and Workspace, so it must
                            // run after both are assigned.
                            SetToolTipString(NewWkspNode);
                            NewWkspNode.RefreshNode();
                            InfragisticsTreeWksp.Nodes.Add(NewWkspNode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the workspace.  The workspace that is passed to this has to be in the available workspace list of the control, or nothing will be selected.
        /// </summary>
        /// <param name="ipRevResource"></param>
        public void SetResource(IRevResource ipRevResource)
        {
            try
            {
                // A null resource leaves the current workspace and tree selection untouched.
                if (ipRevResource == null)
                    return;

                // The field is assigned before the tree lookup. GetResource therefore returns this
                // workspace even when no node matches and nothing is highlighted.
                m_ipWorkspace = ipRevResource.Resource as IWorkspace;
                // The workspace is reached through IDataset.FullName as IWorkspaceName2. If that
                // chain throws, the catch below logs it, while m_ipWorkspace keeps the value just
                // assigned.
                if (m_ipWorkspace != null && (((m_ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString) != null)
                {
                    string sWksLocation = ((m_ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
                    // Only the tree highlight, m_ipNode and the button text change here.
                    // m_ipWorkspace already holds the resource's workspace.
                    SetSelectedInTree(InfragisticsTreeWksp, InfragisticsDropDownWksp, sWksLocation);
                }
            }
            catch (Exception exc)
            {
                PLTSLogger.Log("RevResource Control ", "Unable to set Workspace resource control");
            }
        }


        /// <summary>
        /// Get the current workspace
        /// </summary>
        /// <returns></returns>
        public IRevResource GetResource()
        {
            // Stays null when no workspace is set, so callers receive null rather than an empty
            // wrapper.
            IRevResource ipRevResource = null;
            try
            {
                IWorkspace ipWorkspace = Workspace;
                if (ipWorkspace != null)
                {
                    // A new wrapper is created on every call, and it carries the m_ipWorkspace
                    // reference.
                    ipRevResource = new RevResourceWorkspaceClass();
                    ipRevResource.Resource = m_ipWorkspace;
                }
            }
            catch (Exception exc)
            {
                PLTSLogger.Log("RevResource Control", "Unable to set Workspace resource to IRevResource");
            }
            return ipRevResource;
        }

        #endregion

        #region Infragistics Tree Events

        private void InfragisticsTreeWksp_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter raises a Click on the tree, as if it had been clicked.
            if (e.KeyCode == Keys.Return)
            {
                this.InvokeOnClick(InfragisticsTreeWksp, EventArgs.Empty);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // If the user pressed the escape key
                // dismiss and close the owner.
                UltraPopupControlContainer container =
                    UltraPopupControlContainer.FromControl(sender as Control);

                // FromControl finds the popup hosting the tree. It is null when the tree is not in
                // an open popup, and then Escape does nothing.
                if (container != null)
                {
                    container.Close();
                }
            }
        }

        private void InfragisticsTreeWksp_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                UltraTree tree = sender as UltraTree;
                // The element under the pointer decides below whether this click closes the popup.
                Infragistics.Win.UIElement element = tree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                UltraTreeNode node = InfragisticsTreeWksp.GetNodeFromPoint(e.X, e.Y);
                if (node != null)
                {
                    // The clicked node becomes the only selection, the active node and m_ipNode.
                    // The Closed handler later reads m_ipNode to commit the choice.
                    InfragisticsTreeWksp.SelectedNodes.Clear();
                    node.Selected = true;
                    InfragisticsTreeWksp.ActiveNode = node;
                    m_ipNode = node;
                }

                // A click on empty space with nothing selected returns early and leaves the popup
                // open.
                if (tree.SelectedNodes.Count == 0)
                    return;

                // get the dropdown container to be able to get the selected items
                UltraPopupControlContainer PopupContainer = UltraPopupControlContainer.FromControl(tree);

                // when a mouse down occurs on a feature node or a feature sub node we want to close
                // the dropdown by closing the container
                if (element is NodeSelectableAreaUIElement ||
                    element is NodeTextUIElement)
                {
                    if (PopupContainer != null)
                        PopupContainer.Close();
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("Data Reviewer", exc);
            }
        }

        private void InfragisticsTreeWksp_MouseLeave(object sender, EventArgs e)
        {
            m_TreeNodeToolTip.Hide();
        }

        private void InfragisticsDropDownWksp_Click(object sender, EventArgs e)
        {
            // Clicking the button closes the popup, and the Closed handler then commits whatever
            // node is selected.
            InfragisticsPopupContainerWksp.Close();
        }

        private void InfragisticsDropDownWksp_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // The tree tooltip is hidden first, so the two tips never show together.
                m_TreeNodeToolTip.Hide();
                if (InfragisticsTreeWksp.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsWorkspaceNode ipSelectedNode = m_ipNode as ReviewerInfragisticsWorkspaceNode;
                    // Tag holds the text built by SetToolTipString. If m_ipNode is not a workspace
                    // node, the tip is shown with whatever text it already had.
                    if (ipSelectedNode != null)
                        m_DropDownToolTip.ToolTipText = ipSelectedNode.Tag.ToString();
                    m_DropDownToolTip.Show();
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("Data Reviewer", exc);
            }
        }

        private void InfragisticsDropDownWksp_MouseLeave(object sender, EventArgs e)
        {
            m_DropDownToolTip.Hide();
        }

        private void InfragisticsTreeWksp_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The tip follows the pointer on every move. Over a node without a Tag, the
                // previous tip stays up with its old text.
                UltraTreeNode node = InfragisticsTreeWksp.GetNodeFromPoint(e.X, e.Y);
                if (node != null && node.Tag != null)
                {
                    string sToolTipString = node.Tag.ToString();
                    m_TreeNodeToolTip.ToolTipText = sToolTipString;
                    m_TreeNodeToolTip.Show();
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("Data Reviewer", exc);
            }
        }

        private void FireTextChangedEvent(object sender, EventArgs e)
        {
            if (RevWorkspaceControl_TextChanged != null)
            {
                // The control itself is passed as sender, whatever the caller supplied.
                RevWorkspaceControl_TextChanged(this, e);
            }
        }

        private void InfragisticsPopupContainerWksp_Opening(object sender, CancelEventArgs e)
        {
            // The highlight is re-synced to the last committed or matched node by connection
            // string before the popup shows.
            ReviewerInfragisticsWorkspaceNode ipSelectedNode = m_ipNode as ReviewerInfragisticsWorkspaceNode;
            if (ipSelectedNode != null)
                SetSelectedInTree(InfragisticsTreeWksp, InfragisticsDropDownWksp, ipSelectedNode.WorkspaceConnectionString);
            // The tree is sized to the button's width with a fixed height of 100 pixels.
            InfragisticsTreeWksp.Size = new System.Drawing.Size(InfragisticsDropDownWksp.Size.Width, 100);
            InfragisticsTreeWksp.ExpandAll();
        }

        private void InfragisticsPopupContainerWksp_Opened(object sender, EventArgs e)
        {
            // Focus the tree when the popup is opened
            if (InfragisticsTreeWksp.CanFocus)
            {
                InfragisticsTreeWksp.Focus();
            }
        }

        private void InfragisticsPopupContainerWksp_Closed(object sender,
           EventArgs eArgs)
        {
            try
            {
                m_TreeNodeToolTip.Hide();
                // The tree is collapsed so it reopens in a known state; the Opening handler
                // expands it again.
                InfragisticsTreeWksp.CollapseAll();
            
                if (InfragisticsTreeWksp.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsWorkspaceNode ipSelectedNode = m_ipNode as ReviewerInfragisticsWorkspaceNode;
                    if (ipSelectedNode != null)
                    {
                        InfragisticsDropDownWksp.Text = ipSelectedNode.Text;
                        m_DropDownToolTip.ToolTipText = ipSelectedNode.Tag.ToString();
                        // Subscribers are notified only when the workspace object actually
                        // changes. Reopening and closing on the same node updates the text but
                        // raises nothing.
                        if (m_ipWorkspace != ipSelectedNode.Workspace)
                        {
                            m_ipWorkspace = ipSelectedNode.Workspace;
                            // Pending window messages, such as the popup's repaint, are processed
                            // before subscribers run.
                            Application.DoEvents();
                            FireTextChangedEvent(this, new EventArgs());
                        }
                    }
                    else
                    {
                        // A selected node that is not a workspace node clears both the workspace
                        // and the button text.
                        m_ipWorkspace = null;
                        InfragisticsDropDownWksp.Text = "";
                    }
                }
                else
                {
                    m_ipWorkspace = null;
                    InfragisticsDropDownWksp.Text = "";
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("Data Reviewer", exc);
            }
        }
        /// <summary>
        /// Walks only the root nodes, in order. It stops with false at the first node that is not a
        /// workspace node. On the first node whose connection string matches, that node becomes
        /// active, selected and m_ipNode, and its text goes on the button. Without a match nothing
        /// changes.
        /// </summary>
        public bool SetSelectedInTree(UltraTree tree, UltraDropDownButton button, string sWkspLocation)
        {
            try
            {
                int iNoOfNodes = tree.Nodes.Count;
                for (int i = 0; i < iNoOfNodes; i++)
                {
                    ReviewerInfragisticsWorkspaceNode ipNode = tree.Nodes[i] as ReviewerInfragisticsWorkspaceNode;
                    if (ipNode == null)
                        return false;
                    if (Utilities.AreConnectionStringsSame(ipNode.WorkspaceConnectionString, sWkspLocation, true))
                    {
                        tree.ActiveNode = (UltraTreeNode)ipNode;
                        if (m_ipNode != ipNode)
                        {
                            m_ipNode = ipNode;
                        }
                        ipNode.Selected = true;
                        button.Text = ipNode.Text;
                        break;
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException("Unable to set a selected node", exc);
            }
            return false;
        }

        private void SetToolTipString(ReviewerInfragisticsWorkspaceNode RevWorkspaceNode)
        {
            // The tip is the node text plus detail. A non-versioned workspace adds " (path)", so
            // "a.gdb" at D:\work\a.gdb gives "a.gdb (D:\work\a.gdb)". A versioned workspace that
            // is also an IVersion adds " - " and its version name.
            string sToolTipString = RevWorkspaceNode.Text;
            string sVersionName = "";
            // if this is a SDE database then the tool tip has to be the version name
            if (RevWorkspaceNode.Workspace != null)
            {
                if (RevWorkspaceNode.Workspace is IVersionedWorkspace)
                {
                    try
                    {
                        IVersionedWorkspace ipVersionedWksp = RevWorkspaceNode.Workspace as IVersionedWorkspace;
                        if (ipVersionedWksp is IVersion)
                        {
                            sVersionName = (ipVersionedWksp as IVersion).VersionName;
                        }
                    }
                    catch (Exception exc)
                    {
                        // A failing version lookup is only logged, and the tip falls back to the
                        // plain node text.
                        PLTSLogger.Log("RevWorkpace Resource control", "Unable to access workspace version information");
                    }
                }
                else
                {
                    sToolTipString = sToolTipString + " (" + RevWorkspaceNode.Workspace.PathName + ")";
                }
            }
            if (sVersionName != "")
            {
                sToolTipString = sToolTipString + " - " + sVersionName;
            }
            (RevWorkspaceNode).Tag = sToolTipString;
            // The tree's built-in node tip is turned off, so only the control's own tooltips
            // appear.
            RevWorkspaceNode.Override.TipStyleNode = Infragistics.Win.UltraWinTree.TipStyleNode.Hide;
        }

        private bool IsTextFileWorkspace(IWorkspace ipWorkspace)
        {
            if (ipWorkspace == null)
                return false;
            bool bIsTextFileWorkspace = false;
            IDataset ipDataset = ipWorkspace as IDataset;
            if (ipDataset != null)
            {
                IWorkspaceName ipWorkspaceName = ipDataset.FullName as IWorkspaceName;
                if (ipWorkspaceName != null)
                {
                    // A workspace counts as a text-file workspace when its factory ProgID contains
                    // TEXTFILEWORKSPACEFACTORY, compared in upper case. A null workspace, a
                    // non-dataset workspace or a missing name gives false.
                    if (ipWorkspaceName.WorkspaceFactoryProgID.ToUpper().Contains("TEXTFILEWORKSPACEFACTORY"))
                        bIsTextFileWorkspace = true;
                }
            }
            return bIsTextFileWorkspace;
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevWorkspaceControl));
            Infragistics.Win.UltraWinTree.Override InfragisticsTreeWksp_Override = new Infragistics.Win.UltraWinTree.Override();
            this.m_grpWorkspace = new System.Windows.Forms.GroupBox();
            this.InfragisticsDropDownWksp = new Infragistics.Win.Misc.UltraDropDownButton();
            this.InfragisticsPopupContainerWksp = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.InfragisticsTreeWksp = new Infragistics.Win.UltraWinTree.UltraTree();
            this.m_grpWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.InfragisticsTreeWksp).BeginInit();
            this.SuspendLayout();
            // 
            // m_grpWorkspace
            // 
            resources.ApplyResources(this.m_grpWorkspace, "m_grpWorkspace");
            this.m_grpWorkspace.Controls.Add(this.InfragisticsDropDownWksp);
            this.m_grpWorkspace.Name = "m_grpWorkspace";
            this.m_grpWorkspace.TabStop = false;
            // 
            // InfragisticsDropDownWksp
            // 
            resources.ApplyResources(this.InfragisticsDropDownWksp, "InfragisticsDropDownWksp");
            this.InfragisticsDropDownWksp.Name = "InfragisticsDropDownWksp";
            this.InfragisticsDropDownWksp.PopupItemKey = "InfragisticsTreeWksp";
            this.InfragisticsDropDownWksp.PopupItemProvider = this.InfragisticsPopupContainerWksp;
            this.InfragisticsDropDownWksp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsDropDownWksp.WrapText = false;
            this.InfragisticsDropDownWksp.Click += new System.EventHandler(this.InfragisticsDropDownWksp_Click);
            this.InfragisticsDropDownWksp.MouseLeave += new System.EventHandler(this.InfragisticsDropDownWksp_MouseLeave);
            this.InfragisticsDropDownWksp.MouseHover += new System.EventHandler(this.InfragisticsDropDownWksp_MouseHover);
            // 
            // InfragisticsPopupContainerWksp
            // 
            this.InfragisticsPopupContainerWksp.PopupControl = this.InfragisticsTreeWksp;
            this.InfragisticsPopupContainerWksp.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.InfragisticsPopupContainerWksp.Opening += new System.ComponentModel.CancelEventHandler(this.InfragisticsPopupContainerWksp_Opening);
            this.InfragisticsPopupContainerWksp.Opened += new System.EventHandler(this.InfragisticsPopupContainerWksp_Opened);
            this.InfragisticsPopupContainerWksp.Closed += new System.EventHandler(this.InfragisticsPopupContainerWksp_Closed);
            // 
            // InfragisticsTreeWksp
            // 
            resources.ApplyResources(this.InfragisticsTreeWksp, "InfragisticsTreeWksp");
            this.InfragisticsTreeWksp.Name = "InfragisticsTreeWksp";
            InfragisticsTreeWksp_Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.InfragisticsTreeWksp.Override = InfragisticsTreeWksp_Override;
            this.InfragisticsTreeWksp.ShowRootLines = false;
            this.InfragisticsTreeWksp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsTreeWksp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfragisticsTreeWksp_KeyDown);
            this.InfragisticsTreeWksp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeWksp_MouseDown);
            this.InfragisticsTreeWksp.MouseLeave += new System.EventHandler(this.InfragisticsTreeWksp_MouseLeave);
            this.InfragisticsTreeWksp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeWksp_MouseMove);
            // 
            // RevWorkspaceControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.InfragisticsTreeWksp);
            this.Controls.Add(this.m_grpWorkspace);
            this.Name = "RevWorkspaceControl";
            resources.ApplyResources(this, "$this");
            this.m_grpWorkspace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeWksp)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
