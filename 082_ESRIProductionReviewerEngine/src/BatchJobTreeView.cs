/*
 * A WinForms tree control built on the Infragistics UltraTree that shows Reviewer batch jobs as
 * one group node per batch-job group, with check nodes beneath, optionally drawn with checkboxes.
 * Callers run Initialize first, then AddBatchJob for each job. AddBatchJob merges every job's
 * resource registry into one shared registry, gathers deprecated checks and batch job info, and
 * adds the group nodes. GetAllAsBatchJob and GetSelectedAsBatchJob build fresh batch jobs from the
 * check nodes that pass their filters. Validate validates each group, then rebuilds a "default"
 * group node from the session's default check types, keeping only checks whose object classes are
 * already used by checked checks. Check-state changes mark that default node dirty through
 * SetDefaultDirty unless m_bSuppressDirty is set.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.Production.Engine;
using Infragistics.Win.UltraWinTree;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
namespace ESRI.Production.Reviewer.Engine
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class BatchJobTreeView : UltraTree
    {
        #region Private Member Variables
        /// <summary>
        /// Starts true, is changed only by Initialize, and is exposed through RequireValidation;
        /// nothing else in this class reads it.
        /// </summary>
        private bool m_bRequireValidation = true;
        /// <summary>
        /// Set true around programmatic check-state changes so that SetDefaultDirty, which
        /// AfterCheck reaches, does nothing for them.
        /// </summary>
        private bool m_bSuppressDirty;
        /// <summary>
        /// Set true at the end of Validate and false when SetDefaultDirty clears the default node;
        /// DefaultIsDirty returns this value unchanged.
        /// </summary>
        private bool m_bClean;
        /// <summary>
        /// Lets Dispose's cleanup run only once, and makes Validate return null and Refresh return
        /// early after disposal.
        /// </summary>
        private bool m_bDisposed;
        /// <summary>
        /// Picks the node style in AddBatchJob; when true, GetAllAsBatchJob and
        /// GetSelectedAsBatchJob take only check nodes whose state is Checked.
        /// </summary>
        private bool m_bUseCheckBoxes;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// When false, GetDefaultNode returns null, which turns off every default-node step in
        /// Validate, RemoveSelected, HideDefaultNode, ResetDefaultNode and SetDefaultDirty.
        /// </summary>
        private bool m_bCalculateDefaultBatchJobs;
        private ESRI.Production.Engine.IRevSession m_ipSession;
        /// <summary>
        /// Passed by ref into each group node's Validate call.
        /// </summary>
        private IBatchJobNodeValidator m_ipValidator;
        /// <summary>
        /// Gets the Info of each added batch job that has at least one check; Initialize and
        /// RemoveAllBatchJobs replace it with a new empty enum.
        /// </summary>
        private ESRI.Production.Engine.IBatchJobInfoEnum m_ipBJInfoEnum;
        /// <summary>
        /// Shared registry: the first added job's registry is kept, and later jobs export into it
        /// and are repointed to it. It is also assigned to the batch jobs this control builds and
        /// used to fetch the default batch job.
        /// </summary>
        private ESRI.Production.Engine.IResourceRegistry m_ipRegistry;
        /// <summary>
        /// Holds the collection of the first batch job added with deprecated checks, by reference,
        /// so later deprecated checks are appended into that job's own collection. Initialize and
        /// RemoveAllBatchJobs do not reset it.
        /// </summary>
        private ESRI.Production.Engine.IDeprecatedCheckCollection m_ipDepCheckColl;
        /// <summary>
        /// Used only by ResetDefaultNode to fetch the default batch job; it is created in
        /// Initialize.
        /// </summary>
        private ESRI.Production.Engine.IRevUtils m_ipUtils;
        #endregion
        #region Public Events
        /// <summary>
        /// Raised with NotValidated by SetDefaultDirty, which checks for a handler, and with a
        /// validated status by Validate, which does not.
        /// </summary>
        public event BatchJobTreeViewDirtyStateChange DirtyStateChange;
        #endregion
        #region Public Constructors
        /// <summary>
        /// A failure in InitializeComponent is reported through ExceptionHandler rather than
        /// thrown, so construction still finishes and row selection is still set.
        /// </summary>
        public BatchJobTreeView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Data Reviewer", e);
            }
            this.SelectionBehavior = SelectionBehavior.RowSelect;
        }
        /// <summary>
        /// Runs Dispose(false), so the components container is left alone but the one-time node
        /// cleanup and the registry's COM release still happen.
        /// </summary>
        ~BatchJobTreeView()
        {
            this.Dispose(false);
        }
        #endregion
        #region Public Methods

        #region Dispose()
        /// <summary>
        /// The components container is disposed only when disposing is true. Node disposal,
        /// clearing and releasing the registry run once, guarded by m_bDisposed. Only the registry
        /// gets ReleaseComObject; the info enum and utils references are just dropped.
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

            if (!m_bDisposed)
            {
                m_bDisposed = true;

                // Each root node is disposed before the collection is cleared; child nodes are not
                // walked here.
                foreach (UltraTreeNode theNode in Nodes)
                {
                    if (theNode != null)
                    {
                        theNode.Dispose();
                    }
                }

                if (this.Nodes != null && this.Nodes.Count > 0)
                {
                    this.Nodes.Clear();
                }

                if (m_ipRegistry != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipRegistry);
                }
                m_ipRegistry = null;
                m_ipBJInfoEnum = null;
                m_ipUtils = null;
            }

            base.Dispose(disposing);
        }
        #endregion

        public bool RequireValidation
        {
            get
            {
                return m_bRequireValidation;
            }
        }

        /// <summary>
        /// Calls GetDefaultNode, so reading this property can insert a default node at index 0 when
        /// default batch jobs are on.
        /// </summary>
        public BatchJobGroupUltraTreeNode DefaultNode
        {
            get
            {
                return GetDefaultNode();
            }
        }

        #region InitializeComponent()
        /// <summary>
        /// Allows dropping, sets an empty root column set and wires AfterCheck to the handler that
        /// drives the dirty-state logic.
        /// </summary>
        private void InitializeComponent()
        {
            UltraTreeColumnSet theColumnSet = new UltraTreeColumnSet();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BatchJobTreeView
            // 
            this.AllowDrop = true;
            this.ColumnSettings.RootColumnSet = theColumnSet;
            this.Name = "ReviewerInfragisticsStatusTreeView";
            this.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.BatchJobTreeView_AfterCheck);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion       
        /// <summary>
        /// Must run before AddBatchJob, because it creates the info enum and the utils object that
        /// other methods dereference. Existing root nodes are disposed and removed. The registry
        /// reference is dropped without a COM release, and the deprecated-check collection carries
        /// over from earlier loads.
        /// </summary>
        public void Initialize(ESRI.Production.Engine.IRevSession ipSession,
                               IBatchJobNodeValidator ipValidator,
                               bool bUseCheckboxes,
                               bool bRequireValidation,
                               bool bDisplayDefaultBatchJob)
        {
            foreach (UltraTreeNode theNode in Nodes)
            {
                theNode.Dispose();
            }
            this.Nodes.Clear();

            m_ipSession = ipSession;
            m_ipRegistry = null;
            m_bUseCheckBoxes = bUseCheckboxes;
            m_bCalculateDefaultBatchJobs = bDisplayDefaultBatchJob;
            m_bRequireValidation = bRequireValidation;
            m_ipValidator = ipValidator;

            m_ipBJInfoEnum = null;
            m_ipBJInfoEnum = new BatchJobInfoEnumClass();
            m_ipUtils = new RevUtilsClass();

        }
        public bool CalculateDefaultBatchJobs
        {
            get
            {
                return m_bCalculateDefaultBatchJobs;
            }
        }

        public ESRI.Production.Engine.IRevSession Session
        {
            get
            {
                return m_ipSession;
            }
        }

        public IBatchJobNodeValidator Validator
        {
            get
            {
                return m_ipValidator;
            }
        }

        /// <summary>
        /// Looks only at root nodes and their direct children, the default node included, and stops
        /// at the first child whose state is Checked. An empty tree gives false.
        /// </summary>
        public bool HasChecksTurnedOn
        {
            get
            {
                bool bTurnedOn = false;
                foreach (UltraTreeNode ultGroupNode in this.Nodes)
                {
                    foreach (UltraTreeNode ultCheckNode in ultGroupNode.Nodes)
                    {
                        if (ultCheckNode.CheckedState == CheckState.Checked)
                        {
                            bTurnedOn = true;
                            break;
                        }
                    }
                    if (bTurnedOn)
                    {
                        break;
                    }
                }
                return bTurnedOn;
            }
        }

        /// <summary>
        /// Returns the live enum; after RemoveAllBatchJobs swaps in a new one, a reference obtained
        /// earlier no longer reflects the tree.
        /// </summary>
        public ESRI.Production.Engine.IBatchJobInfoEnum GetBatchJobInfos()
        {
            return m_ipBJInfoEnum;
        }

        /// <summary>
        /// Precondition: ipBatchJob is non-null and Initialize has run. The job's registry,
        /// deprecated checks and info are merged before any node is built, and the job's Groups
        /// enumeration drives one group node per group name.
        /// </summary>
        public void AddBatchJob(ESRI.Production.Engine.IRevBatchJob ipBatchJob, ESRI.Production.Engine.ICancelProcessDialog ipDisplay)
        {
            // The first job's registry becomes the shared one. Later jobs copy their resources
            // into it and then point at it, so all nodes resolve resources through a single
            // registry.
            if (m_ipRegistry == null)
            {
                m_ipRegistry = ipBatchJob.RegisteredResource;
            }
            else
            {
                ipBatchJob.RegisteredResource.ExportIntoOtherRegistry(m_ipRegistry);
                ipBatchJob.RegisteredResource = m_ipRegistry;
            }

            // Deprecated checks are gathered only from a job that has both deprecated checks and
            // at least one active check.
            if ((ipBatchJob is ESRI.Production.Engine.IDeprecatedCheckCollection) &&
                (((ESRI.Production.Engine.IDeprecatedCheckCollection)ipBatchJob).DeprecatedCheckCount > 0) &&
                (ipBatchJob.Count > 0))
            {

                if (m_ipDepCheckColl == null)
                {
                    m_ipDepCheckColl = ipBatchJob as ESRI.Production.Engine.IDeprecatedCheckCollection;
                }
                else
                {
                    ESRI.Production.Engine.IDeprecatedCheckCollection ipLeechColl;
                    ipLeechColl = ipBatchJob as ESRI.Production.Engine.IDeprecatedCheckCollection;
                    for (int i = 0; i < ipLeechColl.DeprecatedCheckCount; i++)
                    {
                        string sBookmark = ipLeechColl.GetDeprecatedCheckGroupname(i);
                        m_ipDepCheckColl.AddDeprecratedCheck(sBookmark, ipLeechColl.GetDeprecatedCheck(i));
                    }
                }

            }


            // A job with no checks adds no Info entry, though its groups are still enumerated
            // below.
            if (ipBatchJob.Count > 0)
            {
                m_ipBJInfoEnum.Append(ipBatchJob.Info);
            }

            if (ipDisplay != null)
            {
                ipDisplay.SetMessage(ReviewerEngineDotNet.BatchTreeLoadingMessage);
            }

            ESRI.ArcGIS.esriSystem.IEnumBSTR ipGroups = null;
            ipBatchJob.Groups(out ipGroups);
            ipGroups.Reset();

            string sGroup = ipGroups.Next();

            // Records the nodes added by this call so they can all be removed if the progress
            // dialog reports cancellation.
            List<UltraTreeNode> batchNode = new List<UltraTreeNode>();
            this.BeginUpdate();

            // Despite its name, true means keep going. Continue() is checked at the top of each
            // pass, and the group being processed when cancellation is seen is still added before
            // the loop ends.
            bool bDone = true;

            while (bDone && sGroup != null)
            {
                if (ipDisplay != null) bDone = ipDisplay.Continue();

                // The node is built from the job and group name; its child nodes already exist
                // afterwards, since the style loops below walk them.
                BatchJobGroupUltraTreeNode ultBJNode = new BatchJobGroupUltraTreeNode(ipBatchJob, sGroup, true);
                batchNode.Add(ultBJNode);
                // The index is read after Add because the styling below goes through
                // Nodes[newIndex].
                this.Nodes.Add(ultBJNode); int newIndex = ultBJNode.Index;
                // With checkboxes on, the group node and its direct children get the CheckBox
                // style.
                if (m_bUseCheckBoxes)
                {
                    Nodes[newIndex].Override.NodeStyle = NodeStyle.CheckBox;

                    foreach (UltraTreeNode ult in this.Nodes[newIndex].Nodes)
                    {
                        ult.Override.NodeStyle = NodeStyle.CheckBox;
                    }
                }
                else
                {
                    // Without checkboxes, the group node and the grandchildren are set to Standard
                    // style.
                    Nodes[newIndex].Override.NodeStyle = NodeStyle.Standard;

                    foreach (UltraTreeNode ult in this.Nodes[newIndex].Nodes)
                    {
                        Nodes[newIndex].Override.NodeStyle = NodeStyle.Standard;

                        foreach (UltraTreeNode ult1 in ult.Nodes)
                        {
                            ult1.Override.NodeStyle = NodeStyle.Standard;
                        }
                    }
                }
                // Suppressed so that checking the new group does not clear and redraw the default
                // node through AfterCheck once per group.
                m_bSuppressDirty = true;
                ((BatchJobGroupUltraTreeNode)Nodes[newIndex]).SetChecked(CheckState.Checked);
                m_bSuppressDirty = false;

                // The default node is marked dirty explicitly, once per added group, after the
                // suppressed check.
                if (m_bCalculateDefaultBatchJobs)
                {
                    SetDefaultDirty();
                }
                sGroup = ipGroups.Next();
            }
            this.EndUpdate();
            // On cancellation, every group node added by this call is removed after EndUpdate. The
            // registry, deprecated-check and info merges above stay in place.
            if (!bDone)
            {
                foreach (UltraTreeNode n in batchNode)
                {
                    n.Remove();
                }
            }
        }

        /// <summary>
        /// Walks root nodes backwards so removals do not shift the indices still to be visited. The
        /// default node is skipped, and GetDefaultNode may insert it first. Selected check nodes
        /// lose their resources and children and are removed and disposed. A selected group is then
        /// removed whole, including any unselected checks under it.
        /// </summary>
        public void RemoveSelected()
        {
            UltraTreeNode ultDefaultNode = GetDefaultNode();
            for (int i = this.Nodes.Count - 1; i >= 0; i--)
            {
                UltraTreeNode ultGroupNode = this.Nodes[i];
                if (ultGroupNode == ultDefaultNode || (ultDefaultNode != null && ultGroupNode.Parent == ultDefaultNode))
                {
                    continue;
                }
                for (int j = ultGroupNode.Nodes.Count - 1; j >= 0; j--)
                {
                    UltraTreeNode ultCheckOrGroupNode = ultGroupNode.Nodes[j];
                    // Only RevCheckUltraTreeNode children are handled; children of other types
                    // stay in the group.
                    if (ultCheckOrGroupNode as RevCheckUltraTreeNode != null)
                    {
                        // remove from batch job
                        if (ultCheckOrGroupNode.Selected)
                        {
                            // A failure while clearing the check's resources is reported, and the
                            // node is still removed.
                            try
                            {
                                IRevCheck ipRevCheck = (ultCheckOrGroupNode as RevCheckUltraTreeNode).RevCheck;
                                ipRevCheck.ResourceCollection.RemoveAll();
                            }
                            catch (Exception exc)
                            {
                                ExceptionHandler.HandleException("ReviewerEngine",exc);
                            }
                            if (ultCheckOrGroupNode.HasNodes)
                            {
                                ultCheckOrGroupNode.Nodes.Clear();
                            }
                            ultCheckOrGroupNode.Remove();
                            ultCheckOrGroupNode.Dispose();
                       }
                    }
                }


                if (ultGroupNode.Selected)
                {
                    ultGroupNode.Remove();
                    ultGroupNode.Dispose();
                }
            }
        }
        /// <summary>
        /// Removes every root node, the default node included, and clears the resource collection
        /// of each check node first. The shared registry and the deprecated-check collection are
        /// kept; only the info enum is replaced.
        /// </summary>
        public void RemoveAllBatchJobs()
        {
            for (int i = this.Nodes.Count - 1; i >= 0; i--)
            {
                UltraTreeNode ultGroupNode = this.Nodes[i];
                for (int j = ultGroupNode.Nodes.Count - 1; j >= 0; j--)
                {
                    UltraTreeNode ultCheckOrGroupNode = ultGroupNode.Nodes[j];
                    if (ultCheckOrGroupNode as RevCheckUltraTreeNode != null)
                    {
                        // remove from batch job
                        try
                        {
                            IRevCheck ipRevCheck = (ultCheckOrGroupNode as RevCheckUltraTreeNode).RevCheck;
                            ipRevCheck.ResourceCollection.RemoveAll();
                        }
                        catch (Exception exc)
                        {
                            ExceptionHandler.HandleException("ReviewerEngine",exc);
                        }
                        if (ultCheckOrGroupNode.HasNodes)
                        {
                            ultCheckOrGroupNode.Nodes.Clear();
                        }
                        ultCheckOrGroupNode.Remove();
                        ultCheckOrGroupNode.Dispose();
                    }
                }
                ultGroupNode.Remove();
                ultGroupNode.Dispose();
            }

            m_ipBJInfoEnum = null;
            m_ipBJInfoEnum = new BatchJobInfoEnumClass();
        }

        /// <summary>
        /// Builds a new batch job. With an empty tree, it gets only the deprecated checks and no
        /// registry. Otherwise, each non-default group adds, under the group's Text, every check
        /// node with a RevCheck that passes the checkbox and validation filters; the deprecated
        /// checks follow. Example: checkboxes on, bValidOnly true, and group "A" holding a checked
        /// validated check, a checked unvalidated check and an unchecked one, so only the first is
        /// added.
        /// </summary>
        public IRevBatchJob GetAllAsBatchJob(bool bValidOnly)
        {
            IRevBatchJob ipBatchJob = new RevBatchJobClass();

            if ((this.Nodes == null || this.Nodes.Count == 0) &&
                m_ipDepCheckColl != null &&
                m_ipDepCheckColl.DeprecatedCheckCount > 0)
            {
                for (int i = 0; i < m_ipDepCheckColl.DeprecatedCheckCount; i++)
                {
                    string sBookmark = m_ipDepCheckColl.GetDeprecatedCheckGroupname(i);
                    (ipBatchJob as ESRI.Production.Engine.IDeprecatedCheckCollection).AddDeprecratedCheck(sBookmark, m_ipDepCheckColl.GetDeprecatedCheck(i));
                }
            }

            // Returns here so an empty tree does not get the deprecated checks a second time from
            // the block at the end.
            if (this.Nodes == null || this.Nodes.Count == 0)
            {
                return ipBatchJob;
            }

            // Called before the loop because it may insert the default node at index 0; inserting
            // during the foreach would alter the collection being enumerated.
            UltraTreeNode ultDefaultNode = GetDefaultNode();
            ipBatchJob.RegisteredResource = m_ipRegistry;
            foreach (UltraTreeNode ultGroupNode in this.Nodes)
            {
                if (ultGroupNode != ultDefaultNode)
                {
                    string sGrupName = ultGroupNode.Text;
                    foreach (UltraTreeNode ultCheckOrGroupNode in ultGroupNode.Nodes)
                    {
                        RevCheckUltraTreeNode ultRevCheckNode = ultCheckOrGroupNode as RevCheckUltraTreeNode;
                        if (ultRevCheckNode != null)
                        {
                            if (!m_bUseCheckBoxes ||
                                ultRevCheckNode.CheckedState == System.Windows.Forms.CheckState.Checked)
                            {
                                if (ultRevCheckNode.RevCheck != null)
                                {
                                    if (!bValidOnly || ultRevCheckNode.Validated)
                                    {
                                        ipBatchJob.Add(sGrupName, ultRevCheckNode.RevCheck);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // When the tree has nodes, the deprecated checks are added here after the active
            // checks.
            if (this.m_ipDepCheckColl != null && this.m_ipDepCheckColl.DeprecatedCheckCount > 0)
            {
                for (int i = 0; i < m_ipDepCheckColl.DeprecatedCheckCount; i++)
                {
                    string sBookmark = m_ipDepCheckColl.GetDeprecatedCheckGroupname(i);
                    (ipBatchJob as ESRI.Production.Engine.IDeprecatedCheckCollection).AddDeprecratedCheck(sBookmark, m_ipDepCheckColl.GetDeprecatedCheck(i));
                }
            }

            return ipBatchJob;
        }

        /// <summary>
        /// Uses the same filters as GetAllAsBatchJob and also requires the check node to be
        /// selected. Deprecated checks are not added, and the registry is assigned even when
        /// nothing matches, giving an empty job.
        /// </summary>
        public IRevBatchJob GetSelectedAsBatchJob(bool bValidOnly)
        {
            UltraTreeNode ultDefaultNode = GetDefaultNode();
            IRevBatchJob ipBatchJob = new RevBatchJobClass();
            ipBatchJob.RegisteredResource = m_ipRegistry;

            foreach (UltraTreeNode ultGroupNode in this.Nodes)
            {
                if (ultGroupNode != ultDefaultNode)
                {
                    string sGrupName = ultGroupNode.Text;
                    foreach (UltraTreeNode ultCheckOrGroupNode in ultGroupNode.Nodes)
                    {
                        RevCheckUltraTreeNode ultRevCheckNode = ultCheckOrGroupNode as RevCheckUltraTreeNode;
                        if (ultRevCheckNode != null && ultRevCheckNode.Selected)
                        {
                            if (!m_bUseCheckBoxes ||
                                ultRevCheckNode.CheckedState == System.Windows.Forms.CheckState.Checked)
                            {
                                if (ultRevCheckNode.RevCheck != null)
                                {
                                    if (!bValidOnly || ultRevCheckNode.Validated)
                                    {
                                        ipBatchJob.Add(sGrupName, ultRevCheckNode.RevCheck);
                                    }

                                }
                            }
                        }
                    }
                }
            }

            return ipBatchJob;

        }

        /// <summary>
        /// Looks up the default node by Key, matching either the unclean or the clean text. If none
        /// is found, it creates one with the unclean text as Key and Text and inserts it at index
        /// 0. Either way the node is left Checked with dirty marking suppressed, so every call can
        /// change the tree.
        /// </summary>
        public BatchJobGroupUltraTreeNode GetDefaultNode()
        {
            if (!m_bCalculateDefaultBatchJobs)
            {
                return null;
            }

            string sUnCleanNode = ReviewerEngineDotNet.BatchJobDefaultUncleanNodeText;
            string sCleanNode = ReviewerEngineDotNet.BatchJobDefaultCleanNodeText;

            BatchJobGroupUltraTreeNode ultBJNode = null;
            foreach (UltraTreeNode node in Nodes)
            {

                // The Key is matched rather than the Text, because ResetDefaultNode changes only
                // Text to the clean text and the node must still be found afterwards.
                if (node.Key.CompareTo(sUnCleanNode) == 0)
                {
                    ultBJNode = node as BatchJobGroupUltraTreeNode;
                    break;
                }

                if (node.Key.CompareTo(sCleanNode) == 0)
                {
                    ultBJNode = node as BatchJobGroupUltraTreeNode;
                    break;
                }
            }

            if (ultBJNode == null)
            {
                ultBJNode = new BatchJobGroupUltraTreeNode(sUnCleanNode, true);
                ultBJNode.Override.NodeStyle = NodeStyle.Standard;
                ultBJNode.Text = sUnCleanNode;
                ultBJNode.Key = sUnCleanNode;
                this.Nodes.Insert(0, ultBJNode);

                m_bSuppressDirty = true;
                ultBJNode.CheckedState = CheckState.Checked;
                m_bSuppressDirty = false;
            }
            else
            {
                m_bSuppressDirty = true;
                ultBJNode.SetChecked(CheckState.Checked);
                m_bSuppressDirty = false;
            }

            return ultBJNode;
        }

        /// <summary>
        /// Returns the group or check node directly under the point. Otherwise it walks up the
        /// ancestors to the nearest RevCheckUltraTreeNode, passing over any group ancestor, and can
        /// select it. Example: a point on a child of a check node gives that check node; a point on
        /// no node, or under no check node, gives null.
        /// </summary>
        public UltraTreeNode GetCheckOrGroupNodeFromPoint(Point pt, bool selectParent)
        {
            UltraTreeNode ultNode = this.GetNodeFromPoint(pt);
            if (ultNode == null)
            {
                return null;
            }

            BatchJobGroupUltraTreeNode ultGroupNode = ultNode as BatchJobGroupUltraTreeNode;
            RevCheckUltraTreeNode ultChkNode = ultNode as RevCheckUltraTreeNode;
            if (ultGroupNode != null)
            {
                return ultGroupNode;
            }
            if (ultChkNode != null)
            {
                return ultChkNode;
            }

            UltraTreeNode ultParent = ultNode.Parent;
            ultChkNode = ultParent as RevCheckUltraTreeNode;
            while (ultParent != null && ultChkNode == null)
            {
                ultNode = ultParent;
                ultParent = ultNode.Parent;

                ultChkNode = ultParent as RevCheckUltraTreeNode;
            }

            if (ultChkNode != null)
            {
                if (selectParent)
                {
                    ultChkNode.Selected = true;
                }
            }
            return ultChkNode;

        }

        /// <summary>
        /// Returns null once disposed. Each non-default group validates in order, and a cancel from
        /// the dialog stops the loop after the current group. The default node is then removed and
        /// rebuilt, m_bClean is set, and DirtyStateChange reports whether any result has a non-zero
        /// error count.
        /// </summary>
        public List<RevCheckProcessingErrors> Validate(ref ESRI.Production.Engine.ICancelProcessDialog procDisplay)
        {
            if (!m_bDisposed)
            {
                if (procDisplay != null)
                {
                    procDisplay.SetMessage(ReviewerEngineDotNet.BVValidatingMessage);
                }

                UltraTreeNode ultDefaultNode = GetDefaultNode();

                List<RevCheckProcessingErrors> retList = new List<RevCheckProcessingErrors>();
                foreach (UltraTreeNode ultGroupNode in this.Nodes)
                {
                    if (ultGroupNode != ultDefaultNode)
                    {
                        BatchJobGroupUltraTreeNode ultBJNode = ultGroupNode as BatchJobGroupUltraTreeNode;
                        if (ultBJNode != null)
                        {
                            // procDisplay and m_ipValidator are passed by ref, so the group's
                            // Validate can replace either reference.
                            List<RevCheckProcessingErrors> thisList = ultBJNode.Validate(ref procDisplay, ref m_ipValidator);

                            foreach (RevCheckProcessingErrors nn in thisList)
                            {
                                retList.Add(nn);
                            }
                        }
                        if (procDisplay != null && !procDisplay.Continue())
                        {
                            break;
                        }
                    }
                }
                this.Refresh();
                // HideDefaultNode takes the default node out of Nodes, so the GetDefaultNode call
                // in ResetDefaultNode finds none and inserts a fresh node at index 0.
                HideDefaultNode();
                ResetDefaultNode();
                m_bClean = true;

                bool bHasErrors = false;
                // Null entries and entries with null Errors count as error-free. Example: results
                // with error counts 0 and 2 give ValidatedWithErrors.
                for (int i = 0; i < retList.Count; i++)
                {
                    if (retList[i] != null && retList[i].Errors != null && retList[i].Errors.ErrorCount > 0)
                    {
                        bHasErrors = true;
                        break;
                    }
                }

                if (bHasErrors)
                {
                    // DirtyStateChange is raised with no null check, so a handler must be attached
                    // before Validate runs.
                    DirtyStateChange(BatchValidateTreeViewStatus.ValidatedWithErrors);
                }
                else
                {
                    DirtyStateChange(BatchValidateTreeViewStatus.ValidatedWithNoErrors);
                }
                return retList;
            }
            
            return null;
        }

        /// <summary>
        /// Does nothing after disposal. Otherwise each root BatchJobGroupUltraTreeNode refreshes
        /// itself before the base control repaints, and root nodes of other types are skipped.
        /// </summary>
        public override void Refresh()
        {
            if (m_bDisposed)
            {
                return;
            }

            foreach (UltraTreeNode ultGroupNode in this.Nodes)
            {
                BatchJobGroupUltraTreeNode ultBJNode = ultGroupNode as BatchJobGroupUltraTreeNode;
                BatchJobGroupUltraTreeNode ultChkNode = ultGroupNode as BatchJobGroupUltraTreeNode;
                if (ultChkNode != null)
                {
                    ultChkNode.Refresh();
                }
                else if (ultBJNode != null)
                {
                    ultBJNode.Refresh();

                }
            }
            base.Refresh();

        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Does nothing without a session or when default batch jobs are off. It gathers "workspace
        /// path:alias" keys for the object classes used by checked, enabled check nodes in the
        /// other groups. It then loads the default batch job into the default node and drops any
        /// default check that fails validation, or that uses an object class outside those keys.
        /// With no keys, every default check is dropped. Example: the checks use W:Roads, so a
        /// default check on W:Roads and W:Rivers is dropped.
        /// </summary>
        private void ResetDefaultNode()
        {
            if (m_ipSession == null)
            {
                // do nothing
                return;
            }
            string sCleanNode = ReviewerEngineDotNet.BatchJobDefaultCleanNodeText;

            BatchJobGroupUltraTreeNode ultBJNode = GetDefaultNode();
            if (ultBJNode == null)
            {
                return;
            }

            // The node is retitled with the clean text and emptied before anything is loaded, so a
            // null or empty default batch job leaves an empty clean node.
            ultBJNode.Text = sCleanNode;

            ultBJNode.SetEmpty();
            
            ESRI.Production.Engine.IRevBatchJob ipDefaultBatchJob = null;

            ipDefaultBatchJob = m_ipUtils.GetDefaultBatchJob(
                m_ipRegistry, m_ipSession.DefaultCheckTypes);
                
            if (ipDefaultBatchJob != null && ipDefaultBatchJob.Count > 0)
            {
                // Duplicate keys are skipped, so each object class appears once however many
                // checks use it.
                List<string> workspaceNameList = new List<string>();

                foreach (UltraTreeNode ultGroupNode in Nodes)
                {
                    BatchJobGroupUltraTreeNode ultTempBJNode = ultGroupNode as BatchJobGroupUltraTreeNode;
                    if (ultGroupNode != ultBJNode && ultTempBJNode != null)
                    {
                        foreach (UltraTreeNode ultCheckOrGroupNode in ultGroupNode.Nodes)
                        {
                            RevCheckUltraTreeNode ultRevCheckNode = ultCheckOrGroupNode as RevCheckUltraTreeNode;
                            if (ultRevCheckNode != null
                                && ultRevCheckNode.RevCheck != null)
                            {
                                if (ultCheckOrGroupNode.CheckedState == CheckState.Checked)
                                {
                                    if (ultCheckOrGroupNode.Enabled == true)
                                    {
                                        ISet ipDataSets = RevBatchJobUtil.GetObjectClassesFromResourceCollection(ultRevCheckNode.RevCheck);
                                        if (ipDataSets != null && ipDataSets.Count > 0)
                                        {
                                            ipDataSets.Reset();

                                            IObjectClass ipDs = ipDataSets.Next() as IObjectClass;
                                            while (ipDs != null)
                                            {
                                                string sPathName = ((IDataset)ipDs).Workspace.PathName + ":" + ipDs.AliasName;
                                                if (!workspaceNameList.Contains(sPathName))
                                                {
                                                    workspaceNameList.Add(sPathName);
                                                }
                                                ipDs = ipDataSets.Next() as IObjectClass;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                ultBJNode.Override.NodeStyle = NodeStyle.Standard;
                ultBJNode.Text = sCleanNode;
                // Loads the default batch job's checks as the node's children, using the clean
                // text as the group name.
                ultBJNode.SetBatchJobAndGroup(ipDefaultBatchJob, sCleanNode, true);

                // A null dialog is passed, so this validation shows no progress and cannot be
                // cancelled.
                ESRI.Production.Engine.ICancelProcessDialog ipCancelProcess = null;

                ultBJNode.Validate(ref ipCancelProcess, ref m_ipValidator);
                List<RevCheckUltraTreeNode> removeList = new List<RevCheckUltraTreeNode>();

                // Nodes that fail are collected first and removed after the loop, because the
                // collection cannot change while it is being enumerated.
                foreach (RevCheckUltraTreeNode ult in ultBJNode.Nodes)
                {

                    if (!ult.Validated)
                    {
                        removeList.Add(ult);
                        continue;
                    }

                    RevCheckUltraTreeNode ultChkNode = ult;

                    if (workspaceNameList.Count == 0)
                    {
                        removeList.Add(ult);
                        continue;
                    }

                    ISet ipDataSets = RevBatchJobUtil.GetObjectClassesFromResourceCollection(ultChkNode.RevCheck);
                    if (ipDataSets != null && ipDataSets.Count > 0)
                    {
                        ipDataSets.Reset();

                        IObjectClass ipDs = ipDataSets.Next() as IObjectClass;
                        // A single object class missing from the keys is enough to drop the check;
                        // the break stops it being added twice.
                        while (ipDs != null)
                        {
                            string sPathName = ((IDataset)ipDs).Workspace.PathName + ":" + ipDs.AliasName;
                            if (!workspaceNameList.Contains(sPathName))
                            {
                                removeList.Add(ult);
                                break;
                            }
                            ipDs = ipDataSets.Next() as IObjectClass;
                        }
                    }
                }

                if (removeList.Count > 0)
                {
                    foreach (RevCheckUltraTreeNode rem in removeList)
                    {
                        ultBJNode.Nodes.Remove(rem);
                    }
                    removeList.Clear();
                }

                ultBJNode.Visible = true;

                // Suppressed so that checking the rebuilt node does not immediately clear it again
                // through SetDefaultDirty.
                m_bSuppressDirty = true;
                ultBJNode.SetChecked(CheckState.Checked);
                m_bSuppressDirty = false;

                ultBJNode.ExpandAll();
                if (workspaceNameList.Count > 0)
                {
                    workspaceNameList.Clear();
                    workspaceNameList = null;
                }
            }
        }

        /// <summary>
        /// GetDefaultNode may create the node only for it to be removed here. The node is taken out
        /// of Nodes, emptied, hidden and unchecked, so the next GetDefaultNode call starts with a
        /// new node.
        /// </summary>
        private void HideDefaultNode()
        {
            BatchJobGroupUltraTreeNode ultBJNode = GetDefaultNode();
            if (ultBJNode != null)
            {
                this.Nodes.RemoveAt(ultBJNode.Index);
                ultBJNode.SetEmpty();
                ultBJNode.Visible = false;
                ultBJNode.CheckedState = CheckState.Unchecked;
            }

        }

        /// <summary>
        /// A group node passes its new state on through SetChecked. A non-group node that is part
        /// of a multi-selection copies its state to every other selected non-group node. Every
        /// check change then ends in SetDefaultDirty.
        /// </summary>
        private void BatchJobTreeView_AfterCheck(object sender, NodeEventArgs e)
        {
            BatchJobGroupUltraTreeNode nd = e.TreeNode as BatchJobGroupUltraTreeNode;
            if (nd != null)
            {
                nd.SetChecked(nd.CheckedState);
            }
            else if (this.SelectedNodes.Count > 1)
            {
                if (SelectedNodes.Contains(e.TreeNode))
                {
                    CheckState theState = e.TreeNode.CheckedState;

                    foreach (UltraTreeNode node in this.SelectedNodes)
                    {
                        if ((node is BatchJobGroupUltraTreeNode) == false)
                        {
                            node.CheckedState = theState;
                        }
                    }

                }
            }
            SetDefaultDirty();
        }

        /// <summary>
        /// Does nothing while suppressed. Otherwise it empties the default node, makes sure it is
        /// Checked, restores the unclean text and clears m_bClean. It then refreshes and raises
        /// NotValidated, which still happens when default batch jobs are off and no default node
        /// exists.
        /// </summary>
        public void SetDefaultDirty()
        {
            if (!m_bSuppressDirty)
            {
                BatchJobGroupUltraTreeNode ultBJNode = GetDefaultNode();
                if (ultBJNode != null)
                {
                    ultBJNode.Nodes.Clear();
                    // Set while forcing the node to Checked, so the AfterCheck this may raise does
                    // not call back into this method.
                    m_bSuppressDirty = true;
                    ultBJNode.Override.NodeStyle = NodeStyle.Standard;
                    if (ultBJNode.CheckedState != CheckState.Checked)
                    {
                        ultBJNode.CheckedState = CheckState.Checked;

                    }
                    m_bSuppressDirty = false;
                    ultBJNode.Text = ReviewerEngineDotNet.BatchJobDefaultUncleanNodeText;
                    m_bClean = false;
                }
                this.Refresh();
                if (DirtyStateChange != null)
                    DirtyStateChange(BatchValidateTreeViewStatus.NotValidated);
            }
        }

        /// <summary>
        /// Returns m_bClean as is: true after Validate, false after SetDefaultDirty has run with a
        /// default node present.
        /// </summary>
        public bool DefaultIsDirty
        {
            get
            {
                return m_bClean;
            }
        }
        #endregion
    }
}
