using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Utils;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevWorkspaceControl : UserControl, IRevWorkspaceControl, IRevResourceControl
    {
        #region Members

        protected GroupBox m_grpWorkspace;
        public UltraDropDownButton InfragisticsDropDownWksp;
        private UltraPopupControlContainer InfragisticsPopupContainerWksp;
        public UltraTree InfragisticsTreeWksp;
        private IWorkspace m_ipWorkspace = null;

        private IResourceControlFilter m_ipResourceControlFilter = null;

        private System.ComponentModel.IContainer components = null;

        protected UltraTreeNode m_ipNode = null;
        protected Infragistics.Win.ToolTip m_TreeNodeToolTip = null;
        protected Infragistics.Win.ToolTip m_DropDownToolTip = null;
        #endregion

        #region Constructors

        public RevWorkspaceControl()
        {
            InitializeComponent();

            m_TreeNodeToolTip = new Infragistics.Win.ToolTip(InfragisticsTreeWksp);
            m_DropDownToolTip = new Infragistics.Win.ToolTip(InfragisticsDropDownWksp);
            InfragisticsTreeWksp.ActiveNode = null;
        }

        ~RevWorkspaceControl()
        {
            Dispose(false);
        }

        #endregion

        #region IRevWorkspaceControl Members
        public event EventHandler RevWorkspaceControl_TextChanged;

        public string GroupBoxTitle
        {
            get { return m_grpWorkspace.Text; }
            set { m_grpWorkspace.Text = value; }
        }

        public IWorkspace Workspace
        {
            get { return m_ipWorkspace; }
        }

        public void Initialize(ESRI.ArcGIS.Framework.IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            bool allowStandaloneTableResource = false;
            bool allowAnnotationFC = false;
            bool allowDimensionFC = false;

            // Workspace control only works with featureclasses and standalone tables
            // Handle the Feature class filter type
            if (ipResourceControlFilter != null)
            {
                m_ipResourceControlFilter = ipResourceControlFilter;
                if (m_ipResourceControlFilter is StandaloneTableResourceControlFilter)
                {
                    allowStandaloneTableResource = true;
                    if ((m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC)
                    {
                        allowAnnotationFC = true;
                    }

                    if ((m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowDimensionFC)
                    {
                        allowDimensionFC = true;
                    }
                }
                else if (m_ipResourceControlFilter is AllTrueResourceControlFilter)
                {
                    if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowAnnotationFC)
                    {
                        allowAnnotationFC = true;
                    }

                    if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowDimensionFC)
                    {
                        allowDimensionFC = true;
                    }
                }
            }

            IDictionary<string, IWorkspace> ipWksps = Utilities.GetUniqueWorkspaces(ipApp, false, allowStandaloneTableResource, allowAnnotationFC, allowDimensionFC);

            if ((ipWksps != null) && (ipWksps.Count > 0))
            {
                ICollection<string> keys = ipWksps.Keys;
                foreach (String sWks in keys)
                {
                    IWorkspace pWksp = ipWksps[sWks];

                    if ((pWksp != null) && (!IsTextFileWorkspace(pWksp)))
                    {
                        string sWkspName = String.Empty;

                        if (pWksp.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                        {
                            try
                            {
                                string sServer = string.Empty;
                                string sDatabase = string.Empty;
                                string sInstance = string.Empty;
                                string sVersion = string.Empty;

                                try
                                {
                                    if (pWksp.ConnectionProperties.GetProperty("SERVER") != null)
                                    {
                                        sServer = pWksp.ConnectionProperties.GetProperty("SERVER") as string;
                                    }
                                }
                                catch (Exception)
                                {
                                    sServer = string.Empty;
                                }


                                try
                                {
                                    if (pWksp.ConnectionProperties.GetProperty("DATABASE") != null)
                                    {
                                        sDatabase = pWksp.ConnectionProperties.GetProperty("DATABASE") as string;
                                    }
                                }
                                catch (Exception)
                                {
                                    sDatabase = string.Empty;
                                }

                                try
                                {
                                    if (pWksp.ConnectionProperties.GetProperty("INSTANCE") != null)
                                    {
                                        sInstance = pWksp.ConnectionProperties.GetProperty("INSTANCE") as string;
                                    }
                                }
                                catch (Exception)
                                {
                                    sInstance = string.Empty;
                                }

                                try
                                {
                                    if (pWksp.ConnectionProperties.GetProperty("VERSION") != null)
                                    {
                                        sVersion = pWksp.ConnectionProperties.GetProperty("VERSION") as string;
                                    }
                                }
                                catch (Exception)
                                {
                                    sVersion = string.Empty;
                                }

                                if (sVersion != string.Empty)
                                {
                                    sWkspName = sVersion;
                                }

                                if (sServer != string.Empty)
                                {
                                    sWkspName += "(" + sServer + ")";
                                }
                                else if (sDatabase != string.Empty)
                                {
                                    sWkspName += "(" + sDatabase + ")";
                                }
                                else if (sInstance != string.Empty)
                                {
                                    sWkspName += "(" + sInstance + ")";
                                }
                            }
                            catch (Exception)
                            {
                                sWkspName = pWksp.PathName;
                            }
                        }
                        else
                        {
                            sWkspName = (pWksp as IDataset).BrowseName;
                        }

                        ReviewerInfragisticsWorkspaceNode pRevWorkspaceNode = new ReviewerInfragisticsWorkspaceNode(true);
                        pRevWorkspaceNode.Text = sWkspName;
                        pRevWorkspaceNode.Workspace = pWksp;

                        SetToolTipString(pRevWorkspaceNode);
                        pRevWorkspaceNode.RefreshNode();

                        InfragisticsTreeWksp.Nodes.Add(pRevWorkspaceNode);
                    }
                }
            }
        }

        public void SetResource(ESRI.Production.Engine.IRevResource ipRevResource)
        {
            try
            {
                if (ipRevResource == null)
                {
                    return;
                }

                m_ipWorkspace = ipRevResource.Resource as IWorkspace;

                if ((m_ipWorkspace != null) && (((m_ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString != null))
                {
                    var connectionString = ((m_ipWorkspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
                    SetSelectedInTree(InfragisticsTreeWksp, InfragisticsDropDownWksp, connectionString);
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("RevResource Control ", "Unable to set Workspace resource control");
            }
        }

        public ESRI.Production.Engine.IRevResource GetResource()
        {
            ESRI.Production.Engine.IRevResource pRevResource = null;
            try
            {
                IWorkspace pWorkspace = this.Workspace;

                if (pWorkspace != null)
                {
                    pRevResource = new ESRI.Reviewer.Public.Engine.RevResourceWorkspaceClass();
                    pRevResource.Resource = m_ipWorkspace;
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("RevResource Control", "Unable to set Workspace resource to IRevResource");
            }

            return pRevResource;
        }
        #endregion

        #region Control Events

        private void InfragisticsTreeWksp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.InvokeOnClick(InfragisticsTreeWksp, EventArgs.Empty);
            else if (e.KeyCode == Keys.Escape)
            {
                UltraPopupControlContainer oPopupContainer = UltraPopupControlContainer.FromControl(sender as Control);
                if (oPopupContainer != null)
                    oPopupContainer.Close();
            }
        }

        private void InfragisticsTreeWksp_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                UltraTree oTree = sender as UltraTree;
                UIElement pElement = oTree.UIElement.ElementFromPoint(new Point(e.X, e.Y));

                UltraTreeNode pNode = InfragisticsTreeWksp.GetNodeFromPoint(e.X, e.Y);
                if (pNode != null)
                {
                    InfragisticsTreeWksp.SelectedNodes.Clear();
                    pNode.Selected = true;
                    InfragisticsTreeWksp.ActiveNode = pNode;
                    m_ipNode = pNode;
                }

                // Check if there is valid node or selectable area selected by the user
                if (oTree.SelectedNodes.Count == 0)
                    return;

                // Check if the popup container is found
                UltraPopupControlContainer oPopupContainer = UltraPopupControlContainer.FromControl(oTree);

                if ((pElement is NodeSelectableAreaUIElement) || (pElement is NodeTextUIElement))
                {
                    if (oPopupContainer != null)
                        oPopupContainer.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void InfragisticsTreeWksp_MouseLeave(object sender, EventArgs e)
        {
            m_TreeNodeToolTip.Hide();
        }

        private void InfragisticsDropDownWksp_Click(object sender, EventArgs e)
        {
            InfragisticsPopupContainerWksp.Close();
        }

        private void InfragisticsDropDownWksp_MouseHover(object sender, EventArgs e)
        {
            try
            {
                m_TreeNodeToolTip.Hide();
                if (InfragisticsTreeWksp.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsWorkspaceNode pRevWksp = m_ipNode as ReviewerInfragisticsWorkspaceNode;

                    if (pRevWksp != null)
                    {
                        m_DropDownToolTip.ToolTipText = pRevWksp.Tag.ToString();
                    }

                    m_DropDownToolTip.Show();
                }
            }
            catch (Exception)
            {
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
                UltraTreeNode oTreeNode = InfragisticsTreeWksp.GetNodeFromPoint(e.X, e.Y);
                if ((oTreeNode != null) && (oTreeNode.Tag != null))
                {
                    string sString = oTreeNode.Tag.ToString();
                    m_TreeNodeToolTip.ToolTipText = sString;

                    m_TreeNodeToolTip.Show();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void FireTextChangedEvent(object sender, EventArgs e)
        {
            if (RevWorkspaceControl_TextChanged != null)
            {
                RevWorkspaceControl_TextChanged(this, e);
            }
        }

        private void InfragisticsPopupContainerWksp_Opening(object sender, CancelEventArgs e)
        {
            ReviewerInfragisticsWorkspaceNode pRevWksp = m_ipNode as ReviewerInfragisticsWorkspaceNode;
            if (pRevWksp != null)
            {
                SetSelectedInTree(InfragisticsTreeWksp, InfragisticsDropDownWksp, pRevWksp.WorkspaceConnectionString);
            }
            InfragisticsTreeWksp.Size = new Size(InfragisticsDropDownWksp.Size.Width, 100);
            InfragisticsTreeWksp.ExpandAll();
        }

        private void InfragisticsPopupContainerWksp_Opened(object sender, EventArgs e)
        {
            if (InfragisticsTreeWksp.CanFocus)
                InfragisticsTreeWksp.Focus();
        }

        private void InfragisticsPopupContainerWksp_Closed(object sender, EventArgs eArgs)
        {
            try
            {
                m_TreeNodeToolTip.Hide();
                InfragisticsTreeWksp.CollapseAll();
                if (InfragisticsTreeWksp.SelectedNodes.Count > 0)
                {
                    ReviewerInfragisticsWorkspaceNode pRevWksp = m_ipNode as ReviewerInfragisticsWorkspaceNode;
                    if (pRevWksp != null)
                    {
                        InfragisticsDropDownWksp.Text = pRevWksp.Text;
                        m_DropDownToolTip.ToolTipText = pRevWksp.Tag.ToString();
                        if (m_ipWorkspace != pRevWksp.Workspace)
                        {
                            m_ipWorkspace = pRevWksp.Workspace;
                            Application.DoEvents();
                            FireTextChangedEvent(this, new EventArgs());
                        }
                    }
                    else
                    {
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
            catch (Exception)
            {
            }
        }

        #region Private methods

        public bool SetSelectedInTree(UltraTree tree, UltraDropDownButton button, string sWkspLocation)
        {

            try
            {
                int nNumofNodes = tree.Nodes.Count;
                for (int i = 0; i < nNumofNodes; i++)
                {
                    ReviewerInfragisticsWorkspaceNode pWorkspaceNode = tree.Nodes[i] as ReviewerInfragisticsWorkspaceNode;
                    if (pWorkspaceNode == null)
                    {
                        return false;
                    }

                    if (Utilities.AreConnectionStringsSame(pWorkspaceNode.WorkspaceConnectionString, sWkspLocation, true))
                    {
                        tree.ActiveNode = pWorkspaceNode;
                        if (m_ipNode != pWorkspaceNode)
                        {
                            m_ipNode = pWorkspaceNode;
                        }
                        pWorkspaceNode.Selected = true;
                        button.Text = pWorkspaceNode.Text;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }


        private void SetToolTipString(ReviewerInfragisticsWorkspaceNode RevWorkspaceNode)
        {
            string sTip = RevWorkspaceNode.Text;
            string sVersion = "";

            if (RevWorkspaceNode.Workspace != null)
            {
                if (RevWorkspaceNode.Workspace is IVersionedWorkspace)
                {
                    try
                    {
                        IVersionedWorkspace pVerWksp = RevWorkspaceNode.Workspace as IVersionedWorkspace;
                        if (pVerWksp is IVersion)
                        {
                            sVersion = (pVerWksp as IVersion).VersionName;
                        }
                    }
                    catch (Exception)
                    {
                        PLTSLogger.Log("RevWorkpace Resource control", "Unable to access workspace version information");
                    }
                }
                else
                    sTip += " (" + RevWorkspaceNode.Workspace.PathName + ")";
            }

            if (sVersion != "")
            {
                sTip = sTip + " - " + sVersion;
            }

            RevWorkspaceNode.Tag = sTip;
            RevWorkspaceNode.Override.TipStyleNode = TipStyleNode.Show;
        }

        private bool IsTextFileWorkspace(IWorkspace ipWorkspace)
        {
            if (ipWorkspace == null)
            {
                return false;
            }

            bool bIsValid = false;
            IDataset ipDataset = ipWorkspace as IDataset;
            if (ipDataset != null)
            {
                IWorkspaceName ipWorkspaceName = ipDataset.FullName as IWorkspaceName;
                if (ipWorkspaceName != null)
                {
                    if (ipWorkspaceName.WorkspaceFactoryProgID.ToUpper().Contains("TEXTFILEWORKSPACEFACTORY"))
                    {
                        bIsValid = true;
                    }
                }
            }

            return bIsValid;
        }
        #endregion

        #region Overridden Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            components = null;
            m_ipResourceControlFilter = null;
            m_ipWorkspace = null;
            base.Dispose(disposing);

            GC.SuppressFinalize(this);
        }
        #endregion



        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevWorkspaceControl));
            Infragistics.Win.UltraWinTree.Override Treeoverride1 = new Infragistics.Win.UltraWinTree.Override();
            this.m_grpWorkspace = new System.Windows.Forms.GroupBox();
            this.InfragisticsDropDownWksp = new Infragistics.Win.Misc.UltraDropDownButton();
            this.InfragisticsPopupContainerWksp = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.InfragisticsTreeWksp = new Infragistics.Win.UltraWinTree.UltraTree();
            this.m_grpWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeWksp)).BeginInit();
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
            Treeoverride1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            this.InfragisticsTreeWksp.Override = Treeoverride1;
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

    [System.Runtime.InteropServices.ComVisible(false)]
    public class StandaloneTableResourceControlFilter : BaseResourceControlFilter
    {
        public bool AllowAnnotationFC = false;
        public bool AllowDimensionFC = false;
        public bool IncludeSubtype = true;

        public StandaloneTableResourceControlFilter()
        {
        }

        protected override bool CanAddImpl(object objResource)
        {
            try
            {
                IObjectClass ipObjectClass = objResource as IObjectClass;
                if (ipObjectClass == null)
                {
                    return false;
                }
                if (!ipObjectClass.HasOID)
                {
                    return false;
                }

                if (!AllowAnnotationFC)
                {
                    IDataset ipDataset = objResource as IDataset;
                    if ((ipDataset != null) && (ipDataset is IFeatureClass))
                    {
                        // Check to make sure that source is not an annotation feature class (non-table)
                        if ((ipDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
                        {
                            return false;
                        }
                    }
                }

                if (!AllowDimensionFC)
                {
                    IDataset ipDataset = objResource as IDataset;
                    if ((ipDataset != null) && (ipDataset is IFeatureClass))
                    {
                        // Check to make sure that source is not an dimension feature class (non-table)
                        if ((ipDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTDimension)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class ZEnabledResourceControlFilter : BaseResourceControlFilter
    {
        protected override bool CanAddImpl(object objResource)
        {
            IDataset pDataset = objResource as IDataset;
            if (pDataset == null) return false;
            else if (pDataset is IFeatureClass) return Utilities.FeatureClassHasZM(pDataset as IFeatureClass, true);
            else return false;
        }

        public ZEnabledResourceControlFilter()
        {
        }
    }
}
