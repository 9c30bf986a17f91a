/*
 * Builds a tree node that stands for one group of checks in a batch job, fills it with one child
 * node per check, and then lets callers gather, validate, check or refresh those children as a
 * group. The constructors and the SetBatchJobAndGroup overloads first clear the children through
 * SetEmpty and then add check nodes, so a reload replaces the children instead of adding to them.
 * Every public method first tests the disposed flag. Once OnDispose has run, each method does
 * nothing, or the node shows an empty name, or the method returns null. The validation flag given
 * at construction is handed to each child node and decides whether Validate does any work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using Infragistics.Win;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Engine
{
    public sealed class BatchJobGroupUltraTreeNode : UltraTreeNode
    {
        // property to allow users to determine if the default node should be deletable. 
        public static bool DoDeleteDefaultChecksOnValidation
        {
            get
            {
                return BatchJobGroupUltraTreeNode.DoTheDefaultCheckDelete;
            }
            set
            {
                BatchJobGroupUltraTreeNode.DoTheDefaultCheckDelete = value;
            }
        }
        private static bool DoTheDefaultCheckDelete = true;

        /// <summary>
        /// Set at the start of OnDispose; the other members test it so that a disposed node stops
        /// touching its children.
        /// </summary>
        private bool m_bDisposed = false;
        private string m_sName = "";
        /// <summary>
        /// Passed to every check node created here and read by Validate, which returns null when it
        /// is false.
        /// </summary>
        private bool m_bRequireValidation = true;

        /// <summary>
        /// Private, so a group node can't be built without a name and a validation setting.
        /// </summary>
        private BatchJobGroupUltraTreeNode()
        {
        }

        public BatchJobGroupUltraTreeNode(ref ESRI.Reviewer.Public.Engine.ICancelProcessDialog ipDisplay, IRevBatchJob ipBatchJob, string sGroupName, bool RequireValidation)
            : base()
        {
            this.m_bRequireValidation = RequireValidation;
            SetBatchJobAndGroup(ref ipDisplay, ipBatchJob, sGroupName);
            // Assigned after loading because the cancelable loader overwrites the name with the
            // batch job name; this puts the group name back as the shown text.
            this.m_sName = sGroupName;
        }

        public BatchJobGroupUltraTreeNode(IRevBatchJob ipBatchJob, string sGroupName, bool RequireValidation)
            : base()
        {
            this.m_bRequireValidation = RequireValidation;
            SetBatchJobAndGroup(ipBatchJob, sGroupName);
            this.m_sName = sGroupName;
        }

        public BatchJobGroupUltraTreeNode(string sGroupName, bool ValidationRequired)
            : base()
        {
            this.m_bRequireValidation = ValidationRequired;
            this.m_sName = sGroupName;
        }

        protected override void OnDispose()
        {
            if (!m_bDisposed)
            {
                try
                {
                    m_bDisposed = true;

                    // Children are disposed before the collection is cleared, and then the images
                    // and the appearance objects held by the override are disposed.
                    for (int i = 0; i < this.Nodes.Count; i++)
                    {
                        this.Nodes[i].Dispose();
                    }
                    if (this.Nodes != null)
                        this.Nodes.Clear();
                    if (this.LeftImages != null)
                        this.LeftImages.Dispose();
                    if (this.RightImages != null)
                        this.RightImages.Dispose();
                    this.Override.ActiveNodeAppearance.Dispose();
                    this.Override.NodeAppearance.Dispose();
                    this.Override.ExpandedNodeAppearance.Dispose();
                    this.Override.HotTrackingNodeAppearance.Dispose();
                    this.Override.SelectedNodeAppearance.Dispose();
                    this.Override.Dispose();
                }
                catch (Exception ex)
                { }
            }
            // Any failure above is swallowed, so the base disposal still runs.
            base.OnDispose();
        }
        
        /// <summary>
        /// Collects the checks of checked child nodes into a new set, and with ValidOnly adds only
        /// validated ones. For example, three checked children of which one is validated give one
        /// check when ValidOnly is true and three when it is false. Unchecked children, and
        /// children without a check, are skipped. Returns null once disposed.
        /// </summary>
        public ISet BatchJob(bool ValidOnly)
        {
            //Added code to return null if this has been disposed. Allows this to be disposed on Task Cancel.
            if (!m_bDisposed)
            {
                ISet Retval = new SetClass();
                foreach (UltraTreeNode n in this.Nodes)
                {
                    RevCheckUltraTreeNode ch = n as RevCheckUltraTreeNode;
                    if (ch != null)
                    {
                        if (ch.RevCheck != null)
                        {
                            if (ch.CheckedState == System.Windows.Forms.CheckState.Checked)
                            {
                                if (ValidOnly)
                                {
                                    if (ch.Validated)
                                    {
                                        Retval.Add(ch.RevCheck);
                                    }
                                }
                                else
                                {
                                    Retval.Add(ch.RevCheck);
                                }
                            }
                        }
                    }
                }
                return Retval;
            }
            return null;
        }

        /// <summary>
        /// Loads the checks of the named group in the order the batch job returns them; elements
        /// that aren't checks are skipped.
        /// </summary>
        public void SetBatchJobAndGroup(IRevBatchJob ipNewJob, string sGroupName)
        {
            if (!m_bDisposed)
            {
                m_sName = sGroupName;
                SetEmpty();
                IArray Rchecks = ipNewJob.GetOrderedCheckGroup(sGroupName);
                for (int i = 0; i < Rchecks.Count; i++)
                {
                    ESRI.Reviewer.Public.Engine.IRevCheck rc;
                    rc = Rchecks.get_Element(i) as ESRI.Reviewer.Public.Engine.IRevCheck;
                    if (rc != null)
                    {
                        this.Nodes.Add(new RevCheckUltraTreeNode(rc, this.m_bRequireValidation));
                    }
                }
            }

        }

        /// <summary>
        /// Loads every check in the job by index, not just the named group, and asks the dialog
        /// after each add whether to go on; a false answer stops loading and keeps the nodes added
        /// so far.
        /// </summary>
        public void SetBatchJobAndGroup(ref ESRI.Reviewer.Public.Engine.ICancelProcessDialog ipDisplay, IRevBatchJob ipNewJob, string sGroupName)
        {
            if (!m_bDisposed)
            {
                m_sName = sGroupName;
                bool brc = true;
                SetEmpty();
                for (int i = 0; brc && i < ipNewJob.Count; i++)
                {
                    // The shown name becomes the batch job name, or an empty string when the job
                    // has none, replacing sGroupName.
                    if (ipNewJob.Info.BatchJobName != null)
                    {
                        m_sName = ipNewJob.Info.BatchJobName;
                    }
                    else
                    {
                        m_sName = "";
                    }
                    this.Nodes.Add(new RevCheckUltraTreeNode((IRevCheck)ipNewJob.get_RevCheck(i), this.m_bRequireValidation));
                    if (ipDisplay != null)
                    {
                        brc = ipDisplay.Continue();
                    }
                }
            }
        }
        
        /// <summary>
        /// Works like the two-argument overload, but a default node reads the group named "Default"
        /// while still showing sGroupName as its text.
        /// </summary>
        public void SetBatchJobAndGroup(IRevBatchJob ipNewJob, string sGroupName, bool blnIsDefualtNode)
        {
            if (!m_bDisposed)
            {
                m_sName = sGroupName;
                string grpName = "";
                SetEmpty();
                if (blnIsDefualtNode) //set group name to default
                {
                    grpName = "Default";
                }
                else
                {
                    grpName = sGroupName;
                }
                IArray Rchecks = ipNewJob.GetOrderedCheckGroup(grpName);
                for (int i = 0; i < Rchecks.Count; i++)
                {
                    ESRI.Reviewer.Public.Engine.IRevCheck rc;
                    rc = Rchecks.get_Element(i) as ESRI.Reviewer.Public.Engine.IRevCheck;
                    if (rc != null)
                    {
                        this.Nodes.Add(new RevCheckUltraTreeNode(rc, this.m_bRequireValidation));
                    }
                }
            }
        }

        public void SetEmpty()
        {
            if (!m_bDisposed)
            {
                for (int i = this.Nodes.Count - 1; i >= 0; --i)
                {
                    UltraTreeNode n = this.Nodes[i];
                    try
                    {
                        // The loop runs backwards, as each pass removes a node; a failed removal
                        // is swallowed, and the finally disposes the node either way.
                        this.Nodes.RemoveAt(n.Index);

                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        n.Dispose();
                    }

                }
            }
        }

        /// <summary>
        /// Validates each check child through the shared validator and collects one error entry per
        /// check. The dialog is asked after every child, whether or not it is a check node, and a
        /// false answer stops early, returning the entries gathered so far. Returns null when
        /// disposed or when validation isn't required.
        /// </summary>
        public List<RevCheckProcessingErrors> Validate(ref ESRI.Reviewer.Public.Engine.ICancelProcessDialog procDisplay, ref IBatchJobNodeValidator validator)
        {
            //Added code to return null if this has been disposed. Allows this to be disposed on Task Cancel.
            if (!m_bDisposed && this.m_bRequireValidation)
            {      
                List<RevCheckProcessingErrors> lstErrors = new List<RevCheckProcessingErrors>();
                ESRI.Reviewer.Public.Engine.IRevCheck ipRevCheck = null;
                foreach (UltraTreeNode utn in this.Nodes)
                {
                    RevCheckUltraTreeNode rcut = utn as RevCheckUltraTreeNode;
                    if (rcut != null && rcut.RevCheck != null)
                    {
                        ipRevCheck = rcut.RevCheck;
                        lstErrors.Add(rcut.Validate(ref validator));
                    }
                    if (procDisplay != null)
                    {
                        if (procDisplay.Continue() == false)
                        {
                            break;
                        }
                    }
                }
                return lstErrors;
            }
            return null;
        }

        #region UltraTreeNode Overrides

        /// <summary>
        /// The text is served from the private name field instead of the base node, so it reads
        /// empty after disposal and ignores values set then.
        /// </summary>
        public override string Text
        {
            get
            {
                if (!m_bDisposed)
                {
                    return m_sName;
                }
                return "";
            }
            set
            {
                if (!m_bDisposed)
                    this.m_sName = value;
            }
        }

        #endregion

        /// <summary>
        /// Sets this node and its direct children to the same state; grandchildren are not touched.
        /// </summary>
        public void SetChecked(CheckState setChecked)
        {
            if (m_bDisposed) { return; }
            this.CheckedState = setChecked;
            foreach (UltraTreeNode n in this.Nodes)
            {
                n.CheckedState = setChecked;
            }
        }

        public void Refresh()
        {
            if (m_bDisposed) { return; }
            // Only check nodes are refreshed; other child types are skipped.
            foreach (UltraTreeNode utn in this.Nodes)
            {
                RevCheckUltraTreeNode rcn = utn as RevCheckUltraTreeNode;
                if (rcn != null)
                {
                    rcn.RefreshNode();
                }
            }
        }
    }
}
