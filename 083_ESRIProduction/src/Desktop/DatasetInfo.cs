/*
 * Wraps a geodatabase dataset name as a generic info item. Setting DataSourceName keeps both the
 * generic name and a typed dataset name, and most read-only properties derive their result from
 * that dataset name, opening its workspace on demand. Open failures are swallowed and turned into
 * empty strings, null or false rather than exceptions. An optional workspace dataset cache can be
 * attached for name lookups. FireDatasetChanged swaps a dataset's workspace and owner in the
 * production data manager when the dataset behind an item changes.
 */
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Catalog;

namespace ESRI.Production.Desktop
{
    [Guid("0627B923-64EA-427B-9BF1-5473CCECC900")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DatasetInfo : BaseClasses.BaseGenericInfo, IDatasetInfoCache
    {
        #region member variables
        protected IDatasetName m_ipDataSetName = null;
        /// <summary>
        /// Optional cache consulted by FindDatasetName; null means names are looked up directly in
        /// the workspace.
        /// </summary>
        protected IWorkspaceDatasetCache m_ipCache = null;
        #endregion

        #region Constructor
        public DatasetInfo()
        {
            // Starts clean; only Change sets the dirty flag in this class.
            m_blnDirty = false;
            m_ipBrowseFilter = new GxFilterDatasetsClass();
            m_enumDataSourceType = enumDataSourceType.enumDataSourceDatasetName;
        }
        #endregion

        #region IGenericInfo
        public override IName DataSourceName
        {
            get
            {
                return m_ipName;
            }
            set
            {
                // Only dataset names are accepted. Anything else, null included, throws a
                // COMException with a fixed HRESULT and leaves the current name unchanged.
                if (value is IDatasetName)
                {
                    m_ipName = value;
                    m_ipDataSetName = m_ipName as IDatasetName;
                    // The display type is the dataset type enum name with its prefix stripped,
                    // e.g. esriDTFeatureClass becomes "FeatureClass".
                    m_strDisplayType = m_ipDataSetName.Type.ToString().Replace("esriDT", "");
                }
                else
                {
                    
                    COMException COMEx = new COMException("This is not an IDatasetName", -2147216504);
                    throw COMEx;
                }
            }
        }

        public override string WorkspacePath
        {
            get
            {
                if ((m_ipDataSetName == null) ||  (null == m_ipDataSetName.WorkspaceName))
                    return "";

                string strPathName = m_ipDataSetName.WorkspaceName.PathName;
                // The workspace path is preferred. When it is null or empty, a display name from
                // the production workspace utilities is returned instead.
                if (!(String.IsNullOrEmpty(strPathName)))
                    return strPathName;

                strPathName = CDBDesktopUtilities.ProductionWorkspace_GetDisplayName(m_ipDataSetName.WorkspaceName);
                return strPathName;
            }
        }

        public override bool IsValid
        {
            get
            {
                try
                {
                    // Valid only when opening the name yields an object. A null name or any open
                    // failure is caught and reported as false.
                    return (null != (m_ipName.Open()));
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
        }
        public override string QualifiedName
        {
            get 
            {
                if (m_ipDataSetName != null)
                {
                    return m_ipDataSetName.Name;
                }
                else
                    return "";
            }
        }
        public override string UnQualifiedName
        {
            get 
            {
                // Without a dataset name the result is empty. If the workspace cannot be opened or
                // does not support SQL syntax, the full stored name is returned.
                if (m_ipDataSetName == null)
                    return "";

                IWorkspaceName ipWorkspaceName = m_ipDataSetName.WorkspaceName;
                if (null != ipWorkspaceName)
                {
                    IWorkspace ipWorkspace = null;

                    try
                    {
                        ipWorkspace = (ipWorkspaceName as IName).Open() as IWorkspace;
                    }
                    catch (System.Exception)
                    {
                    }

                    if (null != ipWorkspace)
                    {
                        ISQLSyntax ipSQLSyntax = ipWorkspace as ISQLSyntax;

                        if (null != ipSQLSyntax)
                        {
                            string strOwner = "";
                            string strTable = "";
                            string strName = "";
                            // ParseTableName splits the qualified name into three parts and only
                            // the last is returned, e.g. OWNER.ROADS gives ROADS.
                            ipSQLSyntax.ParseTableName(m_ipDataSetName.Name, out strOwner, out strTable, out strName);
                            return strName;
                        }
                    }
                }
                return m_ipDataSetName.Name;
            }
        }
        public override bool ContainsValidDatasource(IName ipName)
        {
            throw new System.Exception(this.GetType().ToString() + " does not override ContainsValidDatasource");
        }
        public override ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
        {
            get 
            {
                if (null != m_ipDataSetName)
                {
                    IName ipName = m_ipDataSetName.WorkspaceName as IName;

                    IWorkspace ipWorkspace = null;
                    try
                    {
                        // A missing workspace name or an open failure ends up in the catch, and
                        // the getter returns null.
                        ipWorkspace = ipName.Open() as IWorkspace;
                        return ipWorkspace;
                    }
                    catch (System.Exception){}
                }

                return null;
             }
        }
        public override void Change(IName ipInputDatasetName)
        {
            // Goes through the DataSourceName setter, so a non-dataset name throws before the
            // dirty flag is set.
            this.DataSourceName = ipInputDatasetName;
            m_blnDirty = true;
        }

        private IDatasetName FindDatasetName(IWorkspace ipWorkspace, string strName)
        {
            IDatasetName ipDataSetName = null;
            if (null != m_ipCache)
            {
                // The cache belongs to one workspace, compared by reference, so a different
                // workspace object is rejected rather than searched.
                if (ipWorkspace != m_ipCache.Workspace)
                    throw new System.Exception("The input cache is different than the input workspace");

                ipDataSetName = m_ipCache.Search(strName);
            }
            else
            {
                // Without a cache the name is resolved directly against the workspace.
                ipDataSetName = Utilities.Workspace_OpenDatasetName(ipWorkspace, strName);
            }

            return ipDataSetName;
        }
        public override void Update()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        public override string VersionName
        {
            get
            {
                if (m_ipDataSetName != null)
                {
                    IWorkspaceName ipWorkspaceName = m_ipDataSetName.WorkspaceName;
                    if (null != ipWorkspaceName)
                    {
                        IWorkspace ipWorkspace = null;

                        try
                        {
                            ipWorkspace = (ipWorkspaceName as IName).Open() as IWorkspace;
                        }
                        catch (System.Exception)
                        {
                        }

                        // Only versioned workspaces yield a version name; unversioned ones and
                        // open failures give "".
                        if (null != ipWorkspace)
                        {
                            IVersion ipVersion = ipWorkspace as IVersion;

                            if (null != ipVersion)
                                return ipVersion.VersionName;
                        }
                    }
                }

                return "";
            }
        }

        public override string DisplayName
        {
            get
            {
                return m_strDisplayName;
            }
        }
        public override void Initialize(object ipIUnknown, string strDisplayName, string strDisplayType, string strSource)
        {
            if (!(ipIUnknown is IDatasetName))
            {
                
                COMException COMEx = new COMException("This is not an IDatasetName", -2147216504);
                throw COMEx;
            }

            // The setter also derives a display type, which a non-null strDisplayType then
            // replaces.
            this.DataSourceName = ipIUnknown as IName;

            // A null display name or type keeps the current value, while strSource is always
            // overwritten, even with null.
            if (strDisplayName != null)
                m_strDisplayName = strDisplayName;

            if (strDisplayType != null)
                m_strDisplayType = strDisplayType;

            m_strSource = strSource;
        }
        #endregion

        #region IDatasetInfoCache
        public IWorkspaceDatasetCache Cache
        {
            get
            {
                return m_ipCache;
            } 
            set
            {
                m_ipCache = value;
            }
        }
        #endregion

        #region Event sinks
        public void FireDatasetChanged(IDataset ipOldDataset, IDataset ipNewDataset)
        {
            try
            {
                // The framework extension is looked up by name in the running application each
                // time this is called. If it or its data manager is missing, the resulting
                // exception is caught below.
                IFrameworkExtension ipFrameworkExtension = ArcApplication.Application.FindExtensionByName("Production Framework") as IFrameworkExtension;
                IProductionDataManagerAdmin ipProDataManagerAdmin = ipFrameworkExtension.ProductionDataManager as IProductionDataManagerAdmin;

                // Removal happens before addition, so if both datasets share workspace and owner,
                // the last call made for that pair is the add.
                if (ipOldDataset != null)
                {
                    string strOldOwner = GeodatabaseUtilities.Dataset_GetDatasetOwner(ipOldDataset);
                    IWorkspace ipWorkspace = ipOldDataset.Workspace;
                    if (null != ipWorkspace)
                        ipProDataManagerAdmin.RemoveDataWorkspaceWithOwner(ipWorkspace, strOldOwner);
                }

                if (ipNewDataset != null)
                {
                    string strNewOwner = GeodatabaseUtilities.Dataset_GetDatasetOwner(ipNewDataset);
                    IWorkspace ipWorkspace = ipNewDataset.Workspace;
                    if (null != ipWorkspace)
                        ipProDataManagerAdmin.AddDataWorkspaceWithOwner(ipWorkspace, strNewOwner);
                }
            }
            catch (System.Exception ex)
            {
                // Any failure goes to the shared exception handler instead of propagating to the
                // caller.
                ExceptionHandler.HandleException("Production API", ex);
            }
        }
        #endregion
    }
}
