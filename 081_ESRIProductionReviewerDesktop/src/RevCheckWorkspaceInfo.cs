/*
 * Lets the user repoint a Reviewer check's workspace resource to another workspace.
 * InitializeResource must be called first: it stores the registry and the resource to replace. It
 * then either takes the workspace name from the opened resource or, when the resource cannot be
 * opened, parses the resource's location string for a fallback path and version.
 * ContainsValidDatasource tests a candidate by opening it into a clone of the resource. Change
 * stores the chosen workspace name and marks the object dirty, and Update opens that name and
 * swaps the resource in the registry.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
	/// <summary>
	/// Summary description for RevCheckWorkspaceInfo.
	/// </summary>
	[Guid("37CEDE82-E939-3269-A94D-14DF466B476C")]
	public class RevCheckWorkspaceInfo : WorkspaceInfo, IResourceWorkspaceInfo
	{
		#region private members
		private IResourceRegistry m_ipRegistry;
		private IRevResource m_ipResourceToReplace;
        /// <summary>
        /// Fallback path and version parsed from the resource location; WorkspacePath and
        /// VersionName return them while no workspace name is set.
        /// </summary>
        private string m_sAltWSPath = "";
        private string m_strVersion = "";
		#endregion

		#region constructors
		public RevCheckWorkspaceInfo()
		{
			m_strDisplayType = "Workspace";
			m_strDisplayName = "Reviewer Data Check";
			m_ipBrowseFilter = new GxFilterContainersClass();
		}
		#endregion

		#region IResourceWorkspaceInfo methods
		public void InitializeResource(ref IResourceRegistry ipRegistry, IRevResource ipResourceToReplace, string strSource)
		{
			try
			{
				m_ipRegistry = ipRegistry;
				m_ipResourceToReplace = ipResourceToReplace;
				m_strSource = strSource;
                if (m_ipResourceToReplace != null)
				{
					IWorkspace ipWS = null;
					try
					{
						// Failing to open the stored resource is handled the same way as a
						// resource that is not a workspace.
						ipWS = ipResourceToReplace.Resource as IWorkspace;
					}
					catch (Exception)
					{
						ipWS = null;
					}
					if (ipWS == null)
					{
                        string sDatabase = "";
                        string sServer = "";
                        string sVersion = "";

                        string sLocation = ((IRevResourceName)ipResourceToReplace).Location;
                        // The location is read as ';'-separated key=value segments. Example:
                        // "server=s1;database=d1;version=v1" gives path d1 and version v1, and
                        // without a database segment the server value is used. Keys are matched
                        // case-insensitively by substring, a later matching segment overwrites an
                        // earlier one, and a segment without '=' yields its whole text.
                        string [] sLocationArray = sLocation.Split(new char[] { ';' });
                        for (int l = 0; l < sLocationArray.Length; l++)
                        {
                            if (sLocationArray[l].ToLower().Contains("database") == true)
                            {
                                sDatabase = sLocationArray[l].Substring(sLocationArray[l].IndexOf('=') + 1);
                            }

                            if (sLocationArray[l].ToLower().Contains("server") == true)
                            {
                                sServer = sLocationArray[l].Substring(sLocationArray[l].IndexOf('=') + 1);
                            }

                            if (sLocationArray[l].ToLower().Contains("version") == true)
                            {
                                sVersion = sLocationArray[l].Substring(sLocationArray[l].IndexOf('=') + 1);
                            }
                        }

                        if (sDatabase.Length > 0)
                        {
                            m_sAltWSPath = sDatabase;
                        }
                        else
                        {
                            m_sAltWSPath = sServer;
                        }

                        if (sVersion.Length > 0)
                        {
                            m_strVersion = sVersion;
                        }

                        // In this fallback m_ipName stays unset, which is what makes the path and
                        // version properties return the parsed values.
                        m_strName = ((IRevResourceName)ipResourceToReplace).Name;
					}
					else
					{
						IDataset ipDS = (IDataset)ipWS;
						m_ipName = ipDS.FullName;
						m_strName = ((IWorkspaceName)ipDS.FullName).BrowseName;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Opens the candidate into a clone so the registered resource is left untouched. IFileName
		/// paths go through the shapefile factory and other names through Open. Any exception,
		/// including a missing resource to replace, gives false.
		/// </summary>
		public override bool ContainsValidDatasource(IName ipWorkspaceName)
		{
			try
			{
				IRevResource ipResource = (IRevResource)((IClone)m_ipResourceToReplace).Clone();
				try
				{
					if (ipWorkspaceName is IFileName)
					{
						IWorkspaceFactory2 ipWS_Factory = new ShapefileWorkspaceFactoryClass();
						ipResource.Resource = ipWS_Factory.OpenFromFile(((IFileName)ipWorkspaceName).Path, 0);
					}
					else
					{
						ipResource.Resource = ipWorkspaceName.Open();
					}
				}
				catch (Exception)
				{
					return false;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// When opening fails, the previous name and dirty flag are kept unchanged.
		/// </summary>
		public override void Change(IName ipInputWorkspaceName)
		{
			IWorkspace ipWS = null;
			try
			{
				if (ipInputWorkspaceName is IFileName)
				{
					IWorkspaceFactory2 ipWS_Factory = new ShapefileWorkspaceFactoryClass();
					ipWS = (IWorkspace)ipWS_Factory.OpenFromFile(((IFileName)ipInputWorkspaceName).Path, 0);
				}
				else
				{
					ipWS = ipInputWorkspaceName.Open() as IWorkspace;
				}
			}
			catch (Exception)
			{
				return;
			}
			m_ipName = ((IDataset)ipWS).FullName;
			m_blnDirty = true;
		}

		/// <summary>
		/// Does nothing unless Change has succeeded. Errors while opening or replacing the resource
		/// are reported rather than thrown.
		/// </summary>
		public override void Update()
		{
			if (!m_blnDirty)
				return;
			if (IsValid)
			{
				IRevResource ipResource = (IRevResource)((IClone)m_ipResourceToReplace).Clone();
				try
				{
					ipResource.Resource = m_ipName.Open();
					m_ipRegistry.ReplaceUniqueResource((IRevResourceName)m_ipResourceToReplace, ipResource);
				}
				catch (Exception ex)
				{
					ExceptionHandler.HandleException("Data Reviewer",ex);
				}
			}
		}
		#endregion

		#region overriden properties
		/// <summary>
		/// Until a workspace name is known, falls back to the parsed database or server value,
		/// which is empty if InitializeResource found neither.
		/// </summary>
		public override string WorkspacePath
		{
			get 
            { 
                if (m_ipName == null)
                {
                    return m_sAltWSPath;
                }
                
                return ((IWorkspaceName)m_ipName).PathName; 
            }
		}

        /// <summary>
        /// Applies the same fallback to the version; once a name is set, the base class supplies
        /// the value.
        /// </summary>
        public override string VersionName
        {
            get
            {
                if (m_ipName == null)
                {
                    return m_strVersion;
                }

                return base.VersionName;
            }
        }
		#endregion
	}
}
