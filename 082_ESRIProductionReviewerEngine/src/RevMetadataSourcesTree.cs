/*
 * Fills a checkbox tree with metadata sources taken either from a folder of files or from the
 * datasets of a geodatabase workspace, then lets callers check, clear and collect the chosen
 * sources. Initialize picks the branch from the resource type and builds the tree with
 * PopulateFromDirectory or PopulateFromDataset. It then checks each node that matches a supplied
 * source, through SetSelectedInTree and FindNode. SelectAll, ClearAll and CheckedSources each run
 * TraverseTree with a per-node action, and CheckedSources shares m_metadataSources with
 * AddCheckedAction, which fills it during the walk. The PLTS utility object strips qualifiers from
 * dataset names when RevMetadataSource values are built.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using ESRI.ArcGIS.esriSystem;

using ESRI.Production.Engine;
using IPLTSUtils = ESRI.PLTS.Framework.COM.IPLTSUtils;
using PLTSUtilsClass = ESRI.PLTS.Framework.COM.PLTSUtilsClass;

namespace ESRI.Production.Reviewer.Engine
{
    public class RevMetadataSourcesTree : UltraTree
    {
        /// <summary>
        /// Search pattern passed to GetFiles in folder mode. The parameterless constructor starts
        /// it at "*", and Initialize overwrites it from the resource's filter property.
        /// </summary>
        private string m_sFilesFilter;
        /// <summary>
        /// CheckedSources rebuilds this on each read and AddCheckedAction fills it during that
        /// traversal; it holds nothing meaningful outside that call.
        /// </summary>
        private RevMetadataSourceCollection m_metadataSources;
        private IPLTSUtils m_ipPLTSUtils;
        private System.ComponentModel.IContainer components;

        public RevMetadataSourcesTree()
            : base()
        {
            InitializeComponent();
            m_sFilesFilter = "*";
            m_ipPLTSUtils = new PLTSUtilsClass();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one does not set m_sFilesFilter, so it holds
        /// only what Initialize later reads from the resource.
        /// </summary>
        public RevMetadataSourcesTree(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            //
            InitializeComponent();
            m_ipPLTSUtils = new PLTSUtilsClass();
        }

        /// <summary>
        /// Returns without touching the existing nodes when the resource or its Resource object is
        /// null, or when a folder resource has no paths. Any resource type other than folder or
        /// geodatabase throws ArgumentException. A folder resource supplies its root path from its
        /// first string only.
        /// </summary>
        public void Initialize(IRevResource ipRevResource, RevMetadataSourceCollection metadataSources)
        {
            object obj = null;

            if ((ipRevResource == null) || (ipRevResource.Resource == null))
            {
                return;
            }
            obj = ipRevResource.Resource;
            if (ipRevResource.ResourceType == reviewerResourceType.RevMetadataSourceFolder) // is a folder
            {
                string sRootPath = "";

                IStringArray ipFolder = obj as IStringArray;
                if ((ipFolder == null) || (ipFolder.Count <= 0))
                {
                    return;
                }
                sRootPath = ipFolder.get_Element(0);

                IRevResourceProperties ipProps = (IRevResourceProperties)ipRevResource;
                m_sFilesFilter = (string)ipProps.GetResourceProperty("filter");

                // The old tree is cleared before the existence check, so a root path that does not
                // exist leaves the tree empty.
                Nodes.Clear();

                if (System.IO.Directory.Exists(sRootPath))
                {
                    // populate from a directory
                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(sRootPath);
                    RevMetadataSourceInfragisticsNode node = PopulateFromDirectory(di, sRootPath, true);
                    Nodes.Add(node);
                }
            }
            else if (ipRevResource.ResourceType == reviewerResourceType.RevMetadataSourceGeodatabase) // populate from a Geodatabase
            {
                IWorkspace ipWS = obj as IWorkspace;
                if (ipWS == null)
                {
                    throw new System.ArgumentException("Missing RevResource.");
                }
                IDataset ipDataset = (IDataset)ipWS;
                string sSDEName = null;
                // Remote database workspaces get a root label built from their connection
                // properties. For other workspaces sSDEName stays null and the workspace's dataset
                // name is used.
                if (ipWS.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    sSDEName = GetSDEName(ipWS);
                }

                // The tree is built before the old nodes are cleared, so an exception while
                // reading the geodatabase leaves the previous tree in place.
                RevMetadataSourceInfragisticsNode node = PopulateFromDataset(ipDataset, esriDatasetType.esriDTAny, sSDEName, null);

                Nodes.Clear();

                Nodes.Add(node);
            }
            else
            {
                throw new System.ArgumentException("Invalid reviewer resource.");
            }

            // Nodes are checked only after the new tree is built, so each supplied source is
            // matched against the new nodes, and sources with no matching node are ignored. The
            // tree is expanded only when a source list was given.
            if (metadataSources != null)
            {
                for (int i = 0; i < metadataSources.Size; i++)
                {
                    RevMetadataSource ipRevType = metadataSources.GetRevMetadataSource(i);
                    SetSelectedInTree(ipRevType);
                }
                ExpandAll();
            }
        }

        /// <summary>
        /// Searches each top-level tree depth-first, checks only the first node whose source
        /// matches by name and type, and then stops.
        /// </summary>
        public void SetSelectedInTree(RevMetadataSource revMetadataSource)
        {
            RevMetadataSourceInfragisticsNode matchedNode = null;
            foreach (RevMetadataSourceInfragisticsNode node in Nodes)
            {
                matchedNode = FindNode(node, revMetadataSource);
                if (matchedNode != null)
                {
                    matchedNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                    break;
                }
            }
        }

        public void SelectAll()
        {
            TraverseTree(Nodes, new TraverseAction(SelectAction));
        }

        public void ClearAll()
        {
            TraverseTree(Nodes, new TraverseAction(ClearAction));
        }

        /// <summary>
        /// Each read walks the whole tree into a new collection, so the order follows TraverseTree:
        /// children come before their parent, and siblings stay in tree order.
        /// </summary>
        public RevMetadataSourceCollection CheckedSources
        {
            get
            {
                m_metadataSources = new RevMetadataSourceCollection();
                TraverseTree(Nodes, new TraverseAction(AddCheckedAction));

                return m_metadataSources;
            }
        }

        /// <summary>
        /// Pre-order depth-first search: the node itself is tested before its children, and the
        /// first match is returned.
        /// </summary>
        private RevMetadataSourceInfragisticsNode FindNode(RevMetadataSourceInfragisticsNode node, RevMetadataSource revMetadataSource)
        {
            if (node.Compare(revMetadataSource))
            {
                return node;
            }
            RevMetadataSourceInfragisticsNode foundNode = null;
            foreach (RevMetadataSourceInfragisticsNode childNode in node.Nodes)
            {
                foundNode = FindNode(childNode, revMetadataSource);
                if (foundNode != null)
                {
                    return foundNode;
                }
            }
            return null;
        }

        // populate tree from a directory
        private RevMetadataSourceInfragisticsNode PopulateFromDirectory(DirectoryInfo di, string rootPath, bool root)
        {
            // Builds a tri-state group node with the folder icon for the directory. It recurses
            // into every subdirectory first, then adds one plain-checkbox leaf per file that
            // matches m_sFilesFilter. Subdirectories are added even when they hold no matching
            // files.
            FileInfo[] fis = di.GetFiles(m_sFilesFilter);
            DirectoryInfo[] dis = di.GetDirectories();

            RevMetadataSourceInfragisticsNode groupNode = new RevMetadataSourceInfragisticsNode(di.Name, false, esriDatasetType.esriDTToolbox);
            groupNode.IsRootNode = root;
            groupNode.IsGroupNode = true;
            groupNode.Text = di.Name;

            // add sub dirs
            foreach (DirectoryInfo subDi in dis)
            {
                RevMetadataSourceInfragisticsNode childNode = null;
                childNode = PopulateFromDirectory(subDi, rootPath, false);
                if (childNode != null)
                {
                    groupNode.Nodes.Add(childNode);
                }
            }

            // add files
            foreach (FileInfo fileInfo in fis)
            {
                // IsFolderNode = true makes file entries non-group nodes with a plain checkbox.
                // The source built below stores the file path relative to the root folder, through
                // GetFullPath.
                RevMetadataSourceInfragisticsNode childNode = new RevMetadataSourceInfragisticsNode(fileInfo.Name, false, esriDatasetType.esriDTTool);
                childNode.IsFolderNode = true;
                childNode.Text = fileInfo.Name;

                RevMetadataSource revMetadataSource = new RevMetadataSource(GetFullPath(rootPath, fileInfo.FullName), "", esriDatasetType.esriDTText, esriDatasetType.esriDTAny);
                childNode.MetadataSource = revMetadataSource;
                groupNode.Nodes.Add(childNode);
            }

            return groupNode;
        }

        // populate tree from geodatabase
        private RevMetadataSourceInfragisticsNode PopulateFromDataset(IDataset ipDataset, esriDatasetType eType, string sSDERootName, RevMetadataSourceInfragisticsNode parentNode)
        {
            // Names the node by sSDERootName when one is given (only the root call passes it),
            // then walks the subsets. Feature and raster datasets recurse; cadastral fabrics get a
            // node plus one child per readable fabric table; types listed by NonApplicableType are
            // skipped; other types become leaves. Each child's source records the unqualified
            // name, the parent's name as path and the parent type.
            string sName = ipDataset.Name;
            if (!string.IsNullOrEmpty(sSDERootName)) { sName = sSDERootName; }
            RevMetadataSourceInfragisticsNode datasetNode = new RevMetadataSourceInfragisticsNode(sName, false, eType);
            datasetNode.IsGroupNode = true;
            datasetNode.Text = sName;

            IEnumDataset ipDatasetList = ipDataset.Subsets;
            IDataset ipParentDataset = ipDatasetList.Next();
            while (ipParentDataset != null)
            {
                // Container datasets recurse. Their group node gets a plain checkbox because
                // IsDataset covers both types, so they can be checked like leaves.
                if ((ipParentDataset.Type == esriDatasetType.esriDTFeatureDataset) ||
                    (ipParentDataset.Type == esriDatasetType.esriDTRasterDataset))
                {
                    RevMetadataSourceInfragisticsNode childNode = null;
                    childNode = PopulateFromDataset(ipParentDataset, ipParentDataset.Type, null, datasetNode);

                    if (childNode == null)
                    {
                        childNode = new RevMetadataSourceInfragisticsNode(ipParentDataset.Name, false, ipParentDataset.Type);
                    }
                    else
                    {
                        datasetNode.Nodes.Add(childNode);
                    }
                    string sName2 = m_ipPLTSUtils.DatasetName_GetUnqualifiedName(ipParentDataset.FullName as IDatasetName);
                    // Sources directly under the workspace (eType esriDTAny) get an empty path;
                    // deeper ones carry the containing dataset's name. For example, a feature
                    // class inside feature dataset Roads gets path Roads.
                    string sFullPath = (eType == esriDatasetType.esriDTAny) ? "" : sName;
                    RevMetadataSource revMetadataSource = new RevMetadataSource(sName2, sFullPath, ipParentDataset.Type, eType);
                    childNode.MetadataSource = revMetadataSource;
                }
                else if ((ipParentDataset.Type == esriDatasetType.esriDTCadastralFabric) && (NonApplicableType(ipParentDataset.Type) == false)) // is a cadastral fabric
                {
                    RevMetadataSourceInfragisticsNode childNode = new RevMetadataSourceInfragisticsNode(ipParentDataset.Name, false, ipParentDataset.Type);
                    childNode.IsGroupNode = false;
                    childNode.Text = ipParentDataset.Name;
                    string sName2 = m_ipPLTSUtils.DatasetName_GetUnqualifiedName(ipParentDataset.FullName as IDatasetName);
                    string sFullPath = (eType == esriDatasetType.esriDTAny) ? "" : sName;
                    RevMetadataSource revMetadataSource = new RevMetadataSource(sName2, sFullPath, ipParentDataset.Type, eType);
                    childNode.MetadataSource = revMetadataSource;

                    datasetNode.Nodes.Add(childNode);

                    // cadfab stuff
                    ICadastralFabric ipCAD = null;
                    try
                    {
                        ipCAD = ipParentDataset.FullName.Open() as ICadastralFabric;
                    }
                    catch { }
                    // The enumerator must be advanced before continue; otherwise the loop would
                    // test the same dataset again indefinitely.
                    if (ipCAD == null) // not a cadfab
                    {
                        ipParentDataset = ipDatasetList.Next();
                        continue;
                    }
                    // Only these five fabric tables are listed, in this order. A table that cannot
                    // be read is skipped without a node.
                    List<esriCadastralFabricTable> cadFabTableTypes = new List<esriCadastralFabricTable>();
                    cadFabTableTypes.Add(esriCadastralFabricTable.esriCFTParcels);
                    cadFabTableTypes.Add(esriCadastralFabricTable.esriCFTJobs);
                    cadFabTableTypes.Add(esriCadastralFabricTable.esriCFTLines);
                    cadFabTableTypes.Add(esriCadastralFabricTable.esriCFTControl);
                    cadFabTableTypes.Add(esriCadastralFabricTable.esriCFTPoints);

                    IDatasetName ipDatasetName = null;
                    int pos = -1;
                    string datasetName = "";
                    ITable ipTable = null;
                    for (int count = 0; count < cadFabTableTypes.Count; count++)
                    {
                        ipTable = null;
                        try
                        {
                            ipTable = ipCAD.get_CadastralTable(cadFabTableTypes[count]);
                        }
                        catch { }
                        if (ipTable != null)
                        {
                            ipDatasetName = (ipTable as IDataset).FullName as IDatasetName;
                            datasetName = ipDatasetName.Name;
                            // Drops everything up to the last dot for the label, so
                            // db.owner.Parcels becomes Parcels; a name without a dot is used as
                            // is.
                            pos = datasetName.LastIndexOf(".");
                            if (-1 < pos)
                            {
                                datasetName = datasetName.Substring(pos + 1);
                            }
                            RevMetadataSourceInfragisticsNode cadfabChildNode = new RevMetadataSourceInfragisticsNode(datasetName, false, ipDatasetName.Type);
                            cadfabChildNode.IsGroupNode = false;
                            cadfabChildNode.Text = datasetName;
                            // Fabric table sources use the fabric's name as path and
                            // esriDTCadastralFabric as parent type.
                            RevMetadataSource cadRevMetadataSource = new RevMetadataSource(m_ipPLTSUtils.DatasetName_GetUnqualifiedName(ipDatasetName), ipParentDataset.Name, ipDatasetName.Type, esriDatasetType.esriDTCadastralFabric);
                            cadfabChildNode.MetadataSource = cadRevMetadataSource;
                            childNode.Nodes.Add(cadfabChildNode);
                        }
                    }
                }
                else if (NonApplicableType(ipParentDataset.Type) == false)
                {
                    RevMetadataSourceInfragisticsNode childNode = new RevMetadataSourceInfragisticsNode(ipParentDataset.Name, false, ipParentDataset.Type);
                    childNode.IsGroupNode = false;
                    childNode.Text = ipParentDataset.Name;
                    string sName2 = m_ipPLTSUtils.DatasetName_GetUnqualifiedName(ipParentDataset.FullName as IDatasetName);
                    string sFullPath = (eType == esriDatasetType.esriDTAny) ? "" : sName;
                    RevMetadataSource revMetadataSource = new RevMetadataSource(sName2, sFullPath, ipParentDataset.Type, eType);
                    childNode.MetadataSource = revMetadataSource;
                    datasetNode.Nodes.Add(childNode);
                }

                // Advances for the next pass; the loop ends when Next returns null.
                ipParentDataset = ipDatasetList.Next();

            }

            return datasetNode;
        }

        /// <summary>
        /// Builds a label from the VERSION value followed by the first non-empty of SERVER,
        /// DATABASE or INSTANCE in parentheses. For example, version v1 and server srv give
        /// v1(srv), and no version with database db gives (db). With none of these set it returns
        /// empty, and PopulateFromDataset then falls back to the dataset name. Each property read
        /// falls back to empty on its own error; an error in the outer block returns the workspace
        /// PathName instead.
        /// </summary>
        private string GetSDEName(IWorkspace ipWS)
        {
            string sSource = "";
            try
            {
                string sServer = "";
                string sDatabase = "";
                string sInstance = "";
                string sVersion = "";
                try
                {
                    if (ipWS.ConnectionProperties.GetProperty("SERVER") != null)
                    {
                        sServer = ipWS.ConnectionProperties.GetProperty("SERVER") as string;
                    }
                }
                catch (Exception)
                {
                    sServer = "";
                }
                try
                {
                    if (ipWS.ConnectionProperties.GetProperty("DATABASE") != null)
                    {
                        sDatabase = ipWS.ConnectionProperties.GetProperty("DATABASE") as string;
                    }
                }
                catch (Exception)
                {
                    sDatabase = "";
                }
                try
                {
                    if (ipWS.ConnectionProperties.GetProperty("INSTANCE") != null)
                    {
                        sInstance = ipWS.ConnectionProperties.GetProperty("INSTANCE") as string;
                    }
                }
                catch (Exception)
                {
                    sInstance = "";
                }
                try
                {
                    if (ipWS.ConnectionProperties.GetProperty("VERSION") != null)
                    {
                        sVersion = ipWS.ConnectionProperties.GetProperty("VERSION") as string;
                    }
                }
                catch (Exception)
                {
                    sVersion = "";
                }
                if (sVersion != "")
                {
                    sSource = sVersion;
                }
                if (sServer != "")
                {
                    sSource += "(" + sServer + ")";
                }
                else if (sDatabase != "")
                {
                    sSource += "(" + sDatabase + ")";
                }
                else if (sInstance != "")
                {
                    sSource += "(" + sInstance + ")";
                }
            }
            catch (Exception)
            {
                sSource = ipWS.PathName;
            }

            return sSource;
        }

        /// <summary>
        /// Subsets of these types get no node in the geodatabase tree.
        /// </summary>
        private bool NonApplicableType(esriDatasetType eType)
        {
            return ((eType == esriDatasetType.esriDTCadDrawing) ||
                    (eType == esriDatasetType.esriDTContainer) ||
                    (eType == esriDatasetType.esriDTGeo) ||
                    (eType == esriDatasetType.esriDTLayer) ||
                    (eType == esriDatasetType.esriDTLocator) ||
                    (eType == esriDatasetType.esriDTMap) ||
                    (eType == esriDatasetType.esriDTMosaicDataset) ||
                    (eType == esriDatasetType.esriDTPlanarGraph) ||
                    (eType == esriDatasetType.esriDTRasterBand) ||
                    (eType == esriDatasetType.esriDTRepresentationClass) ||
                    (eType == esriDatasetType.esriDTSchematicDataset) ||
                    (eType == esriDatasetType.esriDTStyle) ||
                    (eType == esriDatasetType.esriDTText) ||
                    (eType == esriDatasetType.esriDTTool) ||
                    (eType == esriDatasetType.esriDTToolbox));
        }

        private delegate void TraverseAction(RevMetadataSourceInfragisticsNode node);

        // recursively apply the action to every node in the tree
        private void TraverseTree(TreeNodesCollection nodes, TraverseAction action)
        {
            foreach (RevMetadataSourceInfragisticsNode node in nodes)
            {
                // Children are visited before the node itself, so a parent's action runs after all
                // its descendants. Recursion covers group nodes and any other node with children,
                // such as cadastral fabric nodes.
                if (node.IsGroupNode || node.Nodes.Count > 0)
                {
                    TraverseTree(node.Nodes, action);
                }
                action(node);
            }
        }

        // select node
        private void SelectAction(RevMetadataSourceInfragisticsNode node)
        {
            // Only plain-checkbox nodes are set here; tri-state group nodes are not changed
            // directly.
            if (node.Override.NodeStyle == NodeStyle.CheckBox)
            {
                if (node.CheckedState == System.Windows.Forms.CheckState.Unchecked ||
                    node.CheckedState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    node.CheckedState = System.Windows.Forms.CheckState.Checked;
                }
            }
        }

        // clear node
        private void ClearAction(RevMetadataSourceInfragisticsNode node)
        {
            // Only fully checked nodes are unchecked; Indeterminate nodes are left as they are.
            if (node.CheckedState == System.Windows.Forms.CheckState.Checked)
            {
                node.CheckedState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        private void AddCheckedAction(RevMetadataSourceInfragisticsNode node)
        {
            // Adds whatever MetadataSource was last assigned to the node.
            if (node.CheckedState == System.Windows.Forms.CheckState.Checked)
            {
                m_metadataSources.AddRevMetadataSource(node.MetadataSource);
            }
        }

        /// <summary>
        /// Makes filePath relative to rootPath: Replace removes every occurrence of rootPath,
        /// case-sensitively, and then one leading separator is dropped. For example, root C:\Data
        /// and file C:\Data\sub\a.xml give \sub\a.xml and then sub\a.xml.
        /// </summary>
        private string GetFullPath(string rootPath, string filePath)
        {
            string tmp = filePath.Replace(rootPath, "");
            if (tmp.StartsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                tmp = tmp.Substring(1);
            }
            return tmp;
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, where disposing is true;
        /// base.Dispose runs in both cases.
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
            base.Dispose(disposing);
        }

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
