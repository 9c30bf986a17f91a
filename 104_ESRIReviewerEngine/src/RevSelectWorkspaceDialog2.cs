/*
 * Builds a list of workspaces, either from the layers of one or more maps or from a set, and lets
 * the user pick one, which GetSelectedWorkspace then returns. One of the Initialize methods must
 * run before DoModal, because DoModal decides from the number of listed items whether to show the
 * form at all. Map scanning also records each qualifying layer's workspace path, so that selecting
 * a workspace row can list the layers that came from it. put_ItalicizeReplica must be called
 * before initializing, since the italic font is applied only as items are added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Public.Engine;

namespace ESRI.Reviewer.Engine
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("75BC8780-C9A8-4DD1-804F-B075E5D9677C")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class RevSelectWorkspaceDialog2 : BaseDialog, IRevSelectWorkspaceDialog2
    {
        #region Public interface methods (AO interfaces)

        public RevSelectWorkspaceDialog2()
        {
            InitializeComponent();
            lstWorkspaces.Scrollable = true;
        }

        /// <summary>
        /// With two or more workspaces the form is shown; with exactly one, that workspace is
        /// chosen without showing anything; with none, the selection is left as it was, which is
        /// null on a new instance.
        /// </summary>
        public override void DoModal(int hWndParent)
        {
            if (lstWorkspaces.Items.Count > 1)
                base.DoModal(hWndParent);
            else if (lstWorkspaces.Items.Count == 1)
                m_ipSelectedWorkSpace = (lstWorkspaces.Items[0] as ObjectListViewItem).CustomObject as IWorkspace;
        }

        /// <summary>
        /// Takes effect only for items added after this call.
        /// </summary>
        public void put_ItalicizeReplica(bool vblnItalicizeReplica)
        {
            m_bItalicizeReplica = vblnItalicizeReplica;
        }

        /// <summary>
        /// Null after Cancel or when nothing was ever chosen; after OK with no row selected it
        /// keeps whatever value it already held.
        /// </summary>
        public IWorkspace GetSelectedWorkspace()
        {
            return m_ipSelectedWorkSpace;
        }

        public void InitializeMap(IMap ipMap)
        {
            FindWorkSpaces(ipMap);
        }

        /// <summary>
        /// Maps are scanned in order; a workspace reached from several maps is listed once, but
        /// every matching layer still gets its own entry in the layer dictionary.
        /// </summary>
        public void InitializeMaps(ESRI.ArcGIS.Carto.IMaps ipMaps)
        {
            for (int i = 0; i < ipMaps.Count; ++i)
            {
                ESRI.ArcGIS.Carto.IMap ipMap = ipMaps[i];
                FindWorkSpaces(ipMap);                
            }
        }

        /// <summary>
        /// Sets carry no layer information, so the layer panel is hidden and the form is shrunk to
        /// a workspace-only layout.
        /// </summary>
        public void InitializeSet(ISet ipWorkspaceSet)
        {
            // Reset starts the enumeration at the first element; the loop stops at the first null
            // returned by Next.
            ipWorkspaceSet.Reset();
            for (object ipItem = ipWorkspaceSet.Next(); ipItem != null; ipItem = ipWorkspaceSet.Next())
                AddtoListView(ipItem as IWorkspace);

            grpLayers.Visible = false;
            lstLayers.Visible = false;

            this.lstWorkspaces.Size = new System.Drawing.Size(320, 265);
            this.grpWorkspace.Size = new System.Drawing.Size(335, 290);
            this.Size = new System.Drawing.Size(355, 240);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Null and already-listed workspaces are ignored; any workspace type other than file
        /// system or local database is labeled "ArcSDE".
        /// </summary>
        private void AddtoListView(IWorkspace ipWorkspace)
        {
            bool bHasReplicas = false;

            if (ipWorkspace == null)
                return;

            if (CheckDuplicate(ipWorkspace))
                return;

            ObjectListViewItem itm = new ObjectListViewItem(GetDisplayName(ipWorkspace), ipWorkspace);

            if (ipWorkspace.Type == esriWorkspaceType.esriFileSystemWorkspace)
                itm.SubItems.Add("File System");
            else if (ipWorkspace.Type == esriWorkspaceType.esriLocalDatabaseWorkspace)
                itm.SubItems.Add("Personal");
            else
                itm.SubItems.Add("ArcSDE");

            if (m_bItalicizeReplica)
            {
                // A failing replica check counts as no replicas, so one problem workspace does not
                // stop the list from being filled.
                try
                {
                    bHasReplicas = Workspace_HasReplica(ipWorkspace);
                }
                catch (Exception)
                {
                    bHasReplicas = false;
                }

                if (bHasReplicas)
                    itm.Font = new System.Drawing.Font(itm.Font.Name, itm.Font.Size, System.Drawing.FontStyle.Italic);

            }
            lstWorkspaces.Items.Add(itm);
        }

        private bool CheckDuplicate(IWorkspace ipWorkspace)
        {
            // Compares by reference, so two distinct workspace objects for the same path both get
            // listed.
            foreach (var OLItem in lstWorkspaces.Items)
            {
                var cwks = ((OLItem as ObjectListViewItem).CustomObject as IWorkspace);
                if (ipWorkspace == cwks)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Finds the workspaces.
        /// </summary>
        /// <param name="ipMap">The map</param>
        private void FindWorkSpaces(IMap ipMap)
        {
            // A null UID with recursion on returns layers of every type, including those nested in
            // group layers.
            ESRI.ArcGIS.Carto.IEnumLayer ipEnumLayer = ipMap.get_Layers(null, true);
            if (ipEnumLayer != null)
            {
                ipEnumLayer.Reset();
                ILayer ipLayer;
                while ((ipLayer = ipEnumLayer.Next()) != null)
                {
                    if (ipLayer != null)
                    {
                        if ((ipLayer is ESRI.ArcGIS.Carto.IFeatureLayer) ||
                            (ipLayer is ESRI.ArcGIS.Carto.IDimensionLayer) ||
                            (ipLayer is ESRI.ArcGIS.Carto.IAnnotationLayer))
                        {
                            ESRI.ArcGIS.Geodatabase.IDataset ipDataset = ipLayer as ESRI.ArcGIS.Geodatabase.IDataset;
                            if (ipDataset != null)
                            {
                                IWorkspace ipWorkspace = null;
                                try
                                {
                                    // Reading Workspace can throw, for example on a broken data
                                    // source; such layers are skipped.
                                    ipWorkspace = ipDataset.Workspace;
                                }
                                catch (System.Exception)
                                {
                                    ipWorkspace = null;
                                }
                                if (ipWorkspace != null)
                                {
                                    // Layers in local, file system or remote database workspaces
                                    // always qualify; for any other workspace type only feature
                                    // layers whose dataset category is not "Route Event Source"
                                    // qualify.
                                    if (ipWorkspace.WorkspaceFactory.WorkspaceType == esriWorkspaceType.esriLocalDatabaseWorkspace ||
                                        ipWorkspace.WorkspaceFactory.WorkspaceType == esriWorkspaceType.esriFileSystemWorkspace ||
                                        ipWorkspace.WorkspaceFactory.WorkspaceType == esriWorkspaceType.esriRemoteDatabaseWorkspace ||
                                        (ipLayer is ESRI.ArcGIS.Carto.IFeatureLayer && ipDataset.Category != "Route Event Source"))
                                    {
                                        AddtoListView(ipWorkspace);
                                        // The path string stored here is what AddLayers matches
                                        // against when a row is selected.
                                        m_dictLayerWorkspaces.Add(ipLayer, ipWorkspace.PathName);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Versioned remote workspaces display as "server - version", for example "srv -
        /// SDE.DEFAULT", falling back to the path name when no SERVER property exists;
        /// non-versioned remote workspaces get an empty name, and all others show their path name.
        /// </summary>
        string GetDisplayName(IWorkspace ipWorkspace)
        {
            string sDisplayName = "";
            if (ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
            {
                IVersionedWorkspace ipVersionWs = ipWorkspace as IVersionedWorkspace;
                if (ipVersionWs != null)
                {
                    // The versioned workspace itself is cast to IVersion to read the name of the
                    // version it is connected to.
                    IVersion ipVersion = (IVersion)ipVersionWs;
                    IPropertySet ipPS = ipWorkspace.ConnectionProperties;
                    object keyArray, valueArray;
                    ipPS.GetAllProperties(out keyArray, out valueArray);
                    string[] keyNames = keyArray as string[];
                    object[] keyValues = valueArray as object[];
                    bool bGotName = false;
                    // Keys and values come back as parallel arrays, so index i in one matches
                    // index i in the other.
                    for (int i = 0; i < ipPS.Count; i++)
                    {
                        if (keyNames[i] == "SERVER")
                        {
                            sDisplayName = keyValues[i].ToString() + " - " + ipVersion.VersionName;
                            bGotName = true;
                            break;
                        }
                    }
                    if (!bGotName)
                        sDisplayName = ipWorkspace.PathName.ToString() + " - " + ipVersion.VersionName;
                }
            }
            else
                sDisplayName = ipWorkspace.PathName.ToString();

            return sDisplayName;
        }

        /// <summary>
        /// Hiding rather than closing keeps the instance and its selection available to
        /// GetSelectedWorkspace.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (lstWorkspaces.SelectedItems.Count > 0)
                m_ipSelectedWorkSpace = (lstWorkspaces.SelectedItems[0] as ObjectListViewItem).CustomObject as IWorkspace;
            this.Hide();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            m_ipSelectedWorkSpace = null;
            this.Hide();
        }

        /// <summary>
        /// With a single item the form selects it and hides at once; otherwise the first row is
        /// preselected, which raises SelectedIndexChanged and fills the layer list.
        /// </summary>
        private void SelectWorkspaceDialog_Shown(object sender, EventArgs e)
        {
            if (lstWorkspaces.Items.Count == 1)
            {
                m_ipSelectedWorkSpace = (lstWorkspaces.Items[0] as ObjectListViewItem).CustomObject as IWorkspace;
                this.Hide();
            }
            else if (lstWorkspaces.Items.Count > 0)
            {
                lstWorkspaces.Focus();
                lstWorkspaces.Items[0].Selected = true;
            }
        }

        private void lstWorkspaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstWorkspaces.SelectedItems.Count > 0)
            {
                IWorkspace selected = (lstWorkspaces.SelectedItems[0] as ObjectListViewItem).CustomObject as IWorkspace;
                AddLayers(selected);
            }
        }

        /// <summary>
        /// Matching is by path string, so workspaces sharing a PathName show the same layers, and
        /// layers with identical names appear once.
        /// </summary>
        private void AddLayers(IWorkspace ipWorkspace)
        {
            lstLayers.Items.Clear();
            foreach (var kvp in m_dictLayerWorkspaces)
            {
                if (ipWorkspace.PathName == kvp.Value)
                {
                    if (!lstLayers.Items.Contains(kvp.Key.Name))
                        lstLayers.Items.Add(kvp.Key.Name);
                }
            }
        }

        /// <summary>
        /// Opens a geodata server over the workspace and reports true when it exposes at least one
        /// replica; if the server cannot be initialized through IGeoDataServerInit, the result is
        /// false.
        /// </summary>
        private bool Workspace_HasReplica(IWorkspace ipWorkspace)
        {
            if (ipWorkspace == null)
                return false;

            ESRI.ArcGIS.GeoDatabaseDistributed.IGeoDataServer ipGDSrv = new ESRI.ArcGIS.GeoDatabaseDistributed.GeoDataServerClass();
            ESRI.ArcGIS.GeoDatabaseDistributed.IGeoDataServerInit ipGDSrvInit = ipGDSrv as ESRI.ArcGIS.GeoDatabaseDistributed.IGeoDataServerInit;
            if (ipGDSrvInit != null)
            {
                ipGDSrvInit.InitWithWorkspace(ipWorkspace);
                ESRI.ArcGIS.Geodatabase.IGPReplicas ipReplicas = ipGDSrv.Replicas;
                if (ipReplicas != null && ipReplicas.Count > 0)
                    return true;
            }

            return false;
        } 
        #endregion
    }
}
