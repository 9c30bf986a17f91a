/*
 * Shows a drop-down button whose popup holds a two-level tree: workspaces at the top and
 * relationship classes under them. The user picks a relationship class from the tree. Initialize
 * fills the tree from the workspaces the application reports, keeping only relates that touch a
 * listed dataset and have no annotation class at either end. Mouse and key handlers record the
 * picked node in m_ipNode, and the popup's Closed handler copies its text to the button.
 * RelationshipClass and GetResource read the chosen relationship class back from m_ipNode.
 * SetResource and the popup's Opening handler reselect a node by relationship class name and
 * workspace location through SetSelectedInTree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Utils;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{	
	/// <summary>
	/// Keeps the control out of COM type library export, although it is used next to COM-visible
	/// Reviewer types.
	/// </summary>
	[ComVisible(false)]
	public class RevRelationshipClassControl : System.Windows.Forms.UserControl, IRevRelationshipClassControl, IRevResourceControl
	{
		#region member variables
        /// <summary>
        /// Filter handed in through Initialize; it is only stored and inspected there.
        /// </summary>
        private IResourceControlFilter m_ipResourceControlFilter = null;
		/// <summary>
		/// The tree node the user picked last, or the one SetSelectedInTree matched. It is the
		/// shared state read by RelationshipClass, GetResource, the tooltip handlers and the popup
		/// handlers. It can be a workspace node, in which case those readers find no relationship
		/// class.
		/// </summary>
		protected Infragistics.Win.UltraWinTree.UltraTreeNode m_ipNode = null;

        /// <summary>
        /// provides the ability to create tooltips for the tree nodes
        /// </summary>
        protected Infragistics.Win.ToolTip m_TreeNodeToolTip;
        /// <summary>
        /// provides the ability to create tooltips for the dropdownbutton
        /// </summary>
        protected Infragistics.Win.ToolTip m_DropDownToolTip;
		#endregion

		private System.ComponentModel.IContainer components = null;
		protected System.Windows.Forms.GroupBox grpRelClass;
        public Infragistics.Win.Misc.UltraDropDownButton InfragisticsDropDownRelClass;
        private Infragistics.Win.Misc.UltraPopupControlContainer InfragisticsPopupContainerRelClass;
        public Infragistics.Win.UltraWinTree.UltraTree InfragisticsTreeRelClass;
        public System.Windows.Forms.ErrorProvider errorProvider;
        public System.Windows.Forms.Label lblRelClass;

		/// <summary>
		/// Both tooltips are attached to their controls here, so InitializeComponent must run first
		/// or the controls would still be null.
		/// </summary>
		public RevRelationshipClassControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			m_TreeNodeToolTip = new Infragistics.Win.ToolTip(InfragisticsTreeRelClass);
            m_DropDownToolTip = new Infragistics.Win.ToolTip(InfragisticsDropDownRelClass);

            // Starts with no active node, so GetResource returns null until the user picks a node
            // or a resource is set.
            this.InfragisticsTreeRelClass.ActiveNode = null;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		~RevRelationshipClassControl()
		{
            // The finalizer passes false, so the designer container is skipped but the tooltips
            // are still disposed.
            Dispose(false);
        }

        /// <summary>
        /// Both paths dispose each tooltip only if it is not already disposed, then drop the
        /// references to the container, filter and node. SuppressFinalize stops the finalizer from
        /// running this a second time after an explicit Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            if (!m_TreeNodeToolTip.Disposed)
                m_TreeNodeToolTip.Dispose();

            if (!m_DropDownToolTip.Disposed)
                m_DropDownToolTip.Dispose();

            this.components = null;
            this.m_ipResourceControlFilter = null;
            this.m_ipNode = null;

            base.Dispose(disposing);
            System.GC.SuppressFinalize(this);
        }

		/// <summary>
		/// Returns the relationship class of the recorded node. It is null when no node was picked
		/// or the picked node is a workspace node.
		/// </summary>
		public IRelationshipClass RelationshipClass
		{
		    get
			{
				if (m_ipNode != null && m_ipNode is ReviewerInfragisticsRelationshipClassNode)
				{
				    return (m_ipNode as ReviewerInfragisticsRelationshipClassNode).RelationshipClass;
				}
				return null;
			}
        }

        /// <summary>
        /// GroupBox title
        /// </summary>
        public string GroupBoxTitle
        {
            get { return grpRelClass.Text; }
            set { grpRelClass.Text = value; }
        }

        /// <summary>
        /// Relationship Class Label Caption
        /// </summary>
        public string LabelRelationshipClassCaption
        {
            get { return lblRelClass.Text; }
            set { lblRelClass.Text = value; }
        }

		/// <summary>
		/// Return raises the tree's Click event through InvokeOnClick. Escape closes whichever
		/// popup container hosts the tree.
		/// </summary>
		private void InfragisticsTreeRelClass_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			if (e.KeyCode == Keys.Return)
			{
				this.InvokeOnClick(InfragisticsTreeRelClass, System.EventArgs.Empty);
				return;
			}
            if (e.KeyCode == Keys.Escape)
            {
                // FromControl finds the popup container hosting the tree, if any. It is null when
                // the tree is not shown inside a popup.
                Infragistics.Win.Misc.UltraPopupControlContainer parent = Infragistics.Win.Misc.UltraPopupControlContainer.FromControl(sender as Control);
                if (parent != null)
                {
                    parent.Close();
                }
            }
		}

		/// <summary>
		/// Selecting by mouse replaces the whole selection with the clicked node and records it in
		/// m_ipNode. The popup closes only when the click lands on the node's text or selectable
		/// area. Clicks on other parts of a node row leave the popup open.
		/// </summary>
		private void InfragisticsTreeRelClass_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{			
			try
			{
				Infragistics.Win.UltraWinTree.UltraTree p = sender as Infragistics.Win.UltraWinTree.UltraTree;
				// The UI element under the cursor decides below whether the click counts as a pick
				// that closes the popup.
				Infragistics.Win.UIElement uiElement = p.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
				Infragistics.Win.UltraWinTree.UltraTreeNode clickedNode = InfragisticsTreeRelClass.GetNodeFromPoint(e.X, e.Y);
				if(clickedNode != null)
				{
					InfragisticsTreeRelClass.SelectedNodes.Clear();
					clickedNode.Selected = true;
					InfragisticsTreeRelClass.ActiveNode = clickedNode;
					m_ipNode = clickedNode;
				}
				// A click on empty space with nothing selected yet returns early, leaving the
				// popup open.
				if (p.SelectedNodes.Count == 0)
				{
					return;
				}
				Infragistics.Win.Misc.UltraPopupControlContainer popupParent = Infragistics.Win.Misc.UltraPopupControlContainer.FromControl(p);
			    if (uiElement is NodeSelectableAreaUIElement || uiElement is NodeTextUIElement)
				{
				    if (popupParent != null)
				    {
				        popupParent.Close();
				    }
				}				
			}
			catch(Exception ex)
			{ 
				ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.LogException("RevRelationshipClassControl ", ex);
			}
		}

        /// <summary>
        /// Hides the tree tooltip so it does not linger after the cursor leaves the tree.
        /// </summary>
        private void InfragisticsTreeRelClass_MouseLeave(System.Object sender, System.EventArgs e)
        {
            m_TreeNodeToolTip.Hide();
        }

		private void InfragisticsDropDownRelClass_Click(object sender, System.EventArgs e)
		{
		    InfragisticsPopupContainerRelClass.Close();
		}

		/// <summary>
		/// When a node is selected, the button's tooltip shows the recorded node's Tag, the string
		/// built by SetToolTipString. If the recorded node is a workspace node, the previous
		/// tooltip text is shown.
		/// </summary>
		private void InfragisticsDropDownRelClass_MouseHover(object sender, System.EventArgs e)
		{
			try
			{
				m_TreeNodeToolTip.Hide();
				if (InfragisticsTreeRelClass.SelectedNodes.Count>0)
				{
					ReviewerInfragisticsRelationshipClassNode rNode =  m_ipNode as ReviewerInfragisticsRelationshipClassNode;
					if (rNode != null)
					{
					    m_DropDownToolTip.ToolTipText = rNode.Tag.ToString();
					}
				    m_DropDownToolTip.Show();           
				}
			}
			catch (System.Exception ex)
			{
				ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer",ex);			
			}
		}

        private void InfragisticsDropDownRelClass_MouseLeave(System.Object sender, System.EventArgs e)
        {
            m_DropDownToolTip.Hide();
        }

		/// <summary>
		/// Shows the Tag of the node under the cursor as the tree tooltip. Nodes with a null Tag
		/// leave the current tooltip unchanged rather than hiding it.
		/// </summary>
		private void InfragisticsTreeRelClass_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{				
				Infragistics.Win.UltraWinTree.UltraTreeNode curNode = InfragisticsTreeRelClass.GetNodeFromPoint(e.X,e.Y);
				if (curNode != null && curNode.Tag != null)
				{
				    string toolTipstr = curNode.Tag.ToString();
				    m_TreeNodeToolTip.ToolTipText = toolTipstr;
				    m_TreeNodeToolTip.Show();
				}
			}
			catch(Exception ex)
			{
				ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.LogException("Data Reviewer", ex);	
			}
		}

		/// <summary>
		/// Before the popup shows, the recorded relationship class is looked up again by name and
		/// workspace location, so the matching node is active and selected in the tree.
		/// </summary>
		private void InfragisticsPopupContainerRelClass_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ReviewerInfragisticsRelationshipClassNode relClassNode =  m_ipNode as ReviewerInfragisticsRelationshipClassNode;
            if (relClassNode != null)
            {
                SetSelectedInTree(InfragisticsTreeRelClass, InfragisticsDropDownRelClass, (relClassNode.RelationshipClass as IDataset).Name, relClassNode.WorkspaceLocation);
            }
		    // The tree is sized to the button's width and a fixed height of 350 pixels, then fully
		    // expanded so every relate is visible.
		    InfragisticsTreeRelClass.Size = new System.Drawing.Size(InfragisticsDropDownRelClass.Size.Width, 350);
            InfragisticsTreeRelClass.ExpandAll();
		}

        /// <summary>
        /// Gives the tree focus once the popup is shown, so Return and Escape reach the KeyDown
        /// handler.
        /// </summary>
        private void InfragisticsPopupContainerRelClass_Opened(object sender, System.EventArgs e)
        {
            if (InfragisticsTreeRelClass.CanFocus)
            {
                InfragisticsTreeRelClass.Focus();
            }
        }

		/// <summary>
		/// On close, the tree is collapsed and the button caption is taken from the recorded node.
		/// If that node is a workspace node, the caption is set to an empty string.
		/// </summary>
		private void InfragisticsPopupContainerRelClass_Closed(object sender, EventArgs eArgs)
		{
			try 
			{
				m_TreeNodeToolTip.Hide();

                InfragisticsTreeRelClass.CollapseAll();
				if (InfragisticsTreeRelClass.SelectedNodes.Count>0)
				{
					ReviewerInfragisticsRelationshipClassNode node =  m_ipNode as ReviewerInfragisticsRelationshipClassNode;
				string text = "";
				    if (node != null)
				    {
				        text = node.Text;
				        m_DropDownToolTip.ToolTipText = node.Tag.ToString();
				    }
				    InfragisticsDropDownRelClass.Text = text;	
				}
			}
			catch (System.Exception ex)
			{
				ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer",ex);
			}
		}

        /// <summary>
        /// Searches the top-level nodes in order and, under each, every child. It stops at the
        /// first node whose two-argument Equals matches the name and workspace location. A match
        /// becomes the active, selected and recorded node, and its text becomes the button caption.
        /// The method returns true only on a match.
        /// </summary>
        public bool SetSelectedInTree(UltraTree tree, UltraDropDownButton button, string strRelationshipName, string strWkspaceLocation)
        {
            try
            {
                int iCountWks = tree.Nodes.Count;
                for (int wkspIdx = 0; wkspIdx < iCountWks; wkspIdx++)
                {
                    ReviewerInfragisticsWorkspaceNode nodeWorkspace = tree.Nodes[wkspIdx] as ReviewerInfragisticsWorkspaceNode;
                    // The search stops with false at the first top-level node that is not a
                    // workspace node, so later workspaces are not searched.
                    if (nodeWorkspace == null)
                        return false;

                    int iCountRelNodes = nodeWorkspace.Nodes.Count;
                    for (int relNodeIdx = 0; relNodeIdx < iCountRelNodes; relNodeIdx++)
                    {
                        ReviewerInfragisticsRelationshipClassNode nodeRel = nodeWorkspace.Nodes[relNodeIdx] as ReviewerInfragisticsRelationshipClassNode;
                        // The child node's own Equals overload decides whether the name and
                        // location match.
                        if (nodeRel.Equals(strRelationshipName, strWkspaceLocation))
                        {
                            tree.ActiveNode = nodeRel;
                            if (m_ipNode != nodeRel)
                                m_ipNode = nodeRel;
                            nodeRel.Selected = true;
                            button.Text = nodeRel.Text;
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.LogException("Unable to set a Selected RelationshipClass Node", ex);
            }

            return false;
        }

		/// <summary>
		/// Builds the tree for the workspaces returned by the Utilities helper. It is meant to be
		/// called before the control is used, since the selection and resource methods search the
		/// tree it fills. Exceptions are logged and leave a partly filled tree.
		/// </summary>
		public void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
		{
			try
			{
				if (ipResourceControlFilter != null)
				{
                    m_ipResourceControlFilter = ipResourceControlFilter;
					if (m_ipResourceControlFilter is StandaloneTableResourceControlFilter)
					{
						bool bAllowAnno = (m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC;
						bool bAllowDimension = (m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowDimensionFC;
					}
					else
					{
						bool bAllowAnno = (m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowAnnotationFC;
						bool bAllowDimension = (m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowDimensionFC;
					}

				}

                IList<string> listNodeNamesToChk;
                // The out list holds dataset names. A relate is listed only when its origin or
                // destination dataset name is in it.
                IDictionary<string, IWorkspace> dictFtrWks = ESRI.Production.Reviewer.Utils.Utilities.GetUniqueWorkspaces(ipApp, false, out listNodeNamesToChk);
				if(dictFtrWks != null && dictFtrWks.Count > 0)
				{
					ICollection<string> collKeys = dictFtrWks.Keys;
					foreach(string strTag in collKeys)
					{					
						bool bExpand = false;
						IWorkspace curWksp = dictFtrWks[strTag];

						if (curWksp != null)
						{
						    // The error mark on the button is cleared as soon as one non-null
						    // workspace is found.
						    ClearError(InfragisticsDropDownRelClass);

						    ReviewerInfragisticsWorkspaceNode newWkspNode = new ReviewerInfragisticsWorkspaceNode();
						    // The caption is the dataset name or, failing that, the last segment
						    // of the path. For example, a path "C:\data\roads.gdb" yields
						    // "roads.gdb". If both are empty, the node keeps no text.
						    if ("" != (curWksp as IDataset).Name)
						    {
						        newWkspNode.Text = (curWksp as IDataset).Name;
						    }
						    else if ("" != curWksp.PathName)
						    {
						        string WkspPath = curWksp.PathName;
						        int iLastIdx = WkspPath.LastIndexOf("\\");
						        if (iLastIdx != -1)
						        {
						            newWkspNode.Text = WkspPath.Substring(iLastIdx + 1);
						        }
						        else
						        {
						            newWkspNode.Text = WkspPath;
						        }
						    }

						    newWkspNode.Workspace = curWksp;
						    // Workspace nodes are read-only and use extended selection with auto
						    // drag.
						    newWkspNode.Override.SelectionType = SelectType.ExtendedAutoDrag;
						    newWkspNode.AllowCellEdit = AllowCellEdit.ReadOnly;
						    InfragisticsTreeRelClass.Nodes.Add(newWkspNode);

						    //Loop through the GeoDatabase (not a feature dataset)
						    IEnumDatasetName pEnumDSN = curWksp.get_DatasetNames(esriDatasetType.esriDTRelationshipClass);
						    if (pEnumDSN != null)
						    {
						        IDatasetName dsn = pEnumDSN.Next();
						        while (dsn != null)
						        {
						            string relClassName = dsn.Name;
						            // Each name is opened to reach the relationship class itself.
						            // Names that do not open as an IRelationshipClass are skipped.
						            IRelationshipClass relClass = (dsn as IName).Open() as IRelationshipClass;
						            if (relClass != null)
						            {
						                IDataset relOriginDataset = relClass.OriginClass as IDataset;
						                IDataset relDestDataset = relClass.DestinationClass as IDataset;

						                // Despite its name, a true value means skip: it marks an
						                // annotation feature class at the origin or the
						                // destination.
						                bool bAddRelClass = false;
						                if (relOriginDataset is IFeatureClass && (relOriginDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
						                {
						                    bAddRelClass = true;
						                }
						                if (!bAddRelClass && relDestDataset is IFeatureClass && (relDestDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
						                {
						                    bAddRelClass = true;
						                }

						                if (!bAddRelClass)
						                {
						                    if (listNodeNamesToChk.Contains(relOriginDataset.Name) || listNodeNamesToChk.Contains(relDestDataset.Name))
						                    {
						                        ReviewerInfragisticsRelationshipClassNode newRelClassNode =
						                            new ReviewerInfragisticsRelationshipClassNode();
						                        newRelClassNode.RelationshipClass = relClass;
						                        // The tooltip Tag is set before the node is added,
						                        // so hovering shows it at once.
						                        this.SetToolTipString(newRelClassNode);
						                        newWkspNode.Nodes.Add(newRelClassNode);
						                        newWkspNode.RefreshNode();
						                        bExpand = true;
						                    }
						                }
						            }

						            dsn = pEnumDSN.Next();
						        }
						    }

						    //Loop through the feature datasets
						    IEnumDatasetName enumDsnFeatureDS = curWksp.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
						    if (enumDsnFeatureDS != null)
						    {
						        IFeatureDatasetName fdsn = enumDsnFeatureDS.Next() as IFeatureDatasetName;
						        while (fdsn != null)
						        {
						            IEnumDatasetName enumRelClass = fdsn.RelationshipClassNames;
						            if (enumRelClass != null)
						            {
						                IDatasetName dsn = enumRelClass.Next();
						                while (dsn != null)
						                {
						                    string relClassName = dsn.Name;
						                    IRelationshipClass relClass = (dsn as IName).Open() as IRelationshipClass;
						                    if (relClass != null)
						                    {
						                        IDataset relOriginDataset = relClass.OriginClass as IDataset;
						                        IDataset relDestDataset = relClass.DestinationClass as IDataset;

						                        bool bAddRelClass = false;
						                        if (relOriginDataset is IFeatureClass &&
						                            (relOriginDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
						                        {
						                            bAddRelClass = true;
						                        }
						                        if (!bAddRelClass && relDestDataset is IFeatureClass &&
						                            (relDestDataset as IFeatureClass).FeatureType == esriFeatureType.esriFTAnnotation)
						                        {
						                            bAddRelClass = true;
						                        }

						                        if (!bAddRelClass)
						                        {
						                            if (listNodeNamesToChk.Contains(relOriginDataset.Name) ||
						                                listNodeNamesToChk.Contains(relDestDataset.Name))
						                            {
						                                ReviewerInfragisticsRelationshipClassNode newRelClassNode =
						                                    new ReviewerInfragisticsRelationshipClassNode();
						                                newRelClassNode.RelationshipClass = relClass;
						                                this.SetToolTipString(newRelClassNode);
						                                newWkspNode.Nodes.Add(newRelClassNode);
						                                newWkspNode.RefreshNode();
						                                bExpand = true;
						                            }
						                        }
						                    }

						                    dsn = enumRelClass.Next();
						                }
						            }

						            fdsn = enumDsnFeatureDS.Next() as IFeatureDatasetName;
						        }
						    }

						    // A workspace with no listed relates stays in the tree as a childless
						    // node; only its child collection is cleared.
						    if (bExpand)
						    {
						        newWkspNode.RefreshNode();
						    }
						    else
						    {
						        newWkspNode.Nodes.Clear();
						    }
						}
					}

                    // The error appears only when no workspace node was added at all. This happens
                    // when every workspace in the dictionary is null, since childless workspace
                    // nodes still count.
                    if (InfragisticsTreeRelClass.Nodes.Count <= 0)
                    {
                        SetError(InfragisticsDropDownRelClass,
                            "There are no relates in workspace(s) currently open in ArcMap");
                    }
                    else
                    {
                        ClearError(InfragisticsDropDownRelClass);
                    }
				}
			}
			catch (System.Exception ex)
			{
                ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.LogException("Unable to initialize RevRelationshipClassControl", ex);
			}
		}

		/// <summary>
		/// Selects the tree node matching the relationship class held by the resource. The
		/// workspace's connection string serves as the location key. Nothing is selected when the
		/// workspace name is not an IWorkspaceName2 or no node matches.
		/// </summary>
		public void SetResource(IRevResource ipRevResource)
		{
			string sName = null;
			string sWorkspaceName = null;
			if (ipRevResource == null || ipRevResource.Resource == null)
				return;

			try
			{
				IRelationshipClass ipRelClass = ipRevResource.Resource as IRelationshipClass;
				sName = (ipRelClass as IDataset).Name;

                IWorkspace ipWkspc = (ipRelClass as IDataset).Workspace;
                // Only workspaces whose full name is an IWorkspaceName2 provide a connection
                // string; otherwise sWorkspaceName stays null and the lookup is skipped.
                if (ipWkspc != null && ((ipWkspc as IDataset).FullName is IWorkspaceName2))
				{
                    sWorkspaceName = ((ipWkspc as IDataset).FullName as IWorkspaceName2).ConnectionString;
				}
				if (ipRelClass != null && sName != null && sWorkspaceName != null)
				{
					SetSelectedInTree(InfragisticsTreeRelClass, InfragisticsDropDownRelClass, sName, sWorkspaceName);
				}
			}
			catch (System.Exception ex)
			{
				ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.LogException(ex);
			}
		}

		/// <summary>
		/// Wraps the recorded relationship class in a new resource. It returns null when nothing is
		/// active or selected, when the active node's text is "NO WORKSPACES", or when the recorded
		/// node is not a relationship class node. An exception in the outer checks returns an empty
		/// resource object instead.
		/// </summary>
		public IRevResource GetResource()
		{
			IRevResource ipRevResource = null;
			IRelationshipClass ipRelClass = null;
			try
			{
			    // The checks use the tree's active node and selection, but the relationship class
			    // itself is taken from m_ipNode.
			    if (InfragisticsTreeRelClass.ActiveNode != null && InfragisticsTreeRelClass.SelectedNodes.Count>0 && InfragisticsTreeRelClass.ActiveNode.Text != "NO WORKSPACES")
				{
				    ReviewerInfragisticsRelationshipClassNode pNode = null;			
				    pNode = m_ipNode as ReviewerInfragisticsRelationshipClassNode;
				    try
				    {
				        if (pNode != null && pNode.RelationshipClass != null)
				        {
				            ipRevResource = new RevResourceRelationshipClassClass();
				            ipRelClass = pNode.RelationshipClass;
				            ipRevResource.Resource = ipRelClass;
				        }
				    }
				    catch (System.Exception ) 
				    {
				        ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.Log("Set Resource Exception",
							"Unable to set resource to IRevResource object - RevRelationshipClassControl");
				    }
				}
			}
			catch (System.Exception ) 
			{
			    ipRevResource = new RevResourceRelationshipClassClass();
			    ipRelClass = null;
			}

			return ipRevResource;
		}

		/// <summary>
		/// Shows the ErrorProvider icon and message next to the given control.
		/// </summary>
		protected void SetError(System.Windows.Forms.Control ctl, string errormessage)
		{
		    this.errorProvider.SetError(ctl, errormessage);
		}

		protected void ClearError(System.Windows.Forms.Control ctl)
		{
			// Passing null to ErrorProvider.SetError removes the icon from the control.
			this.errorProvider.SetError(ctl, null);
		}

        /// <summary>
        /// sets the tool tip text for a given relationship node
        /// </summary>
        /// <param name="RevRelClassNode">relationship node to set tool tip text</param>
        private void SetToolTipString(ReviewerInfragisticsRelationshipClassNode RevRelClassNode)
        {
            // The tooltip is the relationship class name, then " - " and the node's workspace name
            // if that is not empty, then " - " and the version name if one was found. For example,
            // a class "RelA" in workspace "Data" at version "V1" becomes "RelA - Data - V1".
            string strToolTip = (RevRelClassNode.RelationshipClass as IDataset).Name;

            string strVersion = "";
            // Version text is looked up only when the node's workspace is versioned. The version
            // name itself is read from the relationship class's own workspace, and only when that
            // workspace implements IVersion.
            if (RevRelClassNode.Workspace != null && (RevRelClassNode.Workspace is IVersionedWorkspace))
            {
                try
                {
                    IVersionedWorkspace pWorkspace =
                        (RevRelClassNode.RelationshipClass as IDataset).Workspace as IVersionedWorkspace;
                    if (pWorkspace is IVersion)
                    {
                        strVersion = (pWorkspace as IVersion).VersionName;
                    }
                }
                catch (System.Exception)
                {
                    ESRI.Production.Reviewer.Desktop.Common.PLTSLogger.Log("Dataset Resource Control",
                        "Unable to access workspace version information");
                }
            }

            if (RevRelClassNode.WorkspaceName != "")
                strToolTip = strToolTip + " - " + RevRelClassNode.WorkspaceName;
            if (strVersion != "")
                strToolTip = strToolTip + " - " + strVersion;

            RevRelClassNode.Tag = strToolTip;
            // Turns on node tips for this node so the Tag text can be shown.
            RevRelClassNode.Override.TipStyleNode = TipStyleNode.Show;
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevRelationshipClassControl));
            this.grpRelClass = new System.Windows.Forms.GroupBox();
            this.lblRelClass = new System.Windows.Forms.Label();
            this.InfragisticsTreeRelClass = new Infragistics.Win.UltraWinTree.UltraTree();
            this.InfragisticsDropDownRelClass = new Infragistics.Win.Misc.UltraDropDownButton();
            this.InfragisticsPopupContainerRelClass = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpRelClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeRelClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRelClass
            // 
            resources.ApplyResources(this.grpRelClass, "grpRelClass");
            this.grpRelClass.Controls.Add(this.lblRelClass);
            this.grpRelClass.Controls.Add(this.InfragisticsTreeRelClass);
            this.grpRelClass.Controls.Add(this.InfragisticsDropDownRelClass);
            this.grpRelClass.Name = "grpRelClass";
            this.grpRelClass.TabStop = false;
            // 
            // lblRelClass
            // 
            resources.ApplyResources(this.lblRelClass, "lblRelClass");
            this.lblRelClass.Name = "lblRelClass";
            // 
            // InfragisticsTreeRelClass
            // 
            resources.ApplyResources(this.InfragisticsTreeRelClass, "InfragisticsTreeRelClass");
            this.InfragisticsTreeRelClass.Name = "InfragisticsTreeRelClass";
            this.InfragisticsTreeRelClass.ShowRootLines = false;
            this.InfragisticsTreeRelClass.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsTreeRelClass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfragisticsTreeRelClass_KeyDown);
            this.InfragisticsTreeRelClass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeRelClass_MouseDown);
            this.InfragisticsTreeRelClass.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeRelClass_MouseMove);
            this.InfragisticsTreeRelClass.MouseLeave += new System.EventHandler(this.InfragisticsTreeRelClass_MouseLeave);
            // 
            // InfragisticsDropDownRelClass
            // 
            resources.ApplyResources(this.InfragisticsDropDownRelClass, "InfragisticsDropDownRelClass");
            this.InfragisticsDropDownRelClass.Name = "InfragisticsDropDownRelClass";
            this.InfragisticsDropDownRelClass.PopupItemKey = "InfragisticsTreeRelClass";
            this.InfragisticsDropDownRelClass.PopupItemProvider = this.InfragisticsPopupContainerRelClass;
            this.InfragisticsDropDownRelClass.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.InfragisticsDropDownRelClass.WrapText = false;
            this.InfragisticsDropDownRelClass.MouseLeave += new System.EventHandler(this.InfragisticsDropDownRelClass_MouseLeave);
            this.InfragisticsDropDownRelClass.Click += new System.EventHandler(this.InfragisticsDropDownRelClass_Click);
            this.InfragisticsDropDownRelClass.MouseHover += new System.EventHandler(this.InfragisticsDropDownRelClass_MouseHover);
            // 
            // InfragisticsPopupContainerRelClass
            // 
            this.InfragisticsPopupContainerRelClass.PopupControl = this.InfragisticsTreeRelClass;
            this.InfragisticsPopupContainerRelClass.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.InfragisticsPopupContainerRelClass.Opening += new System.ComponentModel.CancelEventHandler(this.InfragisticsPopupContainerRelClass_Opening);
            this.InfragisticsPopupContainerRelClass.Opened += new System.EventHandler(this.InfragisticsPopupContainerRelClass_Opened);
            this.InfragisticsPopupContainerRelClass.Closed += new System.EventHandler(this.InfragisticsPopupContainerRelClass_Closed);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // RevRelationshipClassControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpRelClass);
            this.Name = "RevRelationshipClassControl";
            resources.ApplyResources(this, "$this");
            this.grpRelClass.ResumeLayout(false);
            this.grpRelClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeRelClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
