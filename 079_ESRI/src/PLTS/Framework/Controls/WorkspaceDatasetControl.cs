/*
 * A checkbox tree that lists datasets or caller-built nodes and keeps a running list of the texts
 * of checked nodes. Either Initialize overload clears the tree, adds nodes, and checks the nodes
 * the caller marks, recording those names itself while m_bSuspendCheckLogic is set. Later check
 * changes pass through OnBeforeCheck, which adds or removes the node's text in the list, and
 * OnAfterCheck, which pushes the new state down to children and sets the parent from its children.
 * Two flags coordinate these hooks: one mutes list bookkeeping and the base handlers, the other
 * stops a parent update from propagating again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.PLTS.Framework.Controls
{
    /// <summary>
    /// Hidden from COM; the class extends the Infragistics tree so it can intercept check changes
    /// in its OnBeforeCheck and OnAfterCheck overrides.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WorkspaceDatasetControl : UltraTree
    {
        /// <summary>
        /// Last value given to CheckAll; reading CheckAll returns this value, not the nodes'
        /// current states, which can have changed since.
        /// </summary>
        private bool m_bCheckAll;
        /// <summary>
        /// While true, OnBeforeCheck leaves the checked list alone and neither check hook calls its
        /// base, so the Initialize methods can check nodes and record names themselves.
        /// </summary>
        private bool m_bSuspendCheckLogic;
        /// <summary>
        /// Texts of checked nodes, exposed through CheckedDatasets and updated by the Initialize
        /// methods and OnBeforeCheck; entries are matched by exact text.
        /// </summary>
        private System.Collections.Specialized.StringCollection m_oReturnCollection;
        /// <summary>
        /// Node style stored by the workspace Initialize and passed to every node AddNode creates.
        /// </summary>
        private Infragistics.Win.UltraWinTree.NodeStyle m_eNodeStyle;
        /// <summary>
        /// Set while UpdateParentCheckState changes a parent, so the parent's own OnAfterCheck
        /// skips propagation; a child change therefore moves up only one level.
        /// </summary>
        private bool m_bParentChildCheckLogic;
        /// <summary>
        /// Designer container, disposed in Dispose when present.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// WorkspaceDatasetControl constructor.
        /// </summary>
        public WorkspaceDatasetControl()
        {
            // Sets the control's name and default size before the fields below are prepared.
            InitializeComponent();
            this.m_bSuspendCheckLogic = false;
            // Created here so CheckedDatasets returns an empty list, not null, before any
            // Initialize call.
            m_oReturnCollection = new System.Collections.Specialized.StringCollection();
        }

        /// <summary>
        /// Gets the checked dataset names.
        /// </summary> 
        public System.Collections.Specialized.StringCollection CheckedDatasets
        {
            // This returns the live collection that the tree edits, not a copy.
            get { return m_oReturnCollection; }
        }

        /// <summary>
        /// Sets or gets a field to check or no check all nodes.
        /// </summary>
        public bool CheckAll
        {
            set
            {
                // The value is stored and then applied to every level of the tree; each node
                // change passes through the check overrides, so the checked list follows along.
                this.m_bCheckAll = value;
                this.CheckAllNodes(this.m_bCheckAll, this.Nodes);
            }
            get { return this.m_bCheckAll; }
        }

        /// <summary>
        /// Initializes the WorkspaceDatasetControl.
        /// </summary>
        /// <param name="oDatasetNames"></param>
        /// <param name="pWorkspace"></param>
        /// <param name="eNodeStyle"></param>
        /// <param name="oApplicableNames"></param>
        public void Initialize(System.Collections.Specialized.StringCollection oDatasetNames,
            IWorkspace pWorkspace, NodeStyle eNodeStyle, 
            System.Collections.Specialized.StringCollection oApplicableNames)
        {
            // Exceptions go to ExceptionHandler and are not rethrown, which can leave the tree
            // partly filled.
            try
            {
                // Old nodes are removed first, so null inputs below leave an empty tree.
                this.Nodes.Clear();
                this.m_eNodeStyle = eNodeStyle;

                // Without both a name list and a workspace no nodes are added and the checked list
                // keeps its previous contents.
                if (oDatasetNames != null && pWorkspace != null)
                {
                    // The checked-name list starts anew and gets the names of the nodes checked
                    // below; the caller's collection only says which names get a node.
                    m_oReturnCollection = new System.Collections.Specialized.StringCollection();

                    // A missing applicable list becomes empty, so nodes are added but none is
                    // checked.
                    if (oApplicableNames == null)
                    {
                        oApplicableNames = new System.Collections.Specialized.StringCollection();
                    }

                    // Asks the workspace for the names of datasets of every type.
                    IEnumDatasetName enumDatasetName = pWorkspace.get_DatasetNames(esriDatasetType.esriDTAny);
                    Dictionary<esriDatasetType, List<IDatasetName>> datasetDictionary = new Dictionary<esriDatasetType, List<IDatasetName>>();

                    // Reset starts the enumeration at the first name; Next returns null once the
                    // names run out, which ends the loop.
                    enumDatasetName.Reset();
                    IDatasetName datasetName = enumDatasetName.Next();

                    while (datasetName != null)
                    {
                        List<IDatasetName> datasetList = null;
                        // Groups names by dataset type: the first name of a type creates its list
                        // and later names of that type are appended in enumeration order.
                        if (!datasetDictionary.TryGetValue(datasetName.Type, out datasetList))
                        {
                            datasetDictionary[datasetName.Type] = new List<IDatasetName>();
                        }
                        datasetDictionary[datasetName.Type].Add(datasetName);

                        datasetName = enumDatasetName.Next();
                    }

                    // Nodes are added type by type, so datasets of one type sit together in the
                    // tree.
                    foreach (esriDatasetType datasetType in datasetDictionary.Keys)
                    {
                        List<IDatasetName> datasetList = datasetDictionary[datasetType];
                        foreach (IDatasetName dataset in datasetList)
                        {
                            // Only workspace datasets whose exact name is in the caller's list get
                            // a node; a listed name with no matching dataset adds nothing.
                            if (oDatasetNames.Contains(dataset.Name))
                            {
                                WorkspaceDatasetNode node = AddNode(dataset);
                                // AddNode returns null when it fails, so that dataset is neither
                                // checked nor recorded.
                                if (node != null && oApplicableNames.Contains(dataset.Name))
                                {
                                    // The flag makes OnBeforeCheck skip its list update, so the
                                    // name is added exactly once here; clearing it right after
                                    // lets later user clicks be tracked again.
                                    m_bSuspendCheckLogic = true;

                                    node.CheckedState = CheckState.Checked;

                                    m_oReturnCollection.Add(dataset.Name);

                                    m_bSuspendCheckLogic = false;
                                }
                            }
                        }
                    }                    
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initializes the DatasetControl by adding UltraTreeNodes.
        /// </summary>
        /// <param name="oNodes"></param>
        /// <param name="eNodeStyle"></param>
        /// <param name="oApplicableNames">Child nodes with names in this collection 
        /// (or Parent nodes with a child node name in this collection) 
        /// will automatically be Checked. 
        /// Pass NULL to check no nodes upon initialization.</param>
        public void Initialize(List<UltraTreeNode> oNodes, NodeStyle eNodeStyle,
            System.Collections.Specialized.StringCollection oApplicableNames)
        {
            // Note: Do not dispose the passed node collection.
            
            try
            {
                // Unlike the workspace overload, this empties the same list object, so a reference
                // taken earlier from CheckedDatasets stays current.
                this.Nodes.Clear();
                this.m_oReturnCollection.Clear();

                // Null means no node is checked.
                if (oApplicableNames == null)
                {
                    oApplicableNames = new System.Collections.Specialized.StringCollection();
                }

                if (oNodes != null)
                {
                    // Each given node becomes a top-level node; only its direct children are
                    // compared with the applicable names, not deeper levels.
                    foreach (UltraTreeNode oParentNode in oNodes)
                    {
                        this.Nodes.Add(oParentNode);

                        if (oParentNode.HasNodes == true)
                        {
                            Infragistics.Win.UltraWinTree.TreeNodesCollection oChildNodes = oParentNode.Nodes;
                            for (int i = 0; i < oChildNodes.Count; i++)
                            {
                                UltraTreeNode oChildNode = oChildNodes[i];

                                // Children are matched before their parent; the Contains test
                                // before each add keeps a text shared by several nodes in the list
                                // only once.
                                if (oApplicableNames.Contains(oChildNode.Text))
                                {
                                    // OnBeforeCheck skips its bookkeeping while the flag is set,
                                    // but OnAfterCheck still runs UpdateParentCheckState, so
                                    // checking the last unchecked child can check the parent
                                    // without adding its text.
                                    m_bSuspendCheckLogic = true;

                                    oChildNode.CheckedState = CheckState.Checked;

                                    if (!m_oReturnCollection.Contains(oChildNode.Text))
                                    {
                                        m_oReturnCollection.Add(oChildNode.Text);
                                    }

                                    m_bSuspendCheckLogic = false;
                                }
                            }
                        }

                        // Checking a parent here also checks all its children through
                        // OnAfterCheck, yet only matched texts enter the list; e.g. parent P with
                        // children a and b and applicable names {P} shows all three checked with
                        // the list holding only P.
                        if (oApplicableNames.Contains(oParentNode.Text))
                        {
                            m_bSuspendCheckLogic = true;

                            oParentNode.CheckedState = CheckState.Checked;

                            if (!m_oReturnCollection.Contains(oParentNode.Text))
                            {
                                m_oReturnCollection.Add(oParentNode.Text);
                            }

                            m_bSuspendCheckLogic = false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Checks the parent checkstate when checking a child.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnAfterCheck(NodeEventArgs e)
        {
            // Propagation runs unless the change comes from UpdateParentCheckState; e.g. checking
            // a child whose siblings are all checked sets the parent to Checked, and that parent
            // change skips this block.
            if (m_bParentChildCheckLogic == false)
            {
                if (e.TreeNode.HasNodes)
                {
                    // Children take the node's new state; each child change reenters this
                    // override, so the state flows down through every level below.
                    UpdateChildCheckState(e.TreeNode, e.TreeNode.CheckedState);
                }

                if (e.TreeNode.Parent != null)
                {
                    // Then the parent is set from this node and its siblings.
                    UpdateParentCheckState(e.TreeNode, e.TreeNode.CheckedState);
                }
            }

            // The base handler is skipped while an Initialize method is checking nodes.
            if (this.m_bSuspendCheckLogic == false)
            {
                base.OnAfterCheck(e);
            }
        }

        /// <summary>
        /// Keeps the checked list in step with a coming state change before the base handler runs:
        /// Unchecked removes the node's text, Checked adds it if absent, and Indeterminate changes
        /// nothing. While m_bSuspendCheckLogic is set, neither the list nor the base handler is
        /// touched; exceptions go to ExceptionHandler.
        /// </summary>
        protected override void OnBeforeCheck(BeforeCheckEventArgs e)
        {
            try
            {
                if (this.m_bSuspendCheckLogic == false)
                {
                    if (e.NewValue == CheckState.Unchecked)
                    {
                        if (this.m_oReturnCollection.Contains(e.TreeNode.Text))
                        {
                            this.m_oReturnCollection.Remove(e.TreeNode.Text);
                        }
                    }
                    else if (CheckState.Checked == e.NewValue)
                    {
                        if (this.m_oReturnCollection.Contains(e.TreeNode.Text) == false)
                        {
                            this.m_oReturnCollection.Add(e.TreeNode.Text);
                        }
                    }

                    base.OnBeforeCheck(e);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Method to add the dataset node.
        /// </summary>
        private WorkspaceDatasetNode AddNode(IDatasetName ipDatasetName)
        {
            // Returns null for a null name, or when creating or adding the node throws, after
            // passing the exception to ExceptionHandler; callers must test for null.
            WorkspaceDatasetNode returnNode = null;
            try
            {
                if (ipDatasetName != null)
                {
                    WorkspaceDatasetNode newNode = new WorkspaceDatasetNode(ipDatasetName, this.m_eNodeStyle);
                    // Each dataset node is added at the top level of the tree.
                    base.Nodes.Add(newNode);
                    returnNode = newNode;
                }
            }
            catch (System.Exception oEx)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, oEx);
            }

            return returnNode;
        }

        /// <summary>
        /// Checks or unchecks all nodes.
        /// </summary>
        /// <param name="bCheck"></param>
        /// <param name="oNodes"></param>
        private void CheckAllNodes(bool bCheck, TreeNodesCollection oNodes)
        {
            try
            {
                if (oNodes != null)
                {                    
                    foreach (UltraTreeNode oNode in oNodes)
                    {
                        // A node is set before its children are visited; the node change already
                        // pushes its state to the children through OnAfterCheck, and the recursion
                        // then sets them to the same value.
                        oNode.CheckedState = (bCheck == true) ? CheckState.Checked : CheckState.Unchecked;
                        CheckAllNodes(bCheck, oNode.Nodes);
                    }                    
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Updates the parent node's check state based on the current child's check state.
        /// </summary>
        /// <param name="oChildNode"></param>
        /// <param name="enumCheckState"></param>
        private void UpdateParentCheckState(UltraTreeNode oChildNode,  CheckState enumCheckState)
        {
            // Becomes true only once a parent exists, and stays true only if every sibling, the
            // changed node included, has enumCheckState.
            bool isParentCheck = false;
            // Set before the parent changes so its OnAfterCheck does not push the state back to
            // the children or on to the grandparent; it is reset after the catch.
            this.m_bParentChildCheckLogic = true;

            try
            {
                UltraTreeNode parentNode = oChildNode.Parent;

                if (parentNode != null)
                {
                    TreeNodesCollection childNodes = parentNode.Nodes;
                    isParentCheck = true;

                    for (int i = 0; i < childNodes.Count; i++)
                    {
                        UltraTreeNode childNode = childNodes[i];

                        // A single mismatch settles the result, so the loop stops there.
                        if (childNode.CheckedState == enumCheckState)
                        {
                            isParentCheck = isParentCheck && true;
                        }
                        else
                        {
                            isParentCheck = false;
                            break;
                        }
                    }

                    // Example: with children A and B, checking A while B is Unchecked leaves the
                    // parent Unchecked, then checking B makes both match and the parent becomes
                    // Checked; a mixed set never yields Indeterminate.
                    if (isParentCheck == true)
                    {
                        parentNode.CheckedState = enumCheckState;
                    }
                    else
                    {
                        // The children's states are saved before the parent is set to Unchecked
                        // and written back afterward, so they keep the states they had whatever
                        // the parent change does to them.
                        List<CheckState> eChildCheckStateList = this.SaveCheckState(parentNode);

                        parentNode.CheckedState = CheckState.Unchecked;

                        this.LoadCheckState(parentNode, eChildCheckStateList);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            this.m_bParentChildCheckLogic = false;
        }

        /// <summary>
        /// Updates child node check states based on the current parent's check state.
        /// </summary>
        /// <param name="oParentNode"></param>
        /// <param name="enumCheckState"></param>
        private void UpdateChildCheckState(UltraTreeNode oParentNode, CheckState enumCheckState)
        {
            // The flag is cleared, not set, so each child's OnAfterCheck propagates further: down
            // to its own children and back up to this node through UpdateParentCheckState.
            this.m_bParentChildCheckLogic = false;
            if (oParentNode != null)
            {                
                foreach (UltraTreeNode childNode in oParentNode.Nodes)
                {
                    childNode.CheckedState = enumCheckState;
                }                
            }

            this.m_bParentChildCheckLogic = false;
        }

        /// <summary>
        /// Saves the check states of the child nodes of the given parent node.
        /// </summary>
        /// <param name="oParentNode"></param>
        private List<CheckState> SaveCheckState(UltraTreeNode oParentNode)
        {
            // Returns null when the parent is null or reading fails, otherwise one state per child
            // in child order, the order LoadCheckState relies on.
            List<CheckState> oChildCheckState = null;
            try
            {
                if (oParentNode != null)
                {
                    oChildCheckState = new List<CheckState>();
                    foreach (UltraTreeNode childNode in oParentNode.Nodes)
                    {
                        oChildCheckState.Add(childNode.CheckedState);
                    }                    
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

            return oChildCheckState;
        }

        /// <summary>
        /// Restores the check states of the child nodes of the given parent node.
        /// </summary>
        /// <param name="oParentNode"></param>
        /// <param name="oChildCheckStateList"></param>
        private void LoadCheckState(UltraTreeNode oParentNode, List<CheckState> oChildCheckStateList)
        {
            try
            {
                // States are written back by index only when the counts match, so a null list or a
                // changed number of children leaves the children untouched.
                if (oParentNode != null && oChildCheckStateList != null && 
                    oParentNode.Nodes.Count == oChildCheckStateList.Count)
                {                    
                    for(int i = 0; i < oParentNode.Nodes.Count; i++)
                    {
                        oParentNode.Nodes[i].CheckedState = oChildCheckStateList[i];
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed before the base tree disposes itself.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WorkspaceDatasetControl
            // 
            this.Name = "WorkspaceDatasetControl";
            this.Size = new System.Drawing.Size(264, 295);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
