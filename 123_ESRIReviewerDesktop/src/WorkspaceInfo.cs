/*
 * Describes a whole geodatabase workspace as a Reviewer data source. The constructor restricts
 * browsing to workspaces and marks the source type. Initialize accepts only an IWorkspaceName and
 * stores it through the DataSourceName setter, which checks the type a second time. VersionName
 * and Workspace reopen the stored name on every read. Update and ContainsValidDatasource always
 * throw, and both name properties return a fixed dash.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.Reviewer.Desktop.BaseClasses;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Reviewer.Desktop
{
	/// <summary>
	/// Summary description for WorkspaceInfo.
	/// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A5E3D6D6-78A5-487F-8FC5-E7836BA94C82")]
    public class WorkspaceInfo : BaseGenericInfo
    {
        #region Constructor
        /// <summary>
        /// Sets the browse filter and source type fields that the base class holds.
        /// </summary>
        public WorkspaceInfo()
        {
            //We set the browse filter and the DataSourceType here!

            //Data Filter Stuff
            IGxObjectFilter vWorkspacesFilter = new GxFilterWorkspacesClass();
            m_ipBrowseFilter = vWorkspacesFilter;

            //Type & Enums
            m_enumDataSourceType = enumRevDataSourceType.enumRevDSTWorkspace;
        }
        #endregion

        /// <summary>
        /// Changes the workspace (Take Over)
        /// </summary>
        /// <param name="ipInputWorkspaceName"></param>
        public override void Change(IName ipInputWorkspaceName)
        {  
            IWorkspace ipPassedInWorkspace=null;
            // The open result is not used, and any failure here is ignored.
            try
            {
                ipPassedInWorkspace = ipInputWorkspaceName.Open() as IWorkspace;
            }
            catch
            {
            }
                // The name is stored and the object marked dirty even when opening failed. Unlike
                // the DataSourceName setter, no type check is made here.
                this.m_ipName = ipInputWorkspaceName;
            
            m_blnDirty = true;
            return;
        }

        public override bool ContainsValidDatasource(IName ipWorkspaceName)
        {
            // Always throws. Callers must not rely on this check for a workspace source.
            throw new Exception(this.GetType().ToString() + " does not override ContainsValidDatasource"); 
        }

        // BaseInfo members

        #region "BaseInfo members"
        
        public override IName DataSourceName
        {
            get
            {
                return m_ipName;
            }
            set
            {
                // Only an IWorkspaceName is stored. Anything else raises a COMException with a
                // fixed error code and leaves the previous name in place.
                if (value is IWorkspaceName)
                {
                    m_ipName = value;
                }
                else
                {
                    COMException lCOMException = new COMException("This is not an IWorkspaceName", -2147187734);
                    throw lCOMException;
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
                // Returns an empty string when no name is set, when opening fails, or when the
                // workspace does not implement IVersion (for example, a non-versioned workspace).
                if (m_ipName != null)
                {
                    IWorkspace ipWorkspace = null;
                    try
                    {
                        ipWorkspace = m_ipName.Open() as IWorkspace;
                    }
                    catch { }
                    if(ipWorkspace != null)
                    {
                        IVersion ipVersion = ipWorkspace as IVersion;
                        if (ipVersion != null)
                            return ipVersion.VersionName;
                    }
                }

                return "";
			}
		}

		public override IWorkspace Workspace
		{
			get
			{
                IWorkspace ipWorkspace;
                try
                {
                    // With no stored name, the call throws, and the catch turns that into null. A
                    // failed open also gives null.
                    ipWorkspace = m_ipName.Open() as IWorkspace;
                    return ipWorkspace;
                }
                catch
                {
                    return null;
                }
			}
		}
		public override string WorkspacePath
		{
			get
			{
                if (m_ipName == null)
                    return "";

                // Reads the path recorded on the workspace name without opening the workspace.
                return (m_ipName as IWorkspaceName).PathName;
			}
		}
                 
        public override string UnQualifiedName
        {
            get
            {
                // A workspace has no dataset name, so a dash is shown instead.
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

        #endregion

        //the DataSourceInfo "Constructor"
        public override void Initialize(  object ipIUnknown, string strDisplayName, string strDisplayType, string strSource)
		{
			//ipIUnknown can be an IWorkspaceName
            if(!(ipIUnknown is IWorkspaceName))
            {
                // The type is checked before any field is assigned, so a rejected call leaves the
                // display strings unchanged.
                COMException lCOMException = new COMException("This is not an IDatasetName", -2147187734);
                throw lCOMException;
            }
            // Goes through the property setter, which repeats the IWorkspaceName check.
            DataSourceName = ipIUnknown as IName;
            m_strDisplayName = strDisplayName;
			m_strDisplayType = strDisplayType;
			m_strSource = strSource;
		}

    }
}
