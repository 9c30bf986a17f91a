/*
 * A tree control that shows batch jobs as top-level group nodes with check nodes beneath them, and
 * lets the user check, select, remove, validate and re-export those checks as new batch jobs.
 * Initialize must run before AddBatchJob, because it creates the info enumeration and utility
 * objects that AddBatchJob and later calls use. AddBatchJob merges each job's resource registry
 * and deprecated checks into state held by the tree, and then adds one group node per group name.
 * GetAllAsBatchJob and GetSelectedAsBatchJob walk group and check nodes to build a fresh job
 * against that shared registry. An optional default group node, found by key through
 * GetDefaultNode, is marked dirty after check changes through SetDefaultDirty, and
 * m_bSuppressDirty keeps programmatic check changes out of that path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using System.Drawing;
using System.ComponentModel;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.esriSystem;
using Infragistics.Win;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Signature of DirtyStateChange handlers; they receive whether the tree is now unvalidated or
    /// was validated with or without errors.
    /// </summary>
    public delegate void BatchJobTreeViewDirtyStateChange(BatchValidateTreeViewStatus sValidateStatus);
    
    /// <summary>
    /// Top-level nodes are groups and their children are check nodes; every loaded job's checks end
    /// up pointing at the one registry held in m_ipRegistry.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BatchJobTreeView : UltraTree
    {
        /// <summary>
        /// While true, SetDefaultDirty returns at once; it is set around programmatic SetChecked
        /// calls so they neither clear the default node nor raise DirtyStateChange.
        /// </summary>
        private bool m_bSuppressDirty;
        /// <summary>
        /// Set to true by Validate and to false by SetDefaultDirty; DefaultIsDirty returns it
        /// unchanged.
        /// </summary>
        private bool m_bClean;
        /// <summary>
        /// Set once by Dispose; Validate and Refresh do nothing once it is true.
        /// </summary>
        private bool m_bDisposed;
        /// <summary>
        /// When true, nodes get checkbox style and only Checked check nodes are exported; when
        /// false, every check node is exported.
        /// </summary>
        private bool m_bUseCheckBoxes;
        private IContainer components;
        /// <summary>
        /// When false, GetDefaultNode returns null, so all default-node handling is skipped.
        /// </summary>
        private bool m_bCalculateDefaultBatchJobs;
        private IRevSession m_ipSession;
        /// <summary>
        /// Adopted from the first job added after Initialize; later jobs export their resources
        /// into it and are repointed at it.
        /// </summary>
        private IResourceRegistry m_ipRegistry;
        private IBatchJobNodeValidator m_ipValidator;
        /// <summary>
        /// Stays true until Initialize overrides it; in the code here it is only read back through
        /// RequireValidation.
        /// </summary>
        private bool m_bRequireValidation = true;
        /// <summary>
        /// The first loaded job that has deprecated checks is stored itself, and deprecated checks
        /// from later jobs are appended to that same object.
        /// </summary>
        private IDeprecatedCheckCollection m_ipDepCheckColl;
        /// <summary>
        /// Holds the Info of each non-empty job added; replaced with a new empty enumeration by
        /// Initialize and RemoveAllBatchJobs.
        /// </summary>
        private IBatchJobInfoEnum m_ipBJInfoEnum;
        private IRevUtils m_ipUtils;
        /// <summary>
        /// Backing delegate for DirtyStateChange; SetDefaultDirty tests it for null before
        /// invoking, Validate does not.
        /// </summary>
        private event BatchJobTreeViewDirtyStateChange m_BatchJobTreeViewDirtyStateChange;
        /// <summary>
        /// Explicit accessors forward to the private delegate through Delegate.Combine and
        /// Delegate.Remove, so handlers are invoked in the order they were added.
        /// </summary>
        public event BatchJobTreeViewDirtyStateChange DirtyStateChange
        {
            add
            {
                m_BatchJobTreeViewDirtyStateChange = (BatchJobTreeViewDirtyStateChange)System.Delegate.Combine(m_BatchJobTreeViewDirtyStateChange, value);
            }
            remove
            {
                m_BatchJobTreeViewDirtyStateChange = (BatchJobTreeViewDirtyStateChange)System.Delegate.Remove(m_BatchJobTreeViewDirtyStateChange, value);
            }
        }

        /// <summary>
        /// An exception from InitializeComponent is printed to the console and swallowed, so
        /// construction still completes and single selection is always set.
        /// </summary>
        public BatchJobTreeView()
        {
            try
            {
                InitializeComponent();
            }
            catch (System.Exception eX)
            {
                System.Console.WriteLine("Data Reviewer" + eX.Message);
            }
            SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.SelectSingle;
        }
        
        /// <summary>
        /// Disposing with false skips the component container but still disposes the nodes and
        /// releases the registry, unless Dispose already ran.
        /// </summary>
        ~BatchJobTreeView()
        {
            //dispose is not called automatically for classes that do not
            //implement Form or Controls
            Dispose(false);
        }


        /// <summary>
        /// The m_bDisposed guard makes node disposal and the registry release happen only once,
        /// however many times Dispose runs; the component container is disposed only on explicit
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            if (!m_bDisposed)
            {
                m_bDisposed = true;

                // Each top-level node is disposed before the collection is cleared.
                foreach (UltraTreeNode oldNode in Nodes)
                {                                
                    if (oldNode != null) 
                        oldNode.Dispose();
                }

                if (Nodes != null && Nodes.Count > 0)
                    Nodes.Clear();

                // The COM registry is released here because this tree holds the shared registry
                // reference; the other COM fields are only dropped.
                if (m_ipRegistry != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRegistry);

                m_ipRegistry = null;
                m_ipBJInfoEnum = null;
                m_ipUtils = null;                        
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each read repeats the key search in GetDefaultNode, which also re-checks the default
        /// node it finds.
        /// </summary>
        public BatchJobGroupUltraTreeNode DefaultNode
        {
            get { return GetDefaultNode(); }
        }

        #region Private Methods
        /// <summary>
        /// Enables drag and drop, sets an empty root column set, and wires AfterCheck so every
        /// check change on a node goes through BatchJobTreeView_AfterCheck.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ReviewerInfragisticsStatusTreeView
            // 
            this.AllowDrop = true;
            this.ColumnSettings.RootColumnSet = ultraTreeColumnSet;
            this.Name = "ReviewerInfragisticsStatusTreeView";
            this.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(BatchJobTreeView_AfterCheck);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Disposes and clears the existing nodes, stores the options, and drops the shared
        /// registry so the next AddBatchJob adopts that job's registry as the new shared one.
        /// </summary>
        public void Initialize(IRevSession ipSession, IBatchJobNodeValidator ipValidator, bool bUseCheckboxes, bool bRequireValidation, bool bDisplayDefaultBatchJob)
        {
            foreach (UltraTreeNode oldNode in Nodes)
                oldNode.Dispose();

            Nodes.Clear();

            m_ipSession = ipSession;
            m_ipRegistry = null;
            m_bUseCheckBoxes = bUseCheckboxes;
            m_bCalculateDefaultBatchJobs = bDisplayDefaultBatchJob;
            m_bRequireValidation = bRequireValidation;
            m_ipValidator = ipValidator;

            m_ipBJInfoEnum = null;
            // A fresh empty enumeration, so infos from earlier loads are not carried over.
            m_ipBJInfoEnum = new ESRI.Reviewer.Public.Engine.BatchJobInfoEnumClass();
            m_ipUtils = new ESRI.Production.Engine.RevUtilsClass();
        }

        public bool RequireValidation
        {
            get { return m_bRequireValidation; }
        }

        public bool CalculateDefaultBatchJobs
        {
            get { return m_bCalculateDefaultBatchJobs; }
        }

        public IRevSession Session
        {
            get { return m_ipSession; }
        }

        public IBatchJobNodeValidator Validator
        {
            get { return m_ipValidator; }
        }

        /// <summary>
        /// Looks only at children of top-level nodes and stops at the first Checked one; a Checked
        /// group with no Checked children, or an empty tree, gives false.
        /// </summary>
        public bool HasChecksTurnedOn
        {
            get
            {
                bool bChecked = false;
                foreach (UltraTreeNode node in Nodes)
                {
                    foreach (UltraTreeNode checkNode in node.Nodes)
                        if (checkNode.CheckedState == System.Windows.Forms.CheckState.Checked)
                        {
                            bChecked = true;
                            break;
                        }
                    if (bChecked)
                        break; 
                }
                return bChecked;
            }
        }

        /// <summary>
        /// Returns the field itself, so later AddBatchJob calls show up in the object already
        /// returned.
        /// </summary>
        public IBatchJobInfoEnum GetBatchJobInfos()
        {
            return m_ipBJInfoEnum;
        }

        /// <summary>
        /// Merges the job into the tree's shared state, then adds a group node for each group name
        /// the job reports, polling ipDisplay for cancellation; ipDisplay may be null, in which
        /// case loading cannot be cancelled.
        /// </summary>
        public void AddBatchJob(IRevBatchJob ipBatchJob, ICancelProcessDialog ipDisplay)
        {
            // After this step every loaded job refers to one registry, so checks from different
            // jobs can be exported together in GetAllAsBatchJob.
            if (m_ipRegistry == null)
            {
                m_ipRegistry = ipBatchJob.RegisteredResource;
            }
            else
            {
                ipBatchJob.RegisteredResource.ExportIntoOtherRegistry(m_ipRegistry);
                ipBatchJob.RegisteredResource = m_ipRegistry;
            }

            // Deprecated checks are gathered only from a job that has at least one regular check
            // and at least one deprecated check; for example, a job with 0 checks and 3 deprecated
            // ones adds nothing here.
            if (ipBatchJob is IDeprecatedCheckCollection && ((IDeprecatedCheckCollection)ipBatchJob).DeprecatedCheckCount > 0 && ipBatchJob.Count > 0)
            {
                if (m_ipDepCheckColl == null)
                {
                    m_ipDepCheckColl = (IDeprecatedCheckCollection)ipBatchJob;
                }
                else
                {
                    IDeprecatedCheckCollection ipDepColl = ipBatchJob as IDeprecatedCheckCollection;
                    for (int i = 0; i < ipDepColl.DeprecatedCheckCount; ++i)
                    {
                        string sDepGroupName = ipDepColl.GetDeprecatedCheckGroupname(i);
                        m_ipDepCheckColl.AddDeprecratedCheck(sDepGroupName, ipDepColl.GetDeprecatedCheck(i));
                    }
                }
            }

            // Empty jobs are not recorded, but their group names are still walked below.
            if (ipBatchJob.Count > 0)
                m_ipBJInfoEnum.Append(ipBatchJob.Info);

            if (ipDisplay != null)
                ipDisplay.SetMessage(ReviewerEngineDotNet.BatchTreeLoadingMessage);

            ESRI.ArcGIS.esriSystem.IEnumBSTR ipEnumBSTR = null;
            ipBatchJob.Groups(out ipEnumBSTR);
            ipEnumBSTR.Reset();
            // The enumeration's Next returns null past the last group, which ends the loop.
            string sGroup = ipEnumBSTR.Next();
            bool bCont = true;
            // Remembers only the group nodes added by this call, so a cancel removes these and
            // leaves earlier loads in place.
            List<UltraTreeNode> groups = new List<UltraTreeNode>();
            // Painting is suspended until EndUpdate so adding many groups does not redraw the tree
            // for each one.
            BeginUpdate();
            while (bCont && sGroup != null)
            {
                // Continue is polled before each group, and the current group is still added even
                // when it returns false; the loop stops only on the next test.
                if (ipDisplay != null)
                    bCont = ipDisplay.Continue();

                // The new group node already carries the check nodes for this group, which are
                // styled right below.
                UltraTreeNode comrevNode = new BatchJobGroupUltraTreeNode(ipBatchJob, sGroup, true);
                groups.Add(comrevNode);
                // The node's Index is read after it is added, so Nodes[index] refers to this group
                // node.
                Nodes.Add(comrevNode); int index = comrevNode.Index;
                // With checkboxes, the group and its check nodes get the checkbox style; otherwise
                // the group and the grandchildren under each check get the standard style.
                if (m_bUseCheckBoxes)
                {
                    Nodes[index].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                    foreach (UltraTreeNode childNode in Nodes[index].Nodes)
                    {
                        childNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                    }
                }
                else
                {
                    Nodes[index].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
                    foreach (UltraTreeNode childNode in Nodes[index].Nodes)
                    {
                        UltraTreeNode lastChildNode = childNode;

                        Nodes[index].Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
                        foreach (UltraTreeNode grandChildNode in lastChildNode.Nodes)
                        {
                            grandChildNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
                        }
                    }
                }

                //Have to do the following since the previous check items were causing nodes to display
                //twice during Data Complex check loading. Looks like the check work might go away at 
                //run-time anyway, but we do need them at design-time and for the save/load issue
                m_bSuppressDirty = true;
                ((BatchJobGroupUltraTreeNode) Nodes[index]).SetChecked(CheckState.Checked);
                // Cleared immediately so that later user check changes mark the default node dirty
                // again.
                m_bSuppressDirty = false;

                // The default node is marked dirty once per added group, not once for each check
                // inside it.
                if (m_bCalculateDefaultBatchJobs)
                    SetDefaultDirty();

                sGroup = ipEnumBSTR.Next();
            }
            EndUpdate();

            // On cancel, only the nodes added by this call are removed; the registry merge, the
            // deprecated checks and the info appended above remain.
            if (!bCont)
            {
                foreach (UltraTreeNode g in groups)
                {
                    g.Remove();
                }
            }
        }

        /// <summary>
        /// Walks top-level nodes from last to first so removals do not shift the ones still to be
        /// visited, and skips the default node entirely.
        /// </summary>
        public void RemoveSelected()
        {
            UltraTreeNode defaultNode = GetDefaultNode();
            for (int i = Nodes.Count - 1; i >= 0; i--)
            {
                UltraTreeNode node = Nodes[i];
                if (node != defaultNode)
                {
                    if (defaultNode == null || node.Parent != defaultNode)
                    {
                        for (int j = node.Nodes.Count - 1; j >= 0; j--)
                        {
                            UltraTreeNode childNode = node.Nodes[j];
                            RevCheckUltraTreeNode revNode = childNode as RevCheckUltraTreeNode;
                            // Only check-node children are considered; children of other types are
                            // left in place unless their whole group is removed.
                            if (revNode != null)
                            {
                                if (childNode.Selected)
                                {
                                    // A failure clearing the check's resources is printed and
                                    // swallowed, and the node is still removed and disposed.
                                    try
                                    {
                                        (childNode as RevCheckUltraTreeNode).RevCheck.ResourceCollection.RemoveAll();
                                    }
                                    catch (System.Exception eX)
                                    {
                                        System.Console.WriteLine("Data Reviewer" + eX.Message);
                                    }

                                    if (childNode.HasNodes)
                                        childNode.Nodes.Clear();
                                    childNode.Remove();
                                    childNode.Dispose();
                                }
                            }
                        }
                        // A selected group is removed together with any children still under it,
                        // selected or not.
                        if (node.Selected)
                        {
                            node.Remove();
                            node.Dispose();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Removes every top-level node, including the default node, from last to first; the shared
        /// registry and the deprecated-check collection are kept.
        /// </summary>
        public void RemoveAllBatchJobs()
        {
            for (int i = Nodes.Count - 1; i >= 0; i--)
            {
                UltraTreeNode node = Nodes[i];
                for (int j = node.Nodes.Count - 1; j >= 0; j--)
                {
                    UltraTreeNode childNode = node.Nodes[j];
                    RevCheckUltraTreeNode revNode = childNode as RevCheckUltraTreeNode;
                    if (revNode != null)
                    {
                        try
                        {
                            (childNode as RevCheckUltraTreeNode).RevCheck.ResourceCollection.RemoveAll();
                        }
                        catch (System.Exception eX)
                        {
                            System.Console.WriteLine("Data Reviewer" + eX.Message);
                        }

                        if (childNode.HasNodes)
                            childNode.Nodes.Clear();
                        childNode.Remove();
                        childNode.Dispose();
                    }
                }
                node.Remove();
                node.Dispose();
            }
            m_ipBJInfoEnum = null;
            m_ipBJInfoEnum = new ESRI.Reviewer.Public.Engine.BatchJobInfoEnumClass();
        }

        /// <summary>
        /// Builds a new batch job from every exportable check in the non-default groups, adding
        /// each under its group node's Text, and then appends the collected deprecated checks.
        /// </summary>
        public IRevBatchJob GetAllAsBatchJob(bool bValidOnly)
        {
            IRevBatchJob batchJob = new RevBatchJobClass();

            // With an empty tree, only the deprecated checks are copied and the registry is not
            // assigned; after RemoveAllBatchJobs, for example, the result holds just those
            // deprecated checks.
            if ((Nodes == null || Nodes.Count == 0) && m_ipDepCheckColl != null && m_ipDepCheckColl.DeprecatedCheckCount > 0)
            {
                for (int i = 0; i < m_ipDepCheckColl.DeprecatedCheckCount; ++i)
                {
                    string sDepGroupName = m_ipDepCheckColl.GetDeprecatedCheckGroupname(i);
                    ((IDeprecatedCheckCollection)batchJob).AddDeprecratedCheck(sDepGroupName, m_ipDepCheckColl.GetDeprecatedCheck(i));
                }
            }

            if (Nodes == null || Nodes.Count == 0)
                return batchJob;

            UltraTreeNode defaultNode = GetDefaultNode();
            // All exported checks share the tree's registry, so their resources resolve against
            // it.
            batchJob.RegisteredResource = m_ipRegistry;

            foreach (UltraTreeNode node in Nodes)
            {
                if (node != defaultNode)
                {
                    String groupName = node.Text;
                    foreach (UltraTreeNode childNode in node.Nodes)
                    {
                        RevCheckUltraTreeNode revNode = childNode as RevCheckUltraTreeNode;
                        if (revNode != null)
                        {
                            // Example: with checkboxes on and bValidOnly true, a check is added
                            // only if it is Checked, has a RevCheck, and its node is Validated;
                            // with checkboxes off, only the last two tests apply.
                            if (!m_bUseCheckBoxes || childNode.CheckedState == CheckState.Checked)
                            {
                                if (revNode.RevCheck != null)
                                {
                                    if (!bValidOnly || revNode.Validated)
                                        batchJob.Add(groupName, (ESRI.Production.Engine.IRevCheck)revNode.RevCheck);
                                }
                            }
                        }
                    }
                }
            }

            // Deprecated checks go after the regular checks, and only when the tree has nodes,
            // because the empty case already returned above.
            if (m_ipDepCheckColl != null && m_ipDepCheckColl.DeprecatedCheckCount > 0)
            {
                for (int i = 0; i < m_ipDepCheckColl.DeprecatedCheckCount; ++i)
                {
                    string sDepGroupName = m_ipDepCheckColl.GetDeprecatedCheckGroupname(i);
                    ((IDeprecatedCheckCollection)batchJob).AddDeprecratedCheck(sDepGroupName, m_ipDepCheckColl.GetDeprecatedCheck(i));
                }
            }

            return batchJob;
        }

        /// <summary>
        /// Uses the same filters as GetAllAsBatchJob but only for check nodes that are themselves
        /// selected; selecting a group alone adds nothing, and deprecated checks are never
        /// included.
        /// </summary>
        public IRevBatchJob GetSelectedAsBatchJob(bool bValidOnly)
        {
            UltraTreeNode defaultNode = GetDefaultNode();
            IRevBatchJob batchJob = new RevBatchJobClass();
            batchJob.RegisteredResource = m_ipRegistry;
            foreach (UltraTreeNode node in Nodes)
            {
                if (node != defaultNode)
                {
                    string groupName = node.Text;
                    foreach (UltraTreeNode childNode in node.Nodes)
                    {
                        RevCheckUltraTreeNode revNode = childNode as RevCheckUltraTreeNode;
                        if (revNode != null
                            && childNode.Selected)
                        {
                            if (!m_bUseCheckBoxes || childNode.CheckedState == CheckState.Checked)
                            {
                                if (revNode.RevCheck != null)
                                {
                                    if (!bValidOnly || revNode.Validated)
                                        batchJob.Add(groupName, (ESRI.Production.Engine.IRevCheck)revNode.RevCheck);
                                }
                            }
                        }
                    }
                }
            }
            return batchJob;
        }

        /// <summary>
        /// Returns null when default jobs are off; otherwise returns the first top-level node whose
        /// Key matches either the unclean or the clean default text, and re-checks it with dirty
        /// marking suppressed.
        /// </summary>
        public BatchJobGroupUltraTreeNode GetDefaultNode()
        {
            if (!m_bCalculateDefaultBatchJobs)
                return null;

            string nodeText = ReviewerEngineDotNet.BatchJobDefaultUncleanNodeText;
            string cleanNodeText = ReviewerEngineDotNet.BatchJobDefaultCleanNodeText;
            BatchJobGroupUltraTreeNode defaultNode = null;
            
            foreach (UltraTreeNode node in Nodes)
            {
                // The Key is compared, not the Text, because SetDefaultDirty and ResetDefaultNode
                // switch the Text between the clean and unclean strings.
                if (node.Key.CompareTo(nodeText) == 0)
                {
                    defaultNode = node as BatchJobGroupUltraTreeNode;
                    break;
                }
                else if (node.Key.CompareTo(cleanNodeText) == 0)
                {
                    defaultNode = node as BatchJobGroupUltraTreeNode;
                    break;
                }
            }
            // When no node matches, the node is no longer in Nodes, as after HideDefaultNode, and
            // null is returned.
            if (defaultNode == null)
            {
                m_bSuppressDirty = true;
                m_bSuppressDirty = false;
            }
            else
            {
                m_bSuppressDirty = true;
                defaultNode.SetChecked(CheckState.Checked);
                m_bSuppressDirty = false;
            }
            return defaultNode;
        }
        #endregion

        /// <summary>
        /// Returns the node under the point if it is a group or check node; otherwise climbs toward
        /// the root and returns the nearest check-node ancestor, or null if there is none.
        /// </summary>
        public UltraTreeNode GetCheckOrGroupNodeFromPoint(System.Drawing.Point pt, bool selectParent)
        {
            UltraTreeNode node = GetNodeFromPoint(pt);
            if (node == null)
                return null;

            BatchJobGroupUltraTreeNode groupNode = node as BatchJobGroupUltraTreeNode;
            RevCheckUltraTreeNode revNode = node as RevCheckUltraTreeNode;

            if(groupNode != null || revNode != null)
                return node;

            UltraTreeNode parent = node.Parent;
            revNode = parent as RevCheckUltraTreeNode;
            while (parent != null && revNode == null)
            {
                node = parent;
                parent = node.Parent;
                revNode = parent as RevCheckUltraTreeNode;

            }
            // Selecting is done only for a check ancestor found by the climb, not when the hit
            // node itself was returned.
            if (revNode != null && selectParent)
            {
                revNode.Selected = true;
            }

            return revNode;
        }

        /// <summary>
        /// Returns null once disposed; otherwise validates every non-default group with the shared
        /// validator, collects their error entries in tree order, and reports the outcome through
        /// DirtyStateChange.
        /// </summary>
        public List<RevCheckProcessingErrors> Validate(ref ICancelProcessDialog procDisplay)
        {
            if (!m_bDisposed)
            {
                if (procDisplay != null)
                    procDisplay.SetMessage(ReviewerEngineDotNet.BVValidatingMessage);

                UltraTreeNode defaultNode = GetDefaultNode();
                List<RevCheckProcessingErrors> fixedList = new List<RevCheckProcessingErrors>();        

                foreach (UltraTreeNode node in Nodes)
                {
                    if (node != defaultNode)
                    {
                        BatchJobGroupUltraTreeNode btreeNode = node as BatchJobGroupUltraTreeNode;
                        if (btreeNode != null)
                        {
                            // The validator is passed by ref, so a group's Validate can replace
                            // the instance stored in m_ipValidator.
                            List<RevCheckProcessingErrors> errlist = btreeNode.Validate(ref procDisplay, ref m_ipValidator);
                            foreach (RevCheckProcessingErrors errListEntry in errlist)
                                fixedList.Add(errListEntry);
                        }

                        // Cancellation is checked after each group; breaking still refreshes,
                        // hides the default node and raises the event using the errors gathered so
                        // far.
                        if (procDisplay != null && !procDisplay.Continue())
                            break;
                    }
                }
                this.Refresh();
                // Removes the default node from Nodes, so GetDefaultNode stops finding it after
                // validation.
                HideDefaultNode();

                // DefaultIsDirty returns this field, so it reads true from here until the next
                // SetDefaultDirty.
                m_bClean = true;

                bool anyErrors = false;
                // Null entries and entries with null Errors are ignored; a single entry with
                // ErrorCount of 1 or more selects ValidatedWithErrors.
                for (int i = 0; i < fixedList.Count; ++i )
                {
                    if (fixedList[i] != null && fixedList[i].Errors != null && 0 < fixedList[i].Errors.ErrorCount)
                    {
                        anyErrors = true;
                        break;
                    }
                }

                // Invoked without a null test, so at least one DirtyStateChange handler must be
                // attached before Validate runs.
                if (anyErrors)
                    m_BatchJobTreeViewDirtyStateChange(BatchValidateTreeViewStatus.ValidatedWithErrors);
                else
                    m_BatchJobTreeViewDirtyStateChange(BatchValidateTreeViewStatus.ValidatedWithNoErrors);

                return fixedList;
            }
            return null;
        }

        /// <summary>
        /// Does nothing after disposal; otherwise refreshes each group node and then the control
        /// itself.
        /// </summary>
        public override void Refresh()
        {
            if(m_bDisposed)
                return;

            foreach (UltraTreeNode node in Nodes)
            {
                BatchJobGroupUltraTreeNode bnode = node as BatchJobGroupUltraTreeNode;
                BatchJobGroupUltraTreeNode btreeNode = node as BatchJobGroupUltraTreeNode;
                if (btreeNode != null)
                {
                    btreeNode.Refresh();
                }
                else if (bnode != null)
                {
                    bnode.Refresh();
                }
            }
            base.Refresh();
        }

        #region Helper functions to manage the default node

        /// <summary>
        /// Rebuilds the default node from the default batch job for the session's default check
        /// types, keeping only the default checks that validate and whose object classes all appear
        /// among the data sources of Checked, enabled checks in other groups.
        /// </summary>
        private void ResetDefaultNode()
        {
            if(m_ipSession != null)
            {
                string cleanNodeText = ReviewerEngineDotNet.BatchJobDefaultCleanNodeText;
                BatchJobGroupUltraTreeNode defaultNode = GetDefaultNode();
                // GetDefaultNode returns null when default batch jobs are off.
                if (defaultNode == null)
                    return;
                defaultNode.Text = cleanNodeText;
                defaultNode.SetEmpty();
                IRevBatchJob ipBatchJob = m_ipUtils.GetDefaultBatchJob(m_ipRegistry, m_ipSession.DefaultCheckTypes);
                if (ipBatchJob != null && ipBatchJob.Count > 0)
                {
                    // Collects distinct data sources as workspace path, a colon and the class
                    // alias, for example "path:Roads", from Checked, enabled checks in the other
                    // groups.
                    List<string> sDataSourceList = new List<string>();
                    foreach (UltraTreeNode node in Nodes)
                    {
                        BatchJobGroupUltraTreeNode btreeNode = node as BatchJobGroupUltraTreeNode;
                        if (node != defaultNode && btreeNode != null)
                        {
                            foreach (UltraTreeNode childNode in node.Nodes)
                            {
                                RevCheckUltraTreeNode revNode = childNode as RevCheckUltraTreeNode;
                                if (revNode != null && revNode.RevCheck != null
                                    && childNode.CheckedState == CheckState.Checked
                                    && childNode.Enabled)
                                {
                                    ISet workspaceSet = RevBatchJobUtil.GetObjectClassesFromResourceCollection(revNode.RevCheck);

                                    if (workspaceSet != null && workspaceSet.Count > 0)
                                    {
                                        workspaceSet.Reset();
                                        IObjectClass objClass = workspaceSet.Next() as IObjectClass;
                                        while (objClass != null)
                                        {
                                            string dsName = ( objClass as IDataset).Workspace.PathName + ":" + objClass.AliasName;
                                            if (!sDataSourceList.Contains(dsName))
                                                sDataSourceList.Add(dsName);                                            

                                            objClass = workspaceSet.Next() as IObjectClass;
                                        }                                        
                                    }
                                }
                            }
                        }
                    }

                    defaultNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
                    defaultNode.Text = cleanNodeText;
                    defaultNode.SetBatchJobAndGroup(ipBatchJob, cleanNodeText, true);

                    ICancelProcessDialog ipDisplay = null;

                    // Null display means this validation cannot be cancelled and shows no progress
                    // message.
                    defaultNode.Validate(ref ipDisplay, ref m_ipValidator);


                    //check to see if they used, and removed the default
                    //workspace from the registry, or if we still need it
                    //We cannot actually remove the node incase it is need later.

                    List<RevCheckUltraTreeNode> removeList = new List<RevCheckUltraTreeNode>();

                    // Removals are gathered first and applied after the loop, because removing
                    // from defaultNode.Nodes while enumerating it would alter the collection being
                    // walked.
                    foreach (UltraTreeNode childNode in defaultNode.Nodes)
                    {
                        RevCheckUltraTreeNode revChildNode = (RevCheckUltraTreeNode)childNode;
                        if (!revChildNode.Validated)
                        {
                            removeList.Add(revChildNode);
                            continue;
                        }

                        RevCheckUltraTreeNode revCheckNode = revChildNode;
                        // With no data sources in use, every default check is dropped, even one
                        // that validated.
                        if (sDataSourceList.Count == 0)
                        {
                            removeList.Add(revChildNode);
                            continue;
                        }

                        ISet dependentResources = RevBatchJobUtil.GetObjectClassesFromResourceCollection(revCheckNode.RevCheck);
                        
                        // A validated default check with no object classes is kept.
                        if (dependentResources != null && dependentResources.Count > 0)
                        {
                            dependentResources.Reset();
                            IObjectClass objClass = dependentResources.Next() as IObjectClass;
                            while (objClass != null)
                            {
                                string dsName = (objClass as IDataset).Workspace.PathName + ":" + objClass.AliasName;
                                // A single object class not found in the data-source list is
                                // enough to drop the check; for example, classes A and B with only
                                // A in use drop it when B is reached.
                                if (!sDataSourceList.Contains(dsName))
                                {
                                    removeList.Add(revChildNode);
                                    break;
                                }                                
                                
                                objClass = dependentResources.Next() as IObjectClass;
                            }
                        }
                    }

                    if (removeList.Count > 0)
                    {
                        foreach (RevCheckUltraTreeNode node in removeList)
                        {
                            defaultNode.Nodes.Remove(node);
                        }
                        removeList.Clear();
                    }

                    defaultNode.Visible = true;
                    // Suppression keeps this programmatic check from clearing the node that was
                    // just rebuilt.
                    m_bSuppressDirty = true;
                    defaultNode.SetChecked(CheckState.Checked);
                    m_bSuppressDirty = false;

                    defaultNode.ExpandAll();

                    if (sDataSourceList.Count > 0)
                    {
                        sDataSourceList.Clear();
                        sDataSourceList = null;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the default node from the top level, empties it, hides it and unchecks it.
        /// </summary>
        private void HideDefaultNode()
        {
            BatchJobGroupUltraTreeNode btn = GetDefaultNode();
            if (btn != null)
            {
                Nodes.RemoveAt(btn.Index);
                btn.SetEmpty();
                btn.Visible = false;
                btn.CheckedState = CheckState.Unchecked;
            }
        }
        #endregion

        /// <summary>
        /// Checking a group passes the new state to that group through SetChecked; checking one
        /// node in a multi-selection copies its state to the other selected non-group nodes, so
        /// unchecking one of three selected checks unchecks all three.
        /// </summary>
        private void BatchJobTreeView_AfterCheck(object sender, NodeEventArgs e)
        {
            BatchJobGroupUltraTreeNode groupNode = e.TreeNode as BatchJobGroupUltraTreeNode;
            if (groupNode != null)
            {
                groupNode.SetChecked(groupNode.CheckedState);
            }
            else if(SelectedNodes.Count > 1 && SelectedNodes.Contains(e.TreeNode))
            {
                CheckState checkState = e.TreeNode.CheckedState;
                foreach (UltraTreeNode node in SelectedNodes)
                {
                    if (!(node is BatchJobGroupUltraTreeNode))
                        node.CheckedState = checkState;

                }
            }
            // Every check change ends here, so the default node is marked dirty unless suppression
            // is on.
            SetDefaultDirty();
        }

        /// <summary>
        /// Clears the default node's children, forces it Checked, switches its Text to the unclean
        /// string and clears m_bClean; the tree refreshes and NotValidated is raised even when
        /// there is no default node.
        /// </summary>
        public void SetDefaultDirty()
        {
            if (!m_bSuppressDirty)
            {
                BatchJobGroupUltraTreeNode defaultNode = GetDefaultNode();
                if (defaultNode != null)
                {
                    defaultNode.Nodes.Clear();
                    // Suppression here keeps the forced check below from re-entering this method
                    // through AfterCheck.
                    m_bSuppressDirty = true;
                    defaultNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
                    if (defaultNode.CheckedState != CheckState.Checked)
                    {
                        defaultNode.CheckedState = CheckState.Checked;
                    }
                    m_bSuppressDirty = false;
                    defaultNode.Text = ReviewerEngineDotNet.BatchJobDefaultUncleanNodeText;
                    m_bClean = false;
                }
                this.Refresh();
                if (m_BatchJobTreeViewDirtyStateChange != null)
                    m_BatchJobTreeViewDirtyStateChange(BatchValidateTreeViewStatus.NotValidated);
            }
        }

        
        /// <summary>
        /// Returns m_bClean as is: false at start and after SetDefaultDirty marks a default node,
        /// true after Validate.
        /// </summary>
        public bool DefaultIsDirty
        {
            get { return m_bClean; }
        }
    }
}
