/*
 * Wraps a workspace name as a generic info item with a workspace browse filter. The name is kept
 * as a generic IName, and the workspace, path and version are derived from it on request; open
 * failures return null or "". The qualified and unqualified names are both the fixed string "-".
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [Guid("A5E3D6D6-78A5-487F-8FC5-E7836BA94C82")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WorkspaceInfo : BaseClasses.BaseGenericInfo
    {
        #region Constructor
        public WorkspaceInfo()
        {
            m_ipBrowseFilter = new GxFilterWorkspacesClass();
            m_enumDataSourceType = enumDataSourceType.enumDataSourceWorkspacePath;
        }
        #endregion

        #region IGenericInfo
        public override void Change(IName ipInputWorkspaceName)
        {
            IWorkspace ipWorkspace = null;

            try
            {
                // Any exception from opening is swallowed, so Change stores the name and sets the
                // dirty flag even when the workspace cannot be opened.
                ipWorkspace = ipInputWorkspaceName.Open() as IWorkspace;
            }
            catch (System.Exception)
            {
            }

            // Assigns the field directly, so unlike the DataSourceName setter no workspace-name
            // type check applies here.
            m_ipName = ipInputWorkspaceName;
            m_blnDirty = true;
        }
        public override bool ContainsValidDatasource(IName ipWorkspaceName)
        {
            throw new System.Exception(this.GetType().ToString() + " does not override ContainsValidDatasource");
        }
        public override IName DataSourceName
        {
            get
            {
                return m_ipName;
            }
            set
            {
                // Only workspace names are accepted. Null or any other name throws a COMException
                // with a fixed HRESULT and leaves the stored name unchanged.
                if (value is IWorkspaceName)
                {
                    m_ipName = value;
                }
                else
                {
                    
                    COMException COMEx = new COMException("This is not an IWorkspaceName", -2147216504);
                    throw COMEx;
                }
            }
        }
        public override void Update()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public override string VersionName
        {
            get
            {
                if (null != m_ipName)
                {
                    IWorkspace ipWorkspace = null;

                    try
                    {
                        // Open failures are swallowed; only a versioned workspace gives a version
                        // name, otherwise the result is "".
                        ipWorkspace = m_ipName.Open() as IWorkspace;
                    }
                    catch (System.Exception)
                    {
                    }

                    if (null != ipWorkspace)
                    {
                        IVersion ipVersion = ipWorkspace as IVersion;

                        if (null != ipVersion)
                            return ipVersion.VersionName;
                    }
                }

                return "";
            }
        }
        public override ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
        {
            get 
            {
                IWorkspace ipWorkspace = null;
                try
                {
                    // A null stored name fails inside the try and, like any open failure, yields
                    // null.
                    ipWorkspace = m_ipName.Open() as IWorkspace;
                    return ipWorkspace;
                }
                catch (System.Exception){}

                return null;
             }
        }

        public override string WorkspacePath
        {
            get 
            {
                if (null == m_ipName)
                    return "";

                // Reads the path straight from the stored workspace name without opening the
                // workspace.
                return (m_ipName as IWorkspaceName).PathName;
            }
        }
        public override string UnQualifiedName
        {
            get 
            {
                return "-";
            }
        }
        public override string QualifiedName
        {
            get
            {
                return "-";
            }
        }
        public override void Initialize(object ipIUnknown, string strDisplayName, string strDisplayType, string strSource)
        {
            // Non-workspace input throws a COMException before any field changes.
            if (!(ipIUnknown is IWorkspaceName))
            {
                
                COMException COMEx = new COMException("This is not an IDatasetName", -2147216504);
                throw COMEx;
            }

            this.DataSourceName = ipIUnknown as IName;
            // Display name, type and source are overwritten unconditionally, so passing null
            // clears them, unlike the dataset variant, which keeps the old display name and type.
            m_strDisplayName = strDisplayName;
            m_strDisplayType = strDisplayType;
            m_strSource = strSource;
        }

        #endregion
    }
}
