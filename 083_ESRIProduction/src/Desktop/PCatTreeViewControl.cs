/*
 * Shows a product catalog as a tree that loads lazily: solutions sit at the root, then classes,
 * series, products, instances and AOIs, and each level is read only when its parent node is
 * expanded. Initialize resets the shared state (starting entry, end level, style levels, root
 * collection) and calls AddNodes, which builds root nodes through CreateNode. CreateNode attaches
 * each node under its parent's node, found by the parent's ID key, and AddDummyNode gives it a
 * placeholder child; OnBeforeExpand swaps that placeholder for real children via AddChildNodes.
 * Check changes flow down through SetChildNodesCheckState and up through UpdateParentCheckState,
 * while NavigateTo and ExpandTo open an entry's ancestors and select it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    #region PCatTreeViewControl class
    /// <summary>
    /// PCatTreeViewControl is a user control that displays the product catalog data in a hierarchical control
    /// </summary>
    [ComVisible(false)]
    public class PCatTreeViewControl : BasePLTSUltraTree, IPCatTreeUI
    {
        #region members

        /// <summary>
        /// Text of the placeholder child that marks a node whose real children are not loaded yet.
        /// OnBeforeExpand compares against it case-insensitively, so a real child whose text
        /// matched it would be taken for the placeholder.
        /// </summary>
        private const string c_strDummyNodeText = "{73E75B96-BB2B-411b-B732-0593673C57F9}";
        #endregion members

        #region constructor
        /// <summary>
        /// Only sets the font and the default ascending sort order. No catalog content exists until
        /// one of the Initialize overloads runs.
        /// </summary>
        public PCatTreeViewControl()
        {
            #region localizations

            // The font comes from the system settings rather than the designer default.
            this.Font = SystemFonts.IconTitleFont;
            // set the sorting to true
            m_bAscending = true;

            #endregion localizations
        }
        #endregion constructor

        #region Overridden PLTSTreeView Methods

        /// <summary>
        /// OnBeforeExpand is called before the node is expanded
        /// </summary>
        /// <param name="e"> - the treeview node being expanded</param>
        protected override void OnBeforeExpand(Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            // The wait cursor covers the catalog query made by AddChildNodes and is turned off
            // again at the end of the method.
            this.UseWaitCursor = true;
            base.OnBeforeExpand(e);

            #region check for dummy node
            // see if it is the dummy node
            if (e.TreeNode.Nodes.Count == 1 && e.TreeNode.Nodes[0].Text.ToLower() == c_strDummyNodeText.ToLower())
            {
                // A node matches only when its sole child is the placeholder, so a node that
                // already holds real children is never reloaded. The placeholder is removed first
                // so that the expanded node ends up with real children only.
                e.TreeNode.Nodes.Clear();
                // The new node is not passed in. AddChildNodes calls CreateNode for each child
                // entry, and CreateNode finds this node by the parent's ID key and appends the
                // child to it. Example: expanding a series node loads its products, sorted by
                // alias. If the node is not a BasePCatTreeNode, the cast yields null and
                // AddChildNodes returns at once, so the node expands empty.
                AddChildNodes((e.TreeNode as BasePCatTreeNode).Entry);
            }

            #endregion check for dummy node

            this.UseWaitCursor = false;
        }

        /// <summary>
        /// OnAfterSelect is called after the node is selected
        /// </summary>
        /// <param name="e"> - the selected node</param>
        protected override void OnAfterSelect(Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            // get the selected node
            if (e.NewSelections.Count > 0)
                m_oSelectedNode = e.NewSelections[0] as BasePCatTreeNode;
            // The field is updated before the base call, so SelectedNode already reflects the new
            // node during anything the base call raises. When the event carries no new selections,
            // the previous value is kept.
            base.OnAfterSelect(e);
        }


        /// <summary>
        /// OnAfterCheck is called when the checkstate of the node is changed by the user
        /// </summary>
        /// <param name="e"> - the node being checked</param>
        protected override void OnAfterCheck(Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            // This flag guards against re-entry. Child states set in code inside
            // SetChildNodesCheckState can come back through this override, and while the flag is
            // true those calls skip propagation and only reach the base handler, so the outer call
            // alone drives the cascade.
            if (!m_blnChildrenCheckInProgress)
            {
                // Pushes this node's state down to all loaded and loadable descendants when
                // AutoCheck is on. That routine sets the flag to true while it runs.
                SetChildNodesCheckState(e.TreeNode as BasePCatTreeNode);

                // set this to false because we are done trying to check the child nodes
                m_blnChildrenCheckInProgress = false;

                if (!m_blnChildrenCheckInProgress)
                {
                    BasePCatTreeNode aChildNode = e.TreeNode as BasePCatTreeNode;
                    // Once the descendants are done, the changed node is compared with its
                    // siblings so the parent can follow. The parent's state is then set in code.
                    UpdateParentCheckState(aChildNode, e.TreeNode.CheckedState);
                }
            }
            // The base handler runs for every check change, including the re-entrant ones that
            // skip propagation.
            base.OnAfterCheck(e);
        }

        #endregion Overridden PLTSTreeView Methods
        /// <summary>
        /// AddNodes adds the nodes to the top level of the tv
        /// </summary>
        #region private methods
        #region populate tree

        private void AddNodes()
        {
             // Builds the root level only. This is one node per solution, or else the starting
             // entry's topmost node that can be placed. Deeper levels wait until a node is
             // expanded. Errors go to the common handler together with this type's namespace.
             try
             {
                // Without a catalog environment there is nothing to list, and the tree stays
                // empty.
                if (m_ipPCatEnv == null) 
                    return;

                #region if starting entry is null, add nodes for each of the solutions
                // With no starting entry, the whole catalog is shown from its solutions down.
                if (m_ipStartingEntry == null)
                {
                    IPCatSolutionCollection ipSolutionColl = m_ipPCatEnv.Solutions;
                    
                    // Keys are aliases made distinct by GetUniqueKey against the keys already
                    // present, and values are upper-cased ID strings. The comparer orders the keys
                    // in the current direction, so iterating Values yields IDs in display order.
                    // Add throws on a duplicate key, so the key from GetUniqueKey must differ from
                    // every existing one.
                    SortedDictionary<string, string> oSortedDictCatName = new SortedDictionary<string, string>(new PLTSAlphanumericComparer { Ascending = m_bAscending }) ;
                    // Maps the same upper-cased ID back to its solution object. Two solutions with
                    // the same ID would make Add throw, and the catch would end the loop early.
                    Dictionary<string, IPCatSolution> oPCatEntryDict = new Dictionary<string, IPCatSolution>();
                    for (int i = 0; i < ipSolutionColl.Count; i++)
                    {
                        string strName = CDBDesktopUtilities.GetUniqueKey(ipSolutionColl.get_Item(i).Alias, oSortedDictCatName);
                        // The UID value is upper-cased in both dictionaries so that the lookup in
                        // the next loop uses the same spelling of the ID.
                        oSortedDictCatName.Add(strName, ((IUID)ipSolutionColl.get_Item(i).ID).Value.ToString().ToUpper());
                        oPCatEntryDict.Add(((IUID)ipSolutionColl.get_Item(i).ID).Value.ToString().ToUpper(), ipSolutionColl.get_Item(i));
                    }

               // Nodes are created in sorted order and appended, so the order of creation becomes
               // the order on screen.
               foreach (string strCatID in oSortedDictCatName.Values)
               {
                   CreateNode(oPCatEntryDict[strCatID]);
               }
                }

                #endregion if starting entry is null, add nodes for each of the solutions

                #region else create a node for the starting entry
                else
                {
                    // just create a node for this product catalog entry
                    CreateNode(m_ipStartingEntry);
                }
                #endregion else create a node for the starting entry

            }
            catch (Exception ex)
            {
                // Population errors are handed to the common handler together with this type's
                // namespace.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        
        /// <summary>
        /// AddChildNodes adds the child nodes to the tree if needed
        /// </summary>
        /// <param name="ipParentEntry"></param>
        private void AddChildNodes(IPCatEntry ipParentEntry)
        {
            // Loads the direct children of one entry, one level below it. For each level it uses
            // the same steps as AddNodes: sort by unique alias, then map back by ID and create.
            // CreateNode puts each child under the parent node that already exists and gives the
            // child its own placeholder if it is above the end level.
            try
            {
                // A null entry loads nothing, so the node expands with no children.
                if (ipParentEntry == null)
                    return;

                // The locals are declared once and reused by whichever case runs. The comparer
                // carries the sort direction in effect now, so a branch loaded later follows
                // whatever direction is current at the time it is expanded.
                string strGUID = "";
                IPCatSolution ipSolution;
                IPCatClassCollection ipClassColl;
                PLTSAlphanumericComparer pltsComparer = new PLTSAlphanumericComparer();
                pltsComparer.Ascending = m_bAscending; 
                SortedDictionary<string, string> oSortedDictCatName;
                Dictionary<string, IPCatClass> oClassDict;
                int j;
                string strCatID;
                IPCatClass ipClass;
                IPCatSeriesCollection ipSeriesColl;
                Dictionary<string, IPCatSeries> oSeriesCatDict;
                IPCatSeries ipSeries;
                IPCatProductCollection ipProductColl;
                Dictionary<string, IPCatProduct> oProductCatDict;
                IPCatProduct ipPCatProduct;
                IPCatInstanceCollection ipInstanceColl;
                Dictionary<string, IPCatInstance> oInstanceCatDict;
                IPCatInstance ipInstance;
                IPCatAOICollection ipAOIColl;
                Dictionary<string, IPCatAOI> oAOICatDict;

                // The parent's level picks the related collection to read: a solution gives
                // classes, a class gives series, a series gives products, a product gives
                // instances, and an instance gives AOIs.
                switch (ipParentEntry.PCatID.EntryLevel)
                {
                    case pcatEntryLevel.pcatEntrySolution:
                        #region IPCatSolution
                        {
                            ipSolution = ipParentEntry as IPCatSolution;
                            // The classes related to the solution are keyed the same way as in
                            // AddNodes: the unique alias is the sort key and the upper-cased ID is
                            // the value.
                            ipClassColl = ipSolution.RelatedClasses;

                            oSortedDictCatName = new SortedDictionary<string, string>(pltsComparer);
                            oClassDict = new Dictionary<string, IPCatClass>();
                            for (j = 0; j < ipClassColl.Count; j++)
                            {
                                strGUID = CDBDesktopUtilities.GetUniqueKey(ipClassColl.get_Item(j).Alias, oSortedDictCatName);
                                oSortedDictCatName.Add(strGUID, ((IUID)ipClassColl.get_Item(j).ID).Value.ToString().ToUpper());
                                oClassDict.Add(((IUID)ipClassColl.get_Item(j).ID).Value.ToString().ToUpper(), ipClassColl.get_Item(j));
                            }

                            // Iterating the sorted dictionary's Values gives IDs in alias order,
                            // and each ID is mapped back to its class object before the node is
                            // created.
                            foreach (string strSortKey in oSortedDictCatName.Values)
                            {
                                strCatID = strSortKey;
                                ipClass = oClassDict[strCatID];
                                CreateNode(ipClass);
                            }
                        }
                        break;
                        #endregion IPCatSolution
                    case pcatEntryLevel.pcatEntryClass:
                        #region IPCatClass
                        {
                            ipClass = ipParentEntry as IPCatClass;
                            // The series of the class follow the same sort-then-create steps as
                            // the classes above.
                            ipSeriesColl = ipClass.RelatedSeries;

                            oSortedDictCatName = new SortedDictionary<string, string>(pltsComparer);
                            oSeriesCatDict = new Dictionary<string, IPCatSeries>();
                            for (j = 0; j < ipSeriesColl.Count; j++)
                            {
                                strGUID = CDBDesktopUtilities.GetUniqueKey(ipSeriesColl.get_Item(j).Alias, oSortedDictCatName);
                                oSortedDictCatName.Add(strGUID, ((IUID)ipSeriesColl.get_Item(j).ID).Value.ToString().ToUpper());
                                oSeriesCatDict.Add(((IUID)ipSeriesColl.get_Item(j).ID).Value.ToString().ToUpper(), ipSeriesColl.get_Item(j));
                            }
                            foreach (string strSortKey in oSortedDictCatName.Values)
                            {
                                strCatID = strSortKey;
                                ipSeries = oSeriesCatDict[strCatID];
                                CreateNode(ipSeries);
                            }
                        }
                        break;
                        #endregion IPCatClass
                    case pcatEntryLevel.pcatEntrySeries:
                        #region IPCatSeries
                        {
                            ipSeries = ipParentEntry as IPCatSeries;
                            // The products of the series follow the same steps.
                            ipProductColl = ipSeries.RelatedProducts;

                            oSortedDictCatName = new SortedDictionary<string, string>(pltsComparer);
                            oProductCatDict = new Dictionary<string, IPCatProduct>();
                            for (j = 0; j < ipProductColl.Count; j++)
                            {
                                strGUID = CDBDesktopUtilities.GetUniqueKey(ipProductColl.get_Item(j).Alias, oSortedDictCatName);
                                oSortedDictCatName.Add(strGUID, ((IUID)ipProductColl.get_Item(j).ID).Value.ToString().ToUpper());
                                oProductCatDict.Add(((IUID)ipProductColl.get_Item(j).ID).Value.ToString().ToUpper(), ipProductColl.get_Item(j));
                            }
                            foreach (string strSortKey in oSortedDictCatName.Values)
                            {
                                strCatID = strSortKey;
                                ipPCatProduct = oProductCatDict[strCatID];
                                CreateNode(ipPCatProduct);
                            }
                        }
                        break;

                        #endregion IPCatSeries
                    case pcatEntryLevel.pcatEntryProduct:
                        #region IPCatProduct
                        {
                            ipPCatProduct = ipParentEntry as IPCatProduct;
                            // The instances of the product follow the same steps.
                            ipInstanceColl = ipPCatProduct.RelatedInstances;

                            oSortedDictCatName = new SortedDictionary<string, string>(pltsComparer);
                            oInstanceCatDict = new Dictionary<string, IPCatInstance>();
                            for (j = 0; j < ipInstanceColl.Count; j++)
                            {
                                strGUID = CDBDesktopUtilities.GetUniqueKey(ipInstanceColl.get_Item(j).Alias, oSortedDictCatName);
                                oSortedDictCatName.Add(strGUID, ((IUID)ipInstanceColl.get_Item(j).ID).Value.ToString().ToUpper());
                                oInstanceCatDict.Add(((IUID)ipInstanceColl.get_Item(j).ID).Value.ToString().ToUpper(), ipInstanceColl.get_Item(j));
                            }
                            foreach (string strSortKey in oSortedDictCatName.Values)
                            {
                                strCatID = strSortKey;
                                ipInstance = oInstanceCatDict[strCatID];
                                CreateNode(ipInstance);
                            }
                        }
                        break;

                        #endregion IPCatProduct
                    case pcatEntryLevel.pcatEntryInstance:
                        #region IPCatInstance
                        {
                            ipInstance = ipParentEntry as IPCatInstance;
                            // The AOIs of the instance follow the same steps and are the deepest
                            // children this method loads.
                            ipAOIColl = ipInstance.RelatedAOIs;

                            oSortedDictCatName = new SortedDictionary<string, string>(pltsComparer);
                            oAOICatDict = new Dictionary<string, IPCatAOI>();
                            for (j = 0; j < ipAOIColl.Count; j++)
                            {
                                strGUID = CDBDesktopUtilities.GetUniqueKey(ipAOIColl.get_Item(j).Alias, oSortedDictCatName);
                                oSortedDictCatName.Add(strGUID, ((IUID)ipAOIColl.get_Item(j).ID).Value.ToString().ToUpper());
                                oAOICatDict.Add(((IUID)ipAOIColl.get_Item(j).ID).Value.ToString().ToUpper(), ipAOIColl.get_Item(j));
                            }
                            foreach (string strSortKey in oSortedDictCatName.Values)
                            {
                                strCatID = strSortKey;
                                IPCatAOI ipAOI = oAOICatDict[strCatID];
                                CreateNode(ipAOI);
                            }
                        }
                        break;

                        #endregion IPCatInstance
                    // Unknown entries and AOIs get no children, so expanding one only removes its
                    // placeholder.
                    case pcatEntryLevel.pcatEntryLevelUnknown:
                        break;
                    case pcatEntryLevel.pcatEntryAOI:
                        break;
                }
            }
            catch (COMException comExc)
            {
                // This COM error code is shown as a privilege message, not passed to the general
                // handler. Any other COMException goes to the general handler.
                if (comExc.ErrorCode == -2147216100)
                {
                    // Shows the privilege message and returns without calling the general handler.
                    // Any nodes created before the error stay in the tree.
                    MessageBox.Show(ProductionSolutionInternalDesktop.InsufficientPrivilegeToWorkWith, ProductionSolutionInternalDesktop.NoAdminPrivilegesCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ExceptionHandler.HandleException(this.GetType().Namespace, comExc);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        ///  CreateNode creates a treenode for the work spec and adds it to the tv if it is the starting node or if 
        ///  it is the starting node's parent
        /// </summary>
        /// <param name="ipPCatEntry">incoming entry</param>
        /// <returns>BasePCatTreeNode</returns>
        private BasePCatTreeNode CreateNode(IPCatEntry ipPCatEntry)
        {
            // Returns the node for the entry: either the one already in the tree or one newly
            // attached to its parent. It returns null when the entry is rejected, lies outside the
            // starting entry's branch, has no matching parent node type, or its parent node is not
            // in the tree yet.
            BasePCatTreeNode oPCatNode = null;
            try
            {
                // An entry is handled only when it and both of its IDs are present and its level
                // value does not exceed m_enumEndLevel. Otherwise null is returned and nothing is
                // recorded.
                if (ipPCatEntry != null && ipPCatEntry.ID != null && ipPCatEntry.PCatID != null && m_enumEndLevel >= ipPCatEntry.PCatID.EntryLevel)
                {
                    // Each accepted entry is recorded here, before the branch check and the
                    // duplicate lookup. An entry reached several times, or one that is later left
                    // out, is still appended each time.
                    m_vecPCatEntries.Add(ipPCatEntry);
                    bool bAdd = false;

                    if (m_ipStartingEntry != null)
                    {
                        // compare the specified entry with the starting entry
                        pcatEntryCompare enumCompare = m_ipStartingEntry.CompareTo(ipPCatEntry);
                        // With a starting entry, only that entry, its ancestors and its
                        // descendants are placed, so sibling branches do not appear. Every other
                        // entry gets no node, and the method returns null.
                        if (pcatEntryCompare.pcatEntryAncestor == enumCompare || pcatEntryCompare.pcatSameEntry == enumCompare || pcatEntryCompare.pcatEntryDescendant == enumCompare)
                            bAdd = true;
                    }
                    else
                    {
                        // if it is the starting entry is null, add the node for this PCat Entry
                        bAdd = true;
                    }
                    if (bAdd)
                    {
                        //Check to see if this has already been added to the treeview
                        oPCatNode = this.GetNodeByKey(((IUID)ipPCatEntry.ID).Value.ToString()) as BasePCatTreeNode;
                        // The lookup key is the entry's UID value string, the same kind of key
                        // used to find parents below and ancestors in ExpandTo. An entry reached a
                        // second time therefore returns the node that already exists instead of a
                        // duplicate.
                        if (oPCatNode == null)
                        {
                            // Solutions have no parent node, so they go straight into the root
                            // collection.
                            if (pcatEntryLevel.pcatEntrySolution == ipPCatEntry.PCatID.EntryLevel)
                            {
                                IPCatSolution ipPCatSolution = ipPCatEntry as IPCatSolution;
                                if (ipPCatSolution != null)
                                {
                                    PCatSolutionTreeNode oPCatSolutionNode = new PCatSolutionTreeNode(ipPCatSolution);
                                    // The style is applied when the solution level, or
                                    // pcatEntryLevelUnknown, is in the style-level list. Putting
                                    // pcatEntryLevelUnknown in that list therefore styles every
                                    // level.
                                    if (m_enumStyleLevels.Contains(pcatEntryLevel.pcatEntrySolution) || m_enumStyleLevels.Contains(pcatEntryLevel.pcatEntryLevelUnknown))
                                        oPCatSolutionNode.Override.NodeStyle = m_enumDefaultNodeStyle;

                                    m_oPCatNodes.Add(oPCatSolutionNode);
                                    oPCatNode = oPCatSolutionNode;
                                }
                            }
                            else
                            {
                                // For any other level the parent node must already exist, found by
                                // the ParentEntry's UID string. If it is missing, CreateNode is
                                // called on the parent entry instead and this call returns null.
                                // That recursion climbs until it reaches an ancestor whose own
                                // parent node exists, or a solution, and creates that single node.
                                // So one call adds at most one level.
                                if (ipPCatEntry.ParentEntry != null && ipPCatEntry.ParentEntry.ID != null)
                                {
                                    string pcatEntryID = ((IUID)ipPCatEntry.ParentEntry.ID).Value.ToString();
                                    BasePCatTreeNode oParentNode = this.GetNodeByKey(pcatEntryID) as BasePCatTreeNode;
                                    if (oParentNode != null)
                                    {
                                        // Each case attaches a node only when the entry has the
                                        // expected interface and the parent node has the matching
                                        // type: AOI under instance, instance under product,
                                        // product under series, series under class, and class
                                        // under solution. On a mismatch oPCatNode stays null.
                                        switch (ipPCatEntry.PCatID.EntryLevel)
                                        {
                                            case pcatEntryLevel.pcatEntryAOI:
                                            {
                                            IPCatAOI ipPCatAOI = ipPCatEntry as IPCatAOI;
                                            PCatInstanceTreeNode oParentInstance = oParentNode as PCatInstanceTreeNode;
                                            if (ipPCatAOI != null && oParentInstance != null)
                                            {
                                                oPCatNode = new PCatAOITreeNode(ipPCatAOI);
                                                oParentInstance.Nodes.Add(oPCatNode as PCatAOITreeNode);
                                            }
                                            break;
                                            }
                                        case pcatEntryLevel.pcatEntryInstance:
                                            {
                                            IPCatInstance ipPCatInstance = ipPCatEntry as IPCatInstance;
                                            PCatProductTreeNode oParentProduct = oParentNode as PCatProductTreeNode;
                                            if (ipPCatInstance != null && oParentProduct != null)
                                            {
                                                oPCatNode = new PCatInstanceTreeNode(ipPCatInstance);
                                                oParentProduct.Nodes.Add(oPCatNode as PCatInstanceTreeNode);
                                            }
                                            break;
                                            }
                                        case pcatEntryLevel.pcatEntryProduct:
                                            {
                                            IPCatProduct ipPCatProduct = ipPCatEntry as IPCatProduct;
                                            PCatSeriesTreeNode oParentSeries = oParentNode as PCatSeriesTreeNode;
                                            if (ipPCatProduct != null && oParentSeries != null)
                                            {
                                                oPCatNode = new PCatProductTreeNode(ipPCatProduct);
                                                oParentSeries.Nodes.Add(oPCatNode as PCatProductTreeNode);
                                            }
                                            break;
                                            }
                                        case pcatEntryLevel.pcatEntrySeries:
                                            {
                                            IPCatSeries ipPCatSeries = ipPCatEntry as IPCatSeries;
                                            PCatClassTreeNode oParentClass = oParentNode as PCatClassTreeNode;
                                            if (ipPCatSeries != null && oParentClass != null)
                                            {
                                                oPCatNode = new PCatSeriesTreeNode(ipPCatSeries);
                                                oParentClass.Nodes.Add(oPCatNode as PCatSeriesTreeNode);
                                            }
                                            break;
                                            }
                                        case pcatEntryLevel.pcatEntryClass:
                                            {
                                            IPCatClass ipPCatClass = ipPCatEntry as IPCatClass;
                                            PCatSolutionTreeNode oParentSolution = oParentNode as PCatSolutionTreeNode;
                                            if (ipPCatClass != null && oParentSolution != null)
                                            {
                                                oPCatNode = new PCatClassTreeNode(ipPCatClass);
                                                oParentSolution.Nodes.Add(oPCatNode as PCatClassTreeNode);
                                            }
                                            break;
                                            }
                                        case pcatEntryLevel.pcatEntryLevelUnknown:
                                            break;
                                            case pcatEntryLevel.pcatEntrySolution:
                                            break;
                                        default:
                                            break;
                                        }
                                        if (m_enumStyleLevels.Contains(ipPCatEntry.PCatID.EntryLevel) || m_enumStyleLevels.Contains(pcatEntryLevel.pcatEntryLevelUnknown) && oPCatNode!=null)
                                            oPCatNode.Override.NodeStyle = m_enumDefaultNodeStyle;
                                    }
                                    else
                                        CreateNode(ipPCatEntry.ParentEntry);
                                }
                            }
                        }

                        // add a dummy node is needed
                        AddDummyNode(oPCatNode);
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
            return oPCatNode;
        }

        /// <summary>
        /// AddDummyNode adds the dummy node to the specified pcatnode
        /// </summary>
        /// <param name="oPCatNode">node to which dummy node should be added</param>
        private void AddDummyNode(BasePCatTreeNode oPCatNode)
        {
            // The placeholder is added only to nodes above the end level that have no children
            // yet, so the expand glyph shows without loading anything. Each placeholder gets a
            // fresh GUID as its key, so placeholder keys stay distinct from each other.
            try
            {
                if (oPCatNode != null)
                {
                    // Example: with end level pcatEntryProduct, a series node gets a placeholder
                    // and can be expanded, while a product node gets none and shows as a leaf.
                    if (m_enumEndLevel != oPCatNode.Entry.PCatID.EntryLevel)
                    {
                        if (oPCatNode.Nodes.Count == 0)
                            oPCatNode.Nodes.Add(Guid.NewGuid().ToString(), c_strDummyNodeText);
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }
        #endregion populate tree
        #region select tree node
        /// <summary>
        /// ExpandTo selects the entry into which the user has navigated
        /// </summary>
        /// <param name="ipEndEntry"></param>
        private void ExpandTo(IPCatEntry ipEndEntry, bool blnSelect)
        {
            // Makes an entry visible in steps. It creates the entry's solution node if needed,
            // then expands each ancestor from the solution downward; through OnBeforeExpand, each
            // expansion loads the next level. The entry itself is then found among the nearest
            // ancestor's children by its alias and selected.
            try
            {
                if (ipEndEntry == null)
                    return;

                // A solution has no ancestors to open, so it is only looked up, or created, and
                // then selected.
                if (pcatEntryLevel.pcatEntrySolution == ipEndEntry.PCatID.EntryLevel)
                {
                    // When no node is found under this key, CreateNode either finds the existing
                    // node by its own key or adds a new one.
                    Infragistics.Win.UltraWinTree.UltraTreeNode oNode = this.GetNodeByKey(ipEndEntry.ID.ToString());
                    if (oNode == null)
                        oNode = CreateNode(ipEndEntry);

                    if (oNode != null)
                    {
                        // Selected is toggled off and then on, so the node is selected anew even
                        // if it was already selected.
                        oNode.Selected = false;
                        oNode.Selected = true;
                    }
                }
                else
                {
                    // Collects the ancestor IDs from the immediate parent up to the top. After the
                    // loop, ipSolutionEntry holds the topmost ancestor. Example: for an AOI the
                    // list holds, in order, its instance, product, series, class and solution.
                    StringCollection strEntryList = new StringCollection();
                    IPCatEntry tempEntry = ipEndEntry.ParentEntry;
                    IPCatEntry ipSolutionEntry = null;

                    while (tempEntry != null)
                    {
                        ipSolutionEntry = tempEntry;
                        strEntryList.Add(((IUID)tempEntry.ID).Value.ToString());

                        tempEntry = tempEntry.ParentEntry;
                    }

                    // create node for soulution
                    if (ipSolutionEntry != null)
                    {
                        // Only the solution node is created directly. The lower ancestors appear
                        // as their parents are expanded below.
                        if (this.GetNodeByKey(((IUID)ipSolutionEntry.ID).Value.ToString()) == null)
                            CreateNode(ipSolutionEntry);

                        #region expand nodes
                        Infragistics.Win.UltraWinTree.UltraTreeNode oNodeToSelect = null;
                        // The list is walked backwards so that each ancestor is expanded only
                        // after its parent, whose expansion has just loaded it; in any other order
                        // the key lookups would find nothing. In the end oNodeToSelect is the
                        // immediate parent's node, or null if that last lookup failed.
                        for (int i = strEntryList.Count - 1; i >= 0; i--)
                        {
                            oNodeToSelect = this.GetNodeByKey(strEntryList[i]);
                            if (oNodeToSelect != null)
                                oNodeToSelect.Expanded = true;
                        }
                        #endregion expand nodes

                        #region Select node if blnSelect

                        // The target is matched by comparing display text with its alias, ignoring
                        // case, and not by key. The first child with equal text is selected and
                        // the search stops there.
                        if (blnSelect && oNodeToSelect != null)
                        {
                            
                            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode oNode in oNodeToSelect.Nodes)
                            {
                                if (oNode is BasePCatTreeNode)
                                {
                                    BasePCatTreeNode oBaseNode = oNode as BasePCatTreeNode;
                                    if (oBaseNode.Text.ToUpper() == ipEndEntry.Alias.ToUpper())
                                    {
                                        oBaseNode.Selected = false;
                                        oBaseNode.Selected = true;
                                        break;
                                    }

                                }
                            }
                        }

                        #endregion Select node if blnSelect
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }
        #endregion select tree node
        #region check nodes
        /// <summary>
        /// Makes the parent follow its children. If every sibling, the changed node included, has
        /// the given state, the parent takes that state; otherwise the parent is unchecked while
        /// the children keep their own states. The method returns whether all siblings matched, and
        /// returns false for a root node or on error. Example: checking the last unchecked of three
        /// classes checks their solution, and unchecking one of three checked classes unchecks it.
        /// </summary>
        private bool UpdateParentCheckState(BasePCatTreeNode oChildNode, CheckState enumCheckState)
        {
            bool blnAllNodesSameCheckState = false;
            try
            {
                // Solution nodes have no parent, so a change at the root changes nothing above it.
                BasePCatTreeNode oParent = oChildNode.Parent as BasePCatTreeNode;
                if (oParent != null)
                {
                    Infragistics.Win.UltraWinTree.TreeNodesCollection oSiblingColl = oParent.Nodes;
                    blnAllNodesSameCheckState = true;
                    for (int i = 0; i < oSiblingColl.Count; i++)
                    {
                        Infragistics.Win.UltraWinTree.UltraTreeNode oNode = oSiblingColl[i];
                        if (oNode.CheckedState != enumCheckState)
                        {
                            blnAllNodesSameCheckState = false;
                            break;
                        }
                    }

                    if (blnAllNodesSameCheckState)
                    {
                        oParent.CheckedState = enumCheckState;
                    }
                    else
                    {
                        // The children's states are saved by position before the parent is cleared
                        // and written back afterwards. LoadCheckState restores them only if the
                        // number of children is unchanged.
                        List<CheckState> oSavedCheckStateList = SaveCheckState(oParent);
                        oParent.CheckedState = CheckState.Unchecked;
                        // from some reason setting this node's parent's checked state to unchecked will reset the checked state of children nodes, so set it back
                        LoadCheckState(oParent, oSavedCheckStateList);
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
            return blnAllNodesSameCheckState;
        }

        /// <summary>
        /// Returns the children's check states in child order, or null when the parent is null or
        /// an error occurs. LoadCheckState reads the list back by position.
        /// </summary>
        private List<CheckState> SaveCheckState(BasePCatTreeNode oParentNode)
        {
            List<CheckState> oSavedCheckStateList = null;
            try
            {
                if (oParentNode != null)
                {
                    oSavedCheckStateList = new List<CheckState>();
                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode oChildNode in oParentNode.Nodes)
                    {
                        oSavedCheckStateList.Add(oChildNode.CheckedState);
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);

            }
            return oSavedCheckStateList;
        }

        /// <summary>
        /// Restores the states by index only when the number of children equals the saved count. If
        /// children were added or removed in between, nothing is restored; a null list or a null
        /// parent is ignored.
        /// </summary>
        private void LoadCheckState(BasePCatTreeNode oParentNode, List<CheckState> oCheckStateList)
        {
            try
            {
                if (oParentNode != null && oCheckStateList != null)
                {
                    if (oParentNode.Nodes.Count == oCheckStateList.Count)
                    {
                        for (int i = 0; i < oParentNode.Nodes.Count; i++)
                        {
                            oParentNode.Nodes[i].CheckedState = oCheckStateList[i];
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        /// <summary>
        /// Recursively copies a node's check state to all of its descendants when AutoCheck is on.
        /// Each node is expanded first, so OnBeforeExpand replaces its placeholder with real
        /// children; checking a node therefore loads its whole subtree down to the end level.
        /// Afterwards the node is collapsed again, together with its descendants, when AutoExpand
        /// is off and it had been collapsed before.
        /// </summary>
        private void SetChildNodesCheckState(BasePCatTreeNode oParentNode)
        {
            try
            {
                if (oParentNode != null)
                {
                    //Force all children to expand
                bool oldExpandedState = oParentNode.Expanded;
                // Expanding loads the children, so the loop below has real nodes to walk instead
                // of the placeholder.
                oParentNode.Expanded = true; 

                    // Without AutoCheck the node is still expanded, but no child's state changes.
                    if (m_blnAutoCheck)
                    {
                        // set this to true because it will be reset each time SetChildNodesCheckState recurses
                        m_blnChildrenCheckInProgress = true;

                        // The foreach casts each child to BasePCatTreeNode. Each child's state is
                        // set before recursing, so it passes its own new state further down.
                        // Example: checking a series sets each of its products, then each
                        // product's instances, and so on down.
                        foreach (BasePCatTreeNode oChildNode in oParentNode.Nodes)
                        { oChildNode.CheckedState = oParentNode.CheckedState;
                        SetChildNodesCheckState(oChildNode); }                 
                    }

                    //Here we issue a collapseall on the parent if Auto Expand has been turned off and the child was previously collapsed.
                    if (!m_blnAutoExpand)
                        if (!oldExpandedState)
                            oParentNode.CollapseAll(); 
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        #endregion check nodes

        /// <summary>
        /// sort sorts the tree
        /// </summary>
        private void Sort()
        {
            // Re-sorts nodes already in the tree in the current direction. The root solutions are
            // always sorted; below them, only the children of expanded nodes are sorted, down to
            // the AOIs. Children of collapsed nodes keep their earlier order, and branches loaded
            // later take the direction current when they are expanded.
            try
            {
                // m_oPCatNodes is null until Initialize runs, so setting Ascending before that
                // only stores the flag.
                if (m_oPCatNodes != null)
                {
                    //sort the top level nodes
                    SortNodes(m_oPCatNodes, Ascending);

                    // for each node that is already expanded, re sort the child nodes
                    for (int i = 0; i < m_oPCatNodes.Count; i++)
                    {
                        // The typed collections let each level's Nodes be read as the next node
                        // type without casting.
                        PCatSolutionTreeNode oSolutionNode = m_oPCatNodes[i];
                        if (oSolutionNode != null)
                        {
                        if (oSolutionNode.Expanded)
                        {
                            PCatTreeNodesCollection<PCatClassTreeNode> oCatNodeColl = oSolutionNode.Nodes;
                            SortNodes(oCatNodeColl, Ascending);

                            for (int j = 0; j < oCatNodeColl.Count; j++)
                            {
                                PCatClassTreeNode oCatNode = oCatNodeColl[j];
                                if (oCatNode != null)
                                {
                                if (oCatNode.Expanded)
                                {
                                    PCatTreeNodesCollection<PCatSeriesTreeNode> oSeriesNodeColl = oCatNode.Nodes;
                                    SortNodes(oSeriesNodeColl, Ascending);

                                    for (int k = 0; k < oSeriesNodeColl.Count; k++)
                                    {
                                        PCatSeriesTreeNode oSeriesNode = oSeriesNodeColl[k];
                                        if (oSeriesNode != null)
                                        {
                                        if (oSeriesNode.Expanded)
                                        {
                                            PCatTreeNodesCollection<PCatProductTreeNode> oProductNodeColl = oSeriesNode.Nodes;
                                            SortNodes(oProductNodeColl, Ascending);

                                            for (int l = 0; l < oProductNodeColl.Count; l++)
                                            {
                                                PCatProductTreeNode oProductNode = oProductNodeColl[l];
                                                if (oProductNode != null)
                                                {
                                                if (oProductNode.Expanded)
                                                {
                                                    PCatTreeNodesCollection<PCatInstanceTreeNode> oInstanceNodeColl = oProductNode.Nodes;
                                                    SortNodes(oInstanceNodeColl, Ascending);

                                                    for (int m = 0; m < oInstanceNodeColl.Count; m++)
                                                    {
                                                        PCatInstanceTreeNode oInstanceNode = oInstanceNodeColl[m];
                                                        if (oInstanceNode != null)
                                                        {
                                                        if (oInstanceNode.Expanded)
                                                        {
                                                            PCatTreeNodesCollection<PCatAOITreeNode> oAOINodeColl = oInstanceNode.Nodes;
                                                            SortNodes(oAOINodeColl, Ascending);
                                                        }
                                                        }
                                                    }
                                                }
                                                }
                                            }
                                        }
                                        }
                                    }
                                }
                                }
                            }
                        }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
        }

        #endregion private methods

        #region properties

        /// <summary>
        /// returns the root nodes collection, the pcat nodes collection
        /// </summary>
        public PCatTreeNodesCollection<PCatSolutionTreeNode> Nodes
        {
            get
            {
                // Null until an Initialize overload has run. After that it is the typed collection
                // built over the base control's node collection, holding the solution nodes.
                return m_oPCatNodes;
            }
        }

        /// <summary>
        /// returns the selected node
        /// </summary>
        public BasePCatTreeNode SelectedNode
        {
            get
            {
                // Set only by OnAfterSelect, and reset to null by Initialize.
                return m_oSelectedNode;
            }
        }

        /// <summary>
        /// returns or sets value indicating whether auto check should be activated
        /// </summary>
        public bool AutoCheck
        {
            get
            {
                // Read by SetChildNodesCheckState at each check change.
                return m_blnAutoCheck;
            }
            set
            {
                // The longest Initialize overload overwrites this value. The shorter overloads
                // pass true through it.
                m_blnAutoCheck = value;
            }
        }

        /// <summary>
        /// returns or sets value indicating whether nodes should be auto expanded
        /// </summary>
        public bool AutoExpand
        {
            get
            {
                // Consulted only after a check cascade: when false, a node that was collapsed
                // before the cascade is collapsed again.
                return m_blnAutoExpand;
            }
            set
            {
                m_blnAutoExpand = value;
            }
        }

        /// <summary>
        /// returns or sets value indicating ascending sorting
        /// </summary>
        public bool Ascending
        {
            get
            {
                return m_bAscending;
            }
            set
            {
                // The new direction applies at once to loaded nodes through Sort. It is also read
                // when comparers are built for later loads.
                m_bAscending = value;

                // re sorts the control
                Sort();

            }
        }
        #endregion properties
        #region members

        /// <summary>
        /// Sort direction used by the comparers in AddNodes and AddChildNodes and by Sort. The
        /// constructor sets it to true.
        /// </summary>
        private bool m_bAscending;
        private bool m_blnAutoCheck;
        private bool m_blnAutoExpand;
        /// <summary>
        /// Re-entry guard for check propagation, true while SetChildNodesCheckState is pushing
        /// states down.
        /// </summary>
        private bool m_blnChildrenCheckInProgress;
        /// <summary>
        /// Catalog environment found in the product library by component name. When it is null, the
        /// tree stays empty.
        /// </summary>
        private IPCatEnvironment m_ipPCatEnv;
        /// <summary>
        /// Optional entry whose branch alone is shown. Null shows every solution.
        /// </summary>
        private IPCatEntry m_ipStartingEntry;
        /// <summary>
        /// Node style applied to nodes whose level is in m_enumStyleLevels.
        /// </summary>
        private Infragistics.Win.UltraWinTree.NodeStyle m_enumDefaultNodeStyle;
        /// <summary>
        /// Deepest level that is given nodes. Nodes at this level get no placeholder, so they load
        /// no children.
        /// </summary>
        private pcatEntryLevel m_enumEndLevel;
        /// <summary>
        /// Distinct levels that receive the default style. If the list contains
        /// pcatEntryLevelUnknown, every level is styled.
        /// </summary>
        private List<pcatEntryLevel> m_enumStyleLevels;
        /// <summary>
        /// Typed collection built over the base control's Nodes, holding the solution nodes.
        /// </summary>
        private PCatTreeNodesCollection<PCatSolutionTreeNode> m_oPCatNodes;
        private BasePCatTreeNode m_oSelectedNode;
        /// <summary>
        /// Collects each entry accepted by CreateNode, repeats included. Initialize resets it.
        /// </summary>
        private List<IPCatEntry> m_vecPCatEntries;
        #endregion members
        #region IPCatTreeUI Members

        /// <summary>
        /// Initialize with the Product Library.
        /// </summary>
        /// <param name="ipProductLibrary">Product library with connection to product cat workspace</param>
        public virtual void Initialize(IProductLibrary ipProductLibrary)
        {
            try
            {
                // Shows the whole catalog down to AOIs in the PlusMinusText style, with no
                // starting entry.
                Initialize(null, Infragistics.Win.UltraWinTree.NodeStyle.PlusMinusText, pcatEntryLevel.pcatEntryAOI, ipProductLibrary);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initialize with the Product Library and Start Catalog Entry.
        /// </summary>
        /// <param name="ipStartingEntry">Catalog Entry that will be the root node of the tree we are going to build.</param>
        /// <param name="ipProductLibrary">Product library with connection to product cat workspace</param>
        public virtual void Initialize(IPCatEntry ipStartingEntry, IProductLibrary ipProductLibrary)
        {
            try
            {
                // Same defaults as the single-argument overload, limited to the starting entry's
                // branch.
                Initialize(ipStartingEntry, Infragistics.Win.UltraWinTree.NodeStyle.PlusMinusText, pcatEntryLevel.pcatEntryAOI, ipProductLibrary);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initialize with the Product Library and the level to build the tree to.
        /// </summary>
        /// <param name="enumEndLevel">Level to which we want to build the tree to.</param>
        /// <param name="ipProductLibrary">Product library with connection to product cat workspace</param>
        public virtual void Initialize(pcatEntryLevel enumEndLevel,IProductLibrary ipProductLibrary)
        {
            try
            {
                // Whole catalog in the PlusMinusText style, built no deeper than the given level.
                Initialize(null, Infragistics.Win.UltraWinTree.NodeStyle.PlusMinusText, enumEndLevel, ipProductLibrary);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initialize with the Product Library, Start Catalog Entry and the node style.
        /// </summary>
        /// <param name="ipStartingEntry">Catalog Entry that will be the root node of the tree we are going to build.</param>
        /// <param name="oNodeStyle">Set a single NodeStyle to use for all tree view nodes.</param>
        /// <param name="enumEndLevel">Level to which we want to build the tree to.</param>
        /// <param name="ipProductLibrary">Product library with connection to product cat workspace</param>
        public virtual void Initialize(IPCatEntry ipStartingEntry, Infragistics.Win.UltraWinTree.NodeStyle oNodeStyle, pcatEntryLevel enumEndLevel,IProductLibrary ipProductLibrary)
        {
            try
            {
                // new pcatEntryLevel[1] is a one-element array holding the enum's default value,
                // so only that level gets the node style.
                Initialize(ipStartingEntry, oNodeStyle, enumEndLevel, ipProductLibrary, new pcatEntryLevel[1]);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initialize with the Product Library, Start Catalog Entry, node style and style levels.
        /// </summary>
        /// <param name="ipStartingEntry">Catalog Entry that will be the root node of the tree we are going to build.</param>
        /// <param name="oNodeStyle">Set the NodeStyle of the default node style to the specified NodeStyle.</param>
        /// <param name="enumEndLevel">Level to which we want to build the tree to.</param>
        /// <param name="ipProductLibrary">Product library with connection to product cat workspace</param>
        /// <param name="enumStyleLevels">Array of styles for the nodes in the tree</param>
        public virtual void Initialize(IPCatEntry ipStartingEntry, Infragistics.Win.UltraWinTree.NodeStyle oNodeStyle, pcatEntryLevel enumEndLevel,
            IProductLibrary ipProductLibrary, params pcatEntryLevel[] enumStyleLevels)
        {
            try
            {
                // AutoCheck is fixed to true for every overload that reaches the full one through
                // here.
                Initialize(ipStartingEntry, oNodeStyle, true, enumEndLevel, ipProductLibrary, enumStyleLevels);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Initialize with the Product Library, Start Catalog Entry, node style and style levels.
        /// </summary>
        /// <param name="ipStartingEntry">Catalog Entry that will be the root node of the tree we are going to build.</param>
        /// <param name="oNodeStyle">Set the NodeStyle of the default node style to the specified NodeStyle.</param>
        /// <param name="blnAutoCheck">If true, auto checks any nodes that depend on the checkstate of another node.</param>
        /// <param name="enumEndLevel">Level to which we want to build the tree to.</param>
        /// <param name="ipProductLibrary">Product library with connection to product cat workspace</param>
        /// <param name="enumStyleLevels">Array of styles for the nodes in the tree</param>
        public virtual void Initialize(IPCatEntry ipStartingEntry, Infragistics.Win.UltraWinTree.NodeStyle oNodeStyle, bool blnAutoCheck, pcatEntryLevel enumEndLevel,
            IProductLibrary ipProductLibrary, params pcatEntryLevel[] enumStyleLevels)
        {
            // Resets all state and repopulates, so a second call rebuilds the tree for another
            // library, starting entry or end level.
            try
            {
                // clear any nodes from a previous initialization
                if (m_oPCatNodes != null)
                    m_oPCatNodes.Clear();

                // Check propagation starts from a clear guard.
                m_blnChildrenCheckInProgress = false;
                m_blnAutoCheck = blnAutoCheck;

                #region initialize members

                m_oSelectedNode = null;
                m_ipStartingEntry = ipStartingEntry;
                m_enumDefaultNodeStyle = oNodeStyle;
                m_enumEndLevel = enumEndLevel;
                m_enumStyleLevels = new List<pcatEntryLevel>();
                // Duplicates in enumStyleLevels are dropped. An explicit null array throws here
                // and ends in the catch, leaving the tree without nodes.
                foreach (pcatEntryLevel enumStyleLevel in enumStyleLevels)
                    if (!m_enumStyleLevels.Contains(enumStyleLevel))
                        m_enumStyleLevels.Add(enumStyleLevel);

                // Built over base.Nodes; from now on this is the collection the public Nodes
                // property returns.
                m_oPCatNodes = new PCatTreeNodesCollection<PCatSolutionTreeNode>(base.Nodes);

                m_vecPCatEntries = new List<IPCatEntry>();
                #endregion initialize members

                #region get PCat from the workspace
                if (ipProductLibrary != null && ipProductLibrary.Workspace != null)
                {
                    // The environment is looked up by component name; if the result is missing or
                    // is not an IPCatEnvironment, the tree stays empty. When the library or its
                    // workspace is null, m_ipPCatEnv keeps its previous value and AddNodes is not
                    // called.
                    m_ipPCatEnv = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                    if (m_ipPCatEnv != null)
                        AddNodes();
                }
                #endregion get PCat from the workspace
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Select the specified Catalog Entry on the tree.
        /// </summary>
        /// <param name="ipPCatEntry">CatalogEntry to navigate to</param>
        /// <param name="bExpand">True to expand the node after selection, false to not expand</param>
        /// <returns>Selected node</returns>
        public virtual BasePCatTreeNode NavigateTo(IPCatEntry ipPCatEntry, bool bExpand)
        {
            // Opens the ancestors and selects the entry through ExpandTo, then calls CreateNode,
            // which finds the node by key or creates it if still missing. With bExpand the node is
            // also expanded, which loads its children. Returns null when the end level or the
            // starting entry rules the entry out.
            BasePCatTreeNode oPCatNode = null;
            try
            {
                if (ipPCatEntry != null)
                {
                    // ExpandTo must run first. CreateNode attaches a node only when its parent
                    // node already exists, so on a deep entry in a fresh tree it would create just
                    // one missing ancestor and not the entry itself.
                    ExpandTo(ipPCatEntry, true);
                    oPCatNode = CreateNode(ipPCatEntry);
                    if (oPCatNode != null && bExpand)
                        oPCatNode.Expanded = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            return oPCatNode;
        }

        #endregion IPCatTreeUI Members
    }
    #endregion PCatTreeViewControl class
}
