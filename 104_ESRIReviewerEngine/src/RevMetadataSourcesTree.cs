/*
 * Builds a checkable Infragistics tree of metadata sources, either from a folder of files or from
 * a geodatabase workspace, and reports which sources the user has checked. Initialize clears the
 * tree and fills it through PopulateFromDirectory or the recursive PopulateFromDataset, then
 * re-checks any sources passed in. SetSelectedInTree uses the depth-first FindNode to locate a
 * node. SelectAll, ClearAll and CheckedSources all walk the tree through TraverseTree, which
 * applies a delegate to children before their parent. CheckedSources shares m_metadataSources with
 * AddCheckedAction, so that field is only valid during a call to the getter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

using Infragistics.Win.UltraWinTree;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Summary description for RevMetadataSourcesTree.
    /// </summary>
    public class RevMetadataSourcesTree : UltraTree
    {

        /// <summary>
        /// Per-node callback that TraverseTree applies to every node; SelectAction, ClearAction and
        /// AddCheckedAction match this signature.
        /// </summary>
        private delegate void TraverseAction(RevMetadataSourceInfragisticsNode node);

        /// <summary>
        /// File pattern passed to DirectoryInfo.GetFiles at every folder level. The parameterless
        /// constructor sets it to "*", and Initialize replaces it with the resource's "filter"
        /// property for directory resources.
        /// </summary>
        private string m_sFilesFilter;

        /// <summary>
        /// Scratch collection, recreated by each read of CheckedSources and filled by
        /// AddCheckedAction during that traversal.
        /// </summary>
        private RevMetadataSourceCollection m_metadataSources;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        public RevMetadataSourcesTree() 
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            m_sFilesFilter = "*";
        }


        /// <summary>
        /// Unlike the parameterless constructor, this one leaves m_sFilesFilter unset, so it stays
        /// null until Initialize assigns it from a directory resource.
        /// </summary>
        public RevMetadataSourcesTree(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }



        /// <summary>
        /// Rebuilds the tree from a directory or workspace resource, then checks every source in
        /// metadataSources that matches a node. A null resource, or an empty directory list,
        /// returns before Nodes.Clear, so the previous tree is left in place. An unknown resource
        /// type, or a workspace resource that is not an IWorkspace, throws ArgumentException.
        /// </summary>
        public void Initialize(IRevResource ipRevResource, RevMetadataSourceCollection metadataSources)
        {

            object resource = null;
            if(ipRevResource == null || ipRevResource.Resource == null)
                return;

            resource = ipRevResource.Resource;
            if (ipRevResource.ResourceType == reviewerResourceType.revDirectory)
            {
                string sDir = "";
                IStringArray ipDir = resource as IStringArray;
                if (ipDir == null || ipDir.Count <= 0)
                    return;
                // Only the first path in the string array is used as the root folder.
                sDir = ipDir.get_Element(0);

                object filter = ((IRevResourceProperties)ipRevResource).GetResourceProperty("filter");
                m_sFilesFilter = (string)filter;

                // The tree is cleared before the existence check, so a missing folder leaves the
                // tree empty rather than stale.
                Nodes.Clear();
                if (Directory.Exists(sDir))
                {
                    DirectoryInfo di = new DirectoryInfo(sDir);
                    // Passing sDir as rootPath makes every file's source path relative to this
                    // root folder.
                    RevMetadataSourceInfragisticsNode node = PopulateFromDirectory(di, sDir, true);
                    Nodes.Add(node);
                }
            }

                // workspace
            else if (ipRevResource.ResourceType == reviewerResourceType.revWorkspace)
            {
                IWorkspace ipWS = resource as IWorkspace;

                if (ipWS == null)
                    throw new System.ArgumentException("Missing RevResource.");

                // The workspace is enumerated as a dataset, so its top-level contents arrive
                // through IDataset.Subsets.
                IDataset ipDataset = (IDataset)ipWS;

                string sSDERootName = null;
                // For remote database workspaces, the root node is labelled with the name built by
                // GetSDEName instead of the workspace's dataset name.
                if (ipWS.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                    sSDERootName = GetSDEName(ipWS);

                // esriDTAny marks the top level; PopulateFromDataset then gives the sources
                // directly under the workspace an empty parent name.
                RevMetadataSourceInfragisticsNode node = PopulateFromDataset(ipDataset, esriDatasetType.esriDTAny, sSDERootName, null);

                Nodes.Clear();
                Nodes.Add(node);
            }
            else
            {
                throw new System.ArgumentException("Invalid reviewer resource.");
            }


            // set selected
            if (metadataSources != null)
            {
                for (int i=0; i<metadataSources.Size; i++)
                {
                  RevMetadataSource revSource = metadataSources.GetRevMetadataSource(i);
                  SetSelectedInTree(revSource);
                }

                // Expansion happens only when a selection list was supplied.
                ExpandAll();
            }
            
        }


        /// <summary>
        /// Only the first matching node is checked; the search stops at the first root whose
        /// subtree contains a match. Nothing happens if no node matches.
        /// </summary>
        public void SetSelectedInTree(RevMetadataSource revMetadataSource)
        {
            RevMetadataSourceInfragisticsNode node = null;
            foreach (RevMetadataSourceInfragisticsNode rootnode in this.Nodes)
            {
                node = FindNode(rootnode, revMetadataSource);
                if (node != null)
                {
                    node.CheckedState = System.Windows.Forms.CheckState.Checked;
                    return;
                }
            }
        }


        public void SelectAll()
        {
            TraverseTree(this.Nodes, SelectAction);
        }


        public void ClearAll()
        {
            TraverseTree(this.Nodes, ClearAction);
        }


        /// <summary>
        /// Each read builds a fresh collection, holding the source of every checked node in
        /// post-order, so children come before their parent.
        /// </summary>
        public RevMetadataSourceCollection CheckedSources
        {
            get
            {
                m_metadataSources = new RevMetadataSourceCollection();
                TraverseTree(this.Nodes, AddCheckedAction);
                return m_metadataSources;
            }
        }


        /// <summary>
        /// Pre-order depth-first search using the node's own Compare; returns the first match or
        /// null.
        /// </summary>
        private RevMetadataSourceInfragisticsNode FindNode(RevMetadataSourceInfragisticsNode node, RevMetadataSource revMetadataSource)
        {
            if (node.Compare(revMetadataSource)) return node;

            RevMetadataSourceInfragisticsNode rnode = null;
            foreach (RevMetadataSourceInfragisticsNode subnode in node.Nodes)
            {
                rnode = FindNode(subnode, revMetadataSource);
                if (rnode != null) return rnode;
            }

            return null;
        }


        /// <summary>
        /// Recursively mirrors a folder: subfolders are added first as group nodes, then each file
        /// matching m_sFilesFilter becomes a leaf carrying a source. Folder nodes get no
        /// MetadataSource, and only the top call is flagged as the root.
        /// </summary>
        private RevMetadataSourceInfragisticsNode PopulateFromDirectory(DirectoryInfo di, string rootPath, bool root)
        {
            FileInfo[] files = di.GetFiles(m_sFilesFilter);
            DirectoryInfo[] dirs = di.GetDirectories();

            RevMetadataSourceInfragisticsNode node = new RevMetadataSourceInfragisticsNode(di.Name, false, esriDatasetType.esriDTToolbox);
            node.IsRootNode = root;
            node.IsGroupNode = true;
            node.Text = di.Name;

            foreach (DirectoryInfo dir in dirs)
            {
                RevMetadataSourceInfragisticsNode subnode = null;

                subnode = PopulateFromDirectory(dir, rootPath, false);

                if (subnode != null)
                    node.Nodes.Add(subnode);
            }

            foreach (FileInfo file in files)
            {
                RevMetadataSourceInfragisticsNode subnode = new RevMetadataSourceInfragisticsNode(file.Name, false, esriDatasetType.esriDTTool);
                subnode.IsFolderNode = true;
                subnode.Text = file.Name;

                // The file's source uses its path relative to rootPath, an empty parent name, type
                // esriDTText and parent type esriDTAny.
                RevMetadataSource revMetadataSource = new RevMetadataSource(GetFullPath(rootPath, file.FullName), "", esriDatasetType.esriDTText, esriDatasetType.esriDTAny);

                subnode.MetadataSource = revMetadataSource;
                node.Nodes.Add(subnode);
            }

            return node;
        }


        /// <summary>
        /// Builds a group node for ipDataset and adds one child for each usable subset. Feature and
        /// raster datasets recurse, cadastral fabrics get their tables as grandchildren, and other
        /// types are added as leaves unless NonApplicableType rejects them. The sSDERootName
        /// override applies only to the top call, because recursive calls pass null.
        /// </summary>
        private RevMetadataSourceInfragisticsNode PopulateFromDataset(IDataset ipDataset, esriDatasetType eType, string sSDERootName, RevMetadataSourceInfragisticsNode parentNode)
        {
            string sName = ipDataset.Name;
            if (!string.IsNullOrEmpty(sSDERootName))
                sName = sSDERootName;

            RevMetadataSourceInfragisticsNode node = new RevMetadataSourceInfragisticsNode(sName, false, eType);
            node.IsGroupNode = true;
            node.Text = sName;

            // iterate through dataset collection
            IEnumDataset ipEnumDataset = ipDataset.Subsets;
            IDataset ipSubDataset = ipEnumDataset.Next();
            // Used to strip database and owner qualifiers from dataset names before storing them
            // in sources.
            IGeodatabaseUtilities ipGeodatabaseUtilities = new GeodatabaseUtilitiesClass();
            while (ipSubDataset != null)
            {
                if (ipSubDataset.Type == esriDatasetType.esriDTFeatureDataset ||
                    ipSubDataset.Type == esriDatasetType.esriDTRasterDataset)
                {
                    RevMetadataSourceInfragisticsNode subnode = null;
                    subnode = PopulateFromDataset(ipSubDataset, ipSubDataset.Type, null, node);
                    if (subnode != null)
                        node.Nodes.Add(subnode);
                    else
                        subnode = new RevMetadataSourceInfragisticsNode(ipSubDataset.Name, false, ipSubDataset.Type);

                    // add dataset 
                    string sDatasetName = ipGeodatabaseUtilities.DatasetName_GetUnqualifiedName(ipSubDataset.FullName as IDatasetName);
                    // Children of the top-level workspace node get an empty parent name; children
                    // of a feature or raster dataset record that container's name.
                    string sParentName = (eType == esriDatasetType.esriDTAny) ? "" : sName;
                    RevMetadataSource revMetadataSource = new RevMetadataSource(sDatasetName, sParentName, ipSubDataset.Type, eType);
                    subnode.MetadataSource = revMetadataSource;

                }
                else if (ipSubDataset.Type == esriDatasetType.esriDTCadastralFabric && !NonApplicableType(ipSubDataset.Type))
                {
                    RevMetadataSourceInfragisticsNode subnode = new RevMetadataSourceInfragisticsNode(ipSubDataset.Name, false, ipSubDataset.Type);
                    subnode.IsGroupNode = false;
                    subnode.Text = ipSubDataset.Name;

                    // add dataset 
                    string sDatasetName = ipGeodatabaseUtilities.DatasetName_GetUnqualifiedName(ipSubDataset.FullName as IDatasetName);
                    string sParentName = (eType == esriDatasetType.esriDTAny) ? "" : sName;
                    RevMetadataSource revMetadataSource = new RevMetadataSource(sDatasetName, sParentName, ipSubDataset.Type, eType);
                    subnode.MetadataSource = revMetadataSource;

                    node.Nodes.Add(subnode);


                    // Failures to open the fabric are swallowed; the fabric node then stays in the
                    // tree without table children.
                    ICadastralFabric ipFabric = null;
                    try
                    {
                        ipFabric = ipSubDataset.FullName.Open() as ICadastralFabric;
                    }
                    catch
                    {

                    }

                    if (ipFabric == null)
                    {
                        // The enumerator must advance before continue; otherwise the loop would
                        // fetch the same fabric again forever.
                        ipSubDataset = ipEnumDataset.Next();
                        continue; //10.2 RCR : Bug 2624 break treeview population 
                    }

                    // get each Cadastral Table
                    System.Collections.Generic.List<esriCadastralFabricTable> vCadFabricTable = new System.Collections.Generic.List<esriCadastralFabricTable>();
                    vCadFabricTable.Add(esriCadastralFabricTable.esriCFTParcels);
                    vCadFabricTable.Add(esriCadastralFabricTable.esriCFTAccuracy);
                    vCadFabricTable.Add(esriCadastralFabricTable.esriCFTLines);
                    vCadFabricTable.Add(esriCadastralFabricTable.esriCFTLinePoints);
                    vCadFabricTable.Add(esriCadastralFabricTable.esriCFTPoints);

                    IDatasetName ipDSName = null;

                    int k = -1;
                    string sSubDatasetName = "";
                    ITable ipCadastralTable = null;
                    
                    for (int i = 0; i < vCadFabricTable.Count; i++)
                    {
                        ipCadastralTable = null;
                        try
                        {
                            // A table that cannot be fetched is skipped silently, so a fabric may
                            // show fewer than five children.
                            ipCadastralTable = ipFabric.get_CadastralTable(vCadFabricTable[i]);
                        }
                        catch
                        { 
                        
                        }

                        if (ipCadastralTable != null)
                        {
                            ipDSName = (ipCadastralTable as IDataset).FullName as IDatasetName;
                            sSubDatasetName = ipDSName.Name;

                            // Keeps the text after the last dot for the label; for example
                            // "db.owner.Parcels" gives LastIndexOf 8, so the label becomes
                            // "Parcels".
                            k = sSubDatasetName.LastIndexOf(".");
                            if (k > -1) sSubDatasetName = sSubDatasetName.Substring(k+1);

                            RevMetadataSourceInfragisticsNode childNode = new RevMetadataSourceInfragisticsNode(sSubDatasetName, false, ipDSName.Type);
                            childNode.IsGroupNode = false;
                            childNode.Text = sSubDatasetName;

                            // Table sources use the unqualified table name, the fabric's name as
                            // parent, and esriDTCadastralFabric as parent type.
                            RevMetadataSource revChildMetadataSource = new RevMetadataSource(ipGeodatabaseUtilities.DatasetName_GetUnqualifiedName(ipDSName), ipSubDataset.Name,
                                ipDSName.Type, esriDatasetType.esriDTCadastralFabric);
                            childNode.MetadataSource = revChildMetadataSource;

                            subnode.Nodes.Add(childNode);
                        }

                    }
                }
                else if (!NonApplicableType(ipSubDataset.Type))
                {
                    RevMetadataSourceInfragisticsNode subnode = new RevMetadataSourceInfragisticsNode(ipSubDataset.Name, false, ipSubDataset.Type);
                    subnode.IsGroupNode = false;
                    subnode.Text = ipSubDataset.Name;

                    // add dataset 
                    string sDatasetName = ipGeodatabaseUtilities.DatasetName_GetUnqualifiedName(ipSubDataset.FullName as IDatasetName);
                    string sParentName = (eType == esriDatasetType.esriDTAny) ? "" : sName;
                    RevMetadataSource revMetadataSource = new RevMetadataSource(sDatasetName, sParentName, ipSubDataset.Type, eType);
                    subnode.MetadataSource = revMetadataSource;

                    node.Nodes.Add(subnode);
                }

                // Advances the enumerator for every branch except the early continue above, which
                // advances on its own.
                ipSubDataset = ipEnumDataset.Next();
            }

            return node;
        }


        /// <summary>
        /// Builds a label as VERSION followed by the first non-empty value of SERVER, DATABASE or
        /// INSTANCE in parentheses. For example, VERSION "v1" and SERVER "s1" give "v1(s1)", and
        /// with no version it gives "(s1)". Each property is read in its own try, so a missing key
        /// only leaves that part empty. Any other failure falls back to the workspace path.
        /// </summary>
        private string GetSDEName(IWorkspace ipWS)
        {
            string sReturn = "";

            try
            {
                string sSDEInfo = "";
                string sSERVER = "";
                string sDB = "";
                string sINSTANCE = "";
                string sVersion = "";
                try
                {
                    if (ipWS.ConnectionProperties.GetProperty("SERVER") != null)
                    {
                        sSERVER = ipWS.ConnectionProperties.GetProperty("SERVER") as string;
                    }
                }
                catch (System.Exception)
                {
                    sSERVER = "";
                }

                try
                {
                    if (ipWS.ConnectionProperties.GetProperty("DATABASE") != null)
                    {
                        sDB = ipWS.ConnectionProperties.GetProperty("DATABASE") as string;
                    }
                }
                catch (System.Exception)
                {
                    sDB = "";
                }

                try
                {
                    if (ipWS.ConnectionProperties.GetProperty("INSTANCE") != null)
                    {
                        sINSTANCE = ipWS.ConnectionProperties.GetProperty("INSTANCE") as string;
                    }
                }
                catch (System.Exception)
                {
                    sINSTANCE = "";
                }

                try
                {
                    if (ipWS.ConnectionProperties.GetProperty("VERSION") != null)
                    {
                        sVersion = ipWS.ConnectionProperties.GetProperty("VERSION") as string;
                    }
                }
                catch (System.Exception)
                {
                    sVersion = "";
                }

                if (sVersion != "")
                {
                    sReturn = sVersion;
                }

                if (sSERVER != "")
                {
                    sReturn = sReturn + "(" + sSERVER + ")";
                }
                else if (sDB != "")
                {
                    sReturn = sReturn + "(" + sDB + ")";
                }
                else if (sINSTANCE != "")
                {
                    sReturn = sReturn + "(" + sINSTANCE + ")";
                }
            }
            catch (System.Exception)
            {
                sReturn = ipWS.PathName;
            }

            return sReturn;
        }


        /// <summary>
        /// Returns true for dataset types that are not offered as leaves in the workspace tree.
        /// </summary>
        private bool NonApplicableType(esriDatasetType eType)
        {
            if (eType == esriDatasetType.esriDTCadDrawing ||
                eType == esriDatasetType.esriDTContainer ||
                eType == esriDatasetType.esriDTGeo ||
                eType == esriDatasetType.esriDTLayer ||
                eType == esriDatasetType.esriDTLocator ||
                eType == esriDatasetType.esriDTMap ||
                eType == esriDatasetType.esriDTMosaicDataset ||
                eType == esriDatasetType.esriDTPlanarGraph ||
                eType == esriDatasetType.esriDTRasterBand ||
                eType == esriDatasetType.esriDTRepresentationClass ||
                eType == esriDatasetType.esriDTSchematicDataset ||
                eType == esriDatasetType.esriDTStyle ||
                eType == esriDatasetType.esriDTText ||
                eType == esriDatasetType.esriDTTool ||
                eType == esriDatasetType.esriDTToolbox)
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Post-order walk: a node's children are visited before the action runs on the node
        /// itself. The walk descends into group nodes and any node that has children.
        /// </summary>
        private void TraverseTree(TreeNodesCollection nodes, TraverseAction action)
        {
            foreach (RevMetadataSourceInfragisticsNode node in nodes)
            {
                if (node.IsGroupNode || node.Nodes.Count > 0)
                {
                    TraverseTree(node.Nodes, action);
                }

                action(node);
            }
        }


        private void SelectAction(RevMetadataSourceInfragisticsNode node)
        {
            // Indeterminate nodes are forced to Checked as well as unchecked ones.
            if (node.Override.NodeStyle == NodeStyle.CheckBox)  // only checkbox nodes have selection
            {
                if (node.CheckedState == System.Windows.Forms.CheckState.Unchecked ||
                    node.CheckedState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    node.CheckedState = System.Windows.Forms.CheckState.Checked;
                }
            }
        }


        /// <summary>
        /// Unlike SelectAction, this does not test the node style; any checked node is unchecked.
        /// </summary>
        private void ClearAction(RevMetadataSourceInfragisticsNode node)
        {
            if (node.CheckedState == System.Windows.Forms.CheckState.Checked)  // only checkbox nodes have selection
            {
                node.CheckedState = System.Windows.Forms.CheckState.Unchecked;
            }
        }


        /// <summary>
        /// Adds the node's MetadataSource as it stands; folder and group nodes carry none unless
        /// one was assigned.
        /// </summary>
        private void AddCheckedAction(RevMetadataSourceInfragisticsNode node)
        {
            if (node.CheckedState == System.Windows.Forms.CheckState.Checked)  // only checkbox nodes have selection
            {
                m_metadataSources.AddRevMetadataSource(node.MetadataSource);
            }
        }


        /// <summary>
        /// Removes rootPath from filePath, then drops one leading separator. For example, root
        /// "C:\data" and file "C:\data\sub\a.xml" give "\sub\a.xml", then "sub\a.xml".
        /// </summary>
        private string GetFullPath(string rootPath, string filePath)
        {
            string sFullPath = filePath.Replace(rootPath, "");
            if (sFullPath.StartsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                sFullPath = sFullPath.Substring(1);

            return sFullPath;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
   }
}
