/*
 * Wraps a geodatabase dataset name as a generic info object. Initialize and the DataSourceName
 * setter accept only IDatasetName values and keep the name twice: once as the base IName and once
 * as the typed m_ipDataSetName that most getters read. Workspace, UnQualifiedName and VersionName
 * open the dataset's workspace name again on each call. They catch failures to open it and fall
 * back to null, the stored name or an empty string. FindDatasetName looks names up through the
 * optional workspace cache set by Cache, or through a utility search when no cache is set.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;

using ESRI.Reviewer.Desktop.BaseClasses;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Public.Desktop;
using ESRI.ArcGIS.Geometry;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// This class is the standard base class for deriving info objects
    /// that are Datasets. 
    /// <para></para>
    /// <para>Class Code Cop notes:</para>
    /// <para></para>
    /// <para>- Not all C# methods use passed in parameters</para>
    /// </summary>

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]

    [GuidAttribute("0627B923-64EA-427B-9BF1-5473CCECC900")]
    public class DatasetInfo : BaseGenericInfo, IRevDatasetInfoCache
    {

        #region Properties and Variables
        /// <summary>
        /// Typed view of the same object held in m_ipName; only the DataSourceName setter assigns
        /// it, so it is null until a name has been set.
        /// </summary>
        protected IDatasetName m_ipDataSetName = null;
        /// <summary>
        /// Optional lookup cache; when set, FindDatasetName requires it to belong to the workspace
        /// being searched.
        /// </summary>
        protected IRevWorkspaceDatasetCache m_ipCache = null;
        #endregion

        #region Constructors

        public DatasetInfo()
        {
            m_blnDirty = false;
            m_ipBrowseFilter = new GxFilterDatasetsClass();
            m_enumDataSourceType = enumRevDataSourceType.Vector;
        }

        #endregion

        #region IRevGenericInfo Members

        #region Generic Member Functions

        public override IName DataSourceName
        {
            get { return m_ipName; }
            set 
            {
                // CodeCop: Do not throw base Exception type
                if (value is ESRI.ArcGIS.Geodatabase.IDatasetName)
                {
                    m_ipName = value;
                    m_ipDataSetName = m_ipName as ESRI.ArcGIS.Geodatabase.IDatasetName;
                    // Derives the display type from the dataset type enum name by dropping its
                    // prefix, for example esriDTFeatureClass becomes FeatureClass.
                    m_strDisplayType = m_ipDataSetName.Type.ToString().Replace("esriDT", "");
                }
                else
                {
                    // Rejects the value with a COMException carrying a fixed HRESULT, so COM
                    // callers see a failed call and both name fields keep their old values.
                    COMException e = new COMException("This is not an IDatasetName", -2147187734);
                    throw e;
                }
            
            } 
        }

        public override string WorkspacePath
        {
            get 
            {
                // Returns an empty string rather than null when no dataset or workspace name is
                // set.
                if (m_ipDataSetName == null || m_ipDataSetName.WorkspaceName == null)
                {
                    return "";
                }
                string strWS = m_ipDataSetName.WorkspaceName.PathName;
                // Both branches return strWS, so a null or empty PathName is passed through as it
                // is.
                if (!string.IsNullOrEmpty(strWS))
                {
                    return strWS;
                }
                else
                {
                    
                    return strWS;
                }
            }
        }

        public override bool IsValid
        {
            get 
            {
                try
                {
                    // Opening the name is the validity test. A null m_ipName or any failure to
                    // open is caught and reported as false, and each call opens the dataset again.
                    return m_ipName.Open() != null;
                }
                catch(Exception)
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
                    // Returns the name as stored, which may still carry database and owner
                    // qualifiers.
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
                if (m_ipDataSetName == null)
                    return "";
                IWorkspaceName ipWSName = m_ipDataSetName.WorkspaceName;
                if (ipWSName != null)
                {
                    //  In the Get we're being picky about the type of name to make sure
                    //  it is from a Database
                    IWorkspace ipWS = null;

                    try
                    {
                        // A failure to open is swallowed and leaves ipWS null, so the stored
                        // qualified name is returned below.
                        ipWS = (ipWSName as IName).Open() as IWorkspace;
                    }
                    catch (System.Exception)
                    {
                        //  Nothing to do right now.
                        //  CodeCop:Exception caught, do not rethrow.  Not implementing
                    }
                    if (ipWS != null)
                    {
                        ISQLSyntax ipSQLSyntax = ipWS as ISQLSyntax;
                        if (ipSQLSyntax != null)
                        {
                            string strDatabase = ""; string strOwner = ""; string strTable = "";
                            // Lets the workspace's own SQL syntax split the name, so a name such
                            // as owner.parcels yields parcels in strTable.
                            ipSQLSyntax.ParseTableName(m_ipDataSetName.Name, out strDatabase, out strOwner, out strTable);
                            return strTable;
                        }
                    }
                }
                // Used when the workspace name is null, cannot be opened, or has no SQL syntax.
                return m_ipDataSetName.Name;
            }
        }

        public override bool ContainsValidDatasource(IName ipName)
        {
            // The base version throws on every call, so a derived class must override it before
            // callers use it.
            throw new Exception(this.GetType().ToString() + " does not override ContainsValidDatasource");
        }

        public override IWorkspace Workspace
        {
            get 
            {
                if (m_ipDataSetName != null)
                {
                    IName ipName = m_ipDataSetName.WorkspaceName as IName;
                    try
                    {
                        // The workspace is opened on each call, and a failure to open falls
                        // through to the null return.
                        IWorkspace ipWS = ipName.Open() as IWorkspace;
                        return ipWS;
                    }
                    catch (System.Exception)
                    {
                        //  Nothing to do right now.
                        //  CodeCop:Exception caught, do not rethrow.  Not implementing
                    }
                }
                return null;
            }
        }

        public override void Change(IName ipInputDatasetName)
        {
            // Goes through the property setter, so a name that is not a dataset name throws before
            // the dirty flag is set.
            DataSourceName = ipInputDatasetName;
            m_blnDirty = true;            
        }


        /// <summary>
        /// This function finds a dataset in the workspace.  If there is a cache provided
        /// that is used, otherwise we use Utilities.Workspace_OpenDatasetName.
        /// </summary>
        private IDatasetName FindDatasetName(IWorkspace ipWorkspace, string strName)
        {
            IDatasetName ipReturn = null;
            if (m_ipCache != null)
            {
                // Compares the workspace with the cache's workspace by reference; a cache for
                // another workspace throws instead of returning a name from the wrong source.
                if (ipWorkspace != m_ipCache.workspace)
                    throw new Exception("The input cache is different than the input workspace");
                ipReturn = m_ipCache.Search(strName);
            }
            else
            {
                // Used when no cache is set; the workspace is searched directly by name.
                ipReturn = Utilities.Workspace_OpenDatasetName(ipWorkspace, strName);
            }
            return ipReturn;
        }

        public override void Update()
        {
            // Throws on every call, so any caller of Update on a plain DatasetInfo gets an
            // exception.
            throw new Exception("The method or operation is not implemented.");
        }


        public override string VersionName
        {
            get 
            {
                if (m_ipDataSetName != null)
                {
                    IWorkspaceName ipWSName = m_ipDataSetName.WorkspaceName;
                    if (ipWSName != null)
                    {
                        //  In the Get we're being picky about the type of name to make sure
                        //  it is from a Database
                        IWorkspace ipWS = null;

                        try
                        {
                            ipWS = (ipWSName as IName).Open() as IWorkspace;
                        }
                        catch (System.Exception)
                        {
                            //  Nothing to do right now.
                            //  CodeCop:Exception caught, do not rethrow.  Not implementing
                        }
                        if (ipWS != null)
                        {
                            // Only versioned workspaces implement IVersion; any other workspace
                            // ends with an empty string.
                            IVersion ipVersion = ipWS as IVersion;
                            if (ipVersion != null)
                                return ipVersion.VersionName;
                        }
                    }
                }
                return "";
            }
        }

        public override string DisplayName
        {
            get { return m_strDisplayName; }
        }

        /// <summary>
        /// This should be called by derived classes only they should call
        /// it first.  
        /// </summary>
        /// <param name="ipIUnknown"></param>
        /// <param name="strDisplayName"></param>
        /// <param name="strDisplayType"></param>
        /// <param name="strSource"></param>
        public override void Initialize(object  ipIUnknown,
                                        string strDisplayName,
                                        string strDisplayType,
                                        string strSource)
        {
            // Checked before any field changes, so a rejected object leaves the info untouched.
            if (!(ipIUnknown is IDatasetName))
            {
                COMException e = new COMException("This is not an IDatasetName", -2147187734);
                throw e;
            }
            // The setter fills m_ipName and m_ipDataSetName and derives a display type; a non-null
            // strDisplayType below replaces that derived type.
            this.DataSourceName = ipIUnknown as IName;
            // A null display name or type keeps the current value, but strSource is assigned even
            // when it is null.
            if (strDisplayName != null)
                m_strDisplayName = strDisplayName;
            if (strDisplayType != null)
                m_strDisplayType = strDisplayType;
            m_strSource = strSource;
        }

        #endregion Generic Member Functions

        #endregion

        #region IRevDatasetInfoCache Members

        public IRevWorkspaceDatasetCache Cache
        {
            // Get/Set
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

        #region IRevChangeNotifySink Members

        public void FireDatasetChanged(IDataset ipOldDataset, IDataset ipNewDataset)
        {
            // Any exception raised while reading the datasets' workspaces is caught here, so this
            // call never fails back to its caller.
            try
            {
                IGeodatabaseUtilities ipGeoDBUtils = new GeodatabaseUtilitiesClass();
                if (ipOldDataset != null)
                {
                    IWorkspace ipOldWork = ipOldDataset.Workspace;
                    if (ipOldWork != null)
                    {
                    }
                }
                if (ipNewDataset != null)
                {
                    IWorkspace ipNewWork = ipNewDataset.Workspace;
                    if (ipNewWork != null)
                    {
                    }
                }
            }
            catch (Exception)
            {
                //  Nothing to do right now.
                //  CodeCop:Exception caught, do not rethrow.  Not implementing
            }
        }
        #endregion
    }
}
