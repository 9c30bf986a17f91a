/*
 * Lets a user repoint one workspace resource held in a resource registry. InitializeResource
 * stores the registry and resource and derives a name, either from the opened workspace or by
 * parsing the resource's location string. Change opens the workspace the user picked and marks the
 * info dirty; Update then clones the original resource, opens the new name into the clone and has
 * the registry replace the original with it.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF;

namespace ESRI.Reviewer.Desktop
{
  [Guid("37CEDE82-E939-3269-A94D-14DF466B476C")]
  public class RevCheckWorkspaceInfo :ESRI.Reviewer.Desktop.WorkspaceInfo, ESRI.Reviewer.Desktop.IResourceWorkspaceInfo
  {
    #region Private variables

    ESRI.Production.Engine.IResourceRegistry m_ipRegistry = null;
    ESRI.Production.Engine.IRevResource m_ipResourceToReplace = null;
    /// <summary>
    /// Filled only when the resource cannot be opened as a workspace; WorkspacePath and VersionName
    /// return these while m_ipName is still null.
    /// </summary>
    string m_sAltWSPath = "";
    string m_strVersion = "";
    #endregion

    #region constructors
    public RevCheckWorkspaceInfo()
      : base()
    {
      m_strDisplayType = "Workspace";
      m_strDisplayName = "Reviewer Data Check";
      m_ipBrowseFilter = new GxFilterContainersClass();
    }
    #endregion

    #region IResourceWorkspaceInfo Members

    public void InitializeResource(ref ESRI.Production.Engine.IResourceRegistry ipRegistry, ESRI.Production.Engine.IRevResource ipResourceToReplace, string strSource)
    {
      try
      {
        m_ipRegistry = ipRegistry;
        m_ipResourceToReplace = ipResourceToReplace;
        m_strSource = strSource;
        if (ipResourceToReplace != null)
        {
          IWorkspace ipWorkspace = null;
          // Reading Resource may throw; any exception is treated like a non-workspace result, so
          // the code falls through to parsing the stored location.
          try {
            ipWorkspace = ipResourceToReplace.Resource as ESRI.ArcGIS.Geodatabase.IWorkspace;
          }
          catch (Exception ex) {
            ipWorkspace = null;
          }
          

          if (ipWorkspace == null)
          {
            string sDB = "";
            string sServer = "";
            string strVersion = "";


            
            string sLocation = ((ipResourceToReplace as ESRI.Production.Engine.IRevResourceName).Location);
            // The location is split on semicolons into key=value parts, and each part is matched
            // by a case-insensitive substring test on the whole part, value included. For
            // "SERVER=host1;DATABASE=db1;VERSION=v1", sServer becomes "host1", sDB "db1" and
            // strVersion "v1". The last matching part wins, and a part with no "=" is taken whole
            // because IndexOf returns -1 and Substring(0) follows.
            string[] sValueArray = sLocation.Split(';');
            for (int i = 0; i < sValueArray.Length; i++)
            {
                if (sValueArray[i].ToLower().Contains("database"))
                {
                    sDB = sValueArray[i].Substring(sValueArray[i].IndexOf("=") + 1);
                }
                if (sValueArray[i].ToLower().Contains("server"))
                {
                    sServer = sValueArray[i].Substring(sValueArray[i].IndexOf("=") + 1);
                }
                if (sValueArray[i].ToLower().Contains("version"))
                {
                    strVersion = sValueArray[i].Substring(sValueArray[i].IndexOf("=") + 1);
                }
            }

            // A database entry takes precedence; the server value becomes the path only when no
            // database was found, and it may itself be empty.
            if (!string.IsNullOrEmpty(sDB))
            {
                m_sAltWSPath = sDB;
            }
            else
            {
                m_sAltWSPath = sServer;
            }

            if (!string.IsNullOrEmpty(strVersion))
            {
                m_strVersion = strVersion;
            }

            
            m_strName = (m_ipResourceToReplace as ESRI.Production.Engine.IRevResourceName).Name;
          }
          else
          {
            // An openable workspace supplies its full name, which makes WorkspacePath and
            // VersionName read from that name instead of the parsed values.
            IDataset ipDataset = ipWorkspace as IDataset;
            m_ipName = ipDataset.FullName;
            m_strName = (ipDataset.FullName as IWorkspaceName).BrowseName;
          }
        }
      }
      catch (System.Exception ex)
      {
        throw ex;
      }
    }

    public override bool ContainsValidDatasource(ESRI.ArcGIS.esriSystem.IName ipWorkspaceName)
      {
        try
        {
          // Tests the candidate on a clone so the registered resource is left untouched. An
          // IFileName is opened by its path through a shapefile workspace factory, and any other
          // name through Open. Any failure returns false, including a null m_ipResourceToReplace
          // that makes the clone step throw.
          ESRI.Production.Engine.IRevResource ipTempResource = (m_ipResourceToReplace as IClone).Clone() as ESRI.Production.Engine.IRevResource;
          try
          {
            if (ipWorkspaceName is IFileName)
            {
              var wsFact = new ESRI.ArcGIS.DataSourcesFile.ShapefileWorkspaceFactoryClass();
              ipTempResource.Resource = wsFact.OpenFromFile((ipWorkspaceName as IFileName).Path, 0);
            }
            else
            {
              ipTempResource.Resource = ipWorkspaceName.Open();
            }
          }
          catch (System.Exception ex)
          {
            return false;
          }
          return true;
        }
        catch (System.Exception ex)
        {
        }
        return false;
      }


      public override void Change(IName ipInputWorkspaceName)
      {
        IWorkspace ipWorkspace = null;
        try
        {

          // Uses the same opening rule as ContainsValidDatasource; on failure the method returns
          // with the name and the dirty flag unchanged.
          if (ipInputWorkspaceName is IFileName)
          {
            var wsFact = new ESRI.ArcGIS.DataSourcesFile.ShapefileWorkspaceFactoryClass();
            ipWorkspace = wsFact.OpenFromFile((ipInputWorkspaceName as IFileName).Path, 0);
          }
          else
          {
            ipWorkspace = ipInputWorkspaceName.Open() as IWorkspace;
          }
        }
        catch (System.Exception ex)
        {
          return;
        }

        m_ipName = (ipWorkspace as IDataset).FullName;
        m_blnDirty = true;
      }

      public override void Update()
      {
        // Does nothing until Change has set a new name and IsValid is true.
        if (!m_blnDirty)
          return;
        if (!IsValid)
          return;
        ESRI.Production.Engine.IRevResource ipNewResource = (m_ipResourceToReplace as IClone).Clone() as ESRI.Production.Engine.IRevResource;
        try
        {
          ipNewResource.Resource = m_ipName.Open();
          // Open runs first, so if it throws, the registry is never asked to replace anything; the
          // original resource's name identifies the entry to replace.
          m_ipRegistry.ReplaceUniqueResource(m_ipResourceToReplace as ESRI.Production.Engine.IRevResourceName, ipNewResource);
        }
        catch (System.Exception ex)
        {
        }
      }

      public override string WorkspacePath
      {
        get 
        {
          if ((null == m_ipName))
            return m_sAltWSPath;

          return (m_ipName as IWorkspaceName).PathName; 
        }
      }

      public override string VersionName
      {
        get
        {
          if (null == m_ipName)
             return m_strVersion;
           return base.VersionName;            
          }
      }
    #endregion
  }
}
