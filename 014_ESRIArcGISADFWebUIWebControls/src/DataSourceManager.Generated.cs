using System;
using System.Collections;
using System.Reflection;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using System.Web.UI.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Create DataSourceManager object.
  /// </summary>
  [Serializable()]
  public class DataSourceManager
  {
    /// <summary>
    /// Used only when there is no HttpContext, so every caller outside a request shares this one
    /// instance, and the page and uniqueID of the first call stick to it.
    /// </summary>
    private static DataSourceManager _manager;
    private string m_uniqueID;
    private Page m_page;

    [Obsolete("Use GetInstance(Page page, string uniqueID)")]
    public static DataSourceManager GetInstance(Page page)
    {
      return GetInstance(page, null);
    }

    /// <summary>
    /// Use this method to create a new DataSourceManager instance, only 
    /// use this method if the InitializeDataSources() method is overriden 
    /// to create data sources rather then configuring them in DataSources.config.
    /// </summary>
    public static DataSourceManager GetInstance(Page page, string uniqueID)
    {
      DataSourceManager dsm = null;
      HttpContext context = HttpContext.Current;

      // If context is null, we are coming through the Factory class and there is no
      // concept of a Page collection so we return what ever exist in the _manager object.
      if (context == null)
      {
        if (_manager == null)
          _manager = new DataSourceManager(page, uniqueID);

        dsm = _manager;
      }
      else
      if (context != null)
      {
        // Per-request cache keyed by uniqueID, so controls with the same uniqueID in one request
        // share a manager; a null uniqueID gives the plain key "DataSourceManager".
        dsm = context.Items["DataSourceManager" + uniqueID] as DataSourceManager;
        if (dsm == null)
        {
          dsm = new DataSourceManager(page, uniqueID);
          context.Items["DataSourceManager" + uniqueID] = dsm;
        }
      }
      
      return dsm;
    }

    /// <summary>
    /// Add a datasource instance.
    /// </summary>
    /// <param name="type">data source type that is defined in DataSources.config</param>
    /// <param name="name">name of the IGISDataSource instance.</param>
    /// <param name="identity">identity of the IGISDataSource instance.</param>
    /// <param name="definition">definition of the IGISDataSource instance.</param>
    /// <returns>IGISDataSource</returns>
    public IGISDataSource AddDataSourceInstance(string type, string name, string identity, string definition)
    {
      // Empty type or name returns null instead of throwing; an unknown type, or a class that does
      // not implement IGISDataSource, still fails below with a null reference.
      if (type == null || type.Length < 1 || name == null || name.Length < 1) return null;

      DataSourcesConfig dsc = Utility.GetDataSourcesConfig(m_page);
      DataSourceConfig dataSourceConfig = dsc.DataSources[type];
      IGISDataSource ds = Utility.GetInstanceOfType(dataSourceConfig.Implementation.AssemblyName, dataSourceConfig.Implementation.ClassName) as IGISDataSource;
      ds.Name = name;
      ds.Identity = identity;
      ds.DataSourceDefinition = definition;
      ds.Page = m_page;

      // Same key format that SaveState writes, so a source with the same name and identity picks
      // up its saved state, e.g. name "Map", identity "u1" gives "ds_Map_u1".
      string stateManagerKey = string.Format("ds_{0}_{1}", ds.Name, ds.Identity);
      Hashtable state = getProperty(stateManagerKey) as Hashtable;
      if (state == null)
        state = new Hashtable();
      ds.LoadState(state);
      if (state.Count > 0)
      {
        // This stores under the bare name, not the "ds_" key read above, so the next read still
        // goes through the key that SaveState writes.
        setProperty(name, state);
      }

      // Matching is by name and identity, so adding the same pair again replaces the earlier
      // source instead of duplicating it.
      ESRI.ArcGIS.ADF.Web.DataSources.IGISDataSource dataSource = this.DataSources.Find(name, identity);
      //Silently remove datasource if it exists and then proceed to add it
      if (dataSource != null)
      {
        this.DataSources.Remove(dataSource);
      }

      this.DataSources.Add(ds);
      return ds;
    }

    /// <summary>
    /// Check if a resource recommends Dynamic Tiling.
    /// </summary>
    /// <param name="dataSourceType">data source type as defined in DataSources.config.</param>
    /// <param name="resourceType">resource type as defined in DataSources.config.</param>
    public bool ResourceRecommendsDynamicTiling(string dataSourceType, string resourceType)
    {
      if (string.IsNullOrEmpty(dataSourceType) || string.IsNullOrEmpty(resourceType))
        return false;

      // Retrieve the configuration objects for the data source type and resource type
      DataSourcesConfig dataSourcesConfig = Utility.GetDataSourcesConfig(m_page);
      if (dataSourcesConfig == null)
        return false;

      DataSourceConfig dataSourceConfig = dataSourcesConfig.DataSources[dataSourceType];
      if (dataSourceConfig == null)
        return false;

      ResourceConfig resourceConfig = dataSourceConfig.Resources[resourceType];
      if (resourceConfig == null)
        return false;

      return resourceConfig.DynamicTilingRecommended;
    }
    

    /// <summary>
    /// Add a resource to a datasource.
    /// </summary>
    /// <param name="datasource">datasource instance</param>
    /// <param name="resourceName">name of the new resource instance.</param>
    /// <param name="resourceDefinition">definition of the new resource instance.</param>
    /// <param name="dataSourceType">data source type that is defined in DataSources.config.</param>
    /// <param name="resourceType">resource type that is defined in DataSources.config.</param>
    /// <returns>IGISResource</returns>
    public IGISResource AddResourceInstanceToDataSource(IGISDataSource datasource, string resourceName, string resourceDefinition, string dataSourceType, string resourceType)
    {
      if (datasource == null || resourceName == null || resourceName.Length < 1 || dataSourceType == null || dataSourceType.Length < 1 || resourceType == null || resourceType.Length < 1)
        return null;

      IGISResource resource = null;
      IDataSourceDiscovery dsd = datasource as IDataSourceDiscovery;
      if (dsd != null)
      {
        ResourceType resType = ResourceType.Map;
        // Any resource type other than these two strings is passed to discovery as Map.
        switch (resourceType)
        {
          case "Geocode": resType = ResourceType.Geocode;
            break;
          case "Geoprocessing": resType = ResourceType.Geoprocessing;
            break;
        }

        ResourceInfo info = new ResourceInfo(resourceDefinition, resType, false, true);
        resource = dsd.CreateResource(info, resourceName);
        // resource is dereferenced without a null check, so a discovery source that cannot create
        // the resource throws here.
        resource.DataSource = datasource;
      }
      else
      {
        resource = CreateResourceInstance(resourceName, resourceDefinition, dataSourceType, resourceType);
        if (resource != null)
          resource.DataSource = datasource;
      }
      
      if(resource != null)
      {
        // If the resource exists, remove it. This assumes the resource is
        // scoped by its concrete type.
        IGISResource currResource = datasource.Resources.Find(resourceName, resource.GetType());
        if(currResource != null)
          datasource.Resources.Remove(currResource);
          
        datasource.Resources.Add(resource);
      }

      return resource;
    }

    /// <summary>
    /// Create a new resource instance.  Only use this method if the
    /// InitializeDataSources() method is overriden to
    /// create data sources rather then configuring them in DataSources.config.
    /// </summary>
    /// <param name="resourceName">name of the new resource instance.</param>
    /// <param name="resourceDefinition">definition of the new resource instance.</param>
    /// <param name="dataSourceType">data source type that is defined in DataSources.config.</param>
    /// <param name="resourceType">resource type that is defined in DataSources.config.</param>
    public IGISResource CreateResourceInstance(string resourceName, string resourceDefinition, string dataSourceType, string resourceType)
    {
      DataSourcesConfig dsc = Utility.GetDataSourcesConfig(m_page);
      if (dsc == null)
        return null;

      DataSourceConfig dataSourceConfig = dsc.DataSources[dataSourceType];
      if (dataSourceConfig == null)
        return null;

      ResourceConfig resourceConfig = dataSourceConfig.Resources[resourceType];
      if (resourceConfig == null)
        return null;

      // A class that does not implement IGISResource makes the cast null and the next line throw.
      IGISResource resource = Utility.GetInstanceOfType(resourceConfig.Implementation.AssemblyName, resourceConfig.Implementation.ClassName) as IGISResource;
      resource.Name = resourceName;
      resource.ResourceDefinition = resourceDefinition;

      return resource;
    }
    
    /// <summary>
    /// Add a functionality to a resource.
    /// </summary>
    /// <param name="resource">resource instance.</param>
    /// <param name="functionalityType">functionality type.</param>
    /// <param name="functionalityName">name of the functionality instance.</param>
    public IGISFunctionality AddFunctionalityInstanceToResource(IGISResource resource, Type functionalityType, string functionalityName)
    {
      IGISFunctionality funtionality = resource.CreateFunctionality(functionalityType, functionalityName);
      // The new functionality is created before the old one with the same name is removed, so the
      // replacement happens even if creation changes the list.
      RemoveFunctionalityInstanceFromResource(resource, functionalityName);
      resource.Functionalities.Add(funtionality);
      // State is loaded only after the functionality has been added to its resource.
      funtionality.LoadState();
      return funtionality;
    }

    /// <summary>
    /// Remove a functionality from a resource.
    /// </summary>
    /// <param name="resource">resource instance.</param>
    /// <param name="functionalityName">name of the functionality instance.</param>
    public void RemoveFunctionalityInstanceFromResource(IGISResource resource, string functionalityName)
    {
      IGISFunctionality currFunctionality = resource.Functionalities.Find(functionalityName);
      if (currFunctionality != null)
        resource.Functionalities.Remove(currFunctionality);
    }

    GISDataSourceCollection m_dataSources = new GISDataSourceCollection();

    [Obsolete("Use DataSourceManager(Page page, string uniqueID)")]
    public DataSourceManager(Page page)
      : this(page, null)
    {
    }

    public DataSourceManager(Page page, string uniqueID)
    {
      m_page = page;
      m_uniqueID = uniqueID;

      HttpSessionState session = ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession;
      if (session != null)
      {
        // Session state takes priority; application state is shared by all users, so the uniqueID
        // suffix is the only thing keeping managers apart there.
        m_state = session["DataSourceManager_State" + m_uniqueID] as Hashtable;
        if (m_state == null)
          m_state = new Hashtable();
      }
      else
      if (page != null && page.Application != null)
      {
        m_state = m_page.Application["DataSourceManager_State" + m_uniqueID] as Hashtable;
        if (m_state == null)
          m_state = new Hashtable();
      }
      else
        m_state = new Hashtable();
    }

    private Hashtable m_state;

    private bool m_saved;

    /// <summary>
    /// Access the collection of data sources.
    /// </summary>
    public GISDataSourceCollection DataSources
    {
      get { return m_dataSources; }
      set { m_dataSources = value; }
    }

    private object getProperty(string name)
    {
      return m_state[name];
    }

    private void setProperty(string name, object val)
    {
      m_state[name] = val;
    }

    /// <summary>
    /// Save the state while Initializing. 
    /// This method is for internal use only and should
    /// not was programmed against. 
    /// </summary>
    public void SaveStateBeforeInitialize()
    {
      this.SaveState();
      // Resetting the flag lets the normal SaveState later in the request write again, picking up
      // anything added during initialization.
      m_saved = false;
    }

    /// <summary>
    /// Save the state of all DataSources. 
    /// This method is for internal use only and should
    /// not was programmed against.
    /// </summary>
    public void SaveState()
    {
      // Runs at most once until SaveStateBeforeInitialize resets the flag, so changes made after
      // the first save in a request are not written.
      if (!m_saved)
      {
        string stateKeyFormat = "ds_{0}_{1}";
        for (int i = 0; i < m_dataSources.Count; i++)
        {
          if (m_dataSources[i].Resources != null)
          {
            for (int iResource = 0; iResource < m_dataSources[i].Resources.Count; iResource++)
            {
              if (m_dataSources[i].Resources[iResource].Functionalities != null)
              {
                for (int iFunctionality = 0; iFunctionality < m_dataSources[i].Resources[iResource].Functionalities.Count; iFunctionality++)
                {
                  // Functionalities save before their resource, and resources before their data
                  // source, so each parent's state is taken after its children have saved.
                  m_dataSources[i].Resources[iResource].Functionalities[iFunctionality].SaveState();
                }
              }

              m_dataSources[i].Resources[iResource].SaveState();
            }
          }

          Hashtable state = m_dataSources[i].SaveState();
          // Empty or null state is skipped, so an earlier entry under the same key stays in the
          // table.
          if (state != null && state.Count > 0)
          {
            string stateKey = String.Format(stateKeyFormat, m_dataSources[i].Name, m_dataSources[i].Identity);
            setProperty(stateKey, state);
          }
        }

        HttpSessionState session = ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession;
        if (session != null)
          session["DataSourceManager_State" + m_uniqueID] = m_state;
        else
        if (m_page != null && m_page.Application != null)
          m_page.Application["DataSourceManager_State" + m_uniqueID] = m_state;

        m_saved = true;
      }
    }

    public void Dispose()
    {
      // Disposes in the same child-first order as SaveState; the collection itself is not cleared.
      for (int i = 0; i < m_dataSources.Count; i++)
      {
        if (m_dataSources[i].Resources != null)
        {
          for (int iResource = 0; iResource < m_dataSources[i].Resources.Count; iResource++)
          {
            if (m_dataSources[i].Resources[iResource].Functionalities != null)
            {
              for (int iFunctionality = 0; iFunctionality < m_dataSources[i].Resources[iResource].Functionalities.Count; iFunctionality++)
              {
                m_dataSources[i].Resources[iResource].Functionalities[iFunctionality].Dispose();
              }
            }

            m_dataSources[i].Resources[iResource].Dispose();
          }
        }

        m_dataSources[i].Dispose();
      }
    }

    /// <summary>
    /// Drops per-request references so the manager can outlive the page, for example when it is
    /// kept in session or in the static instance; resources keep their own references.
    /// </summary>
    internal void ClearWebControlAndPageReferences()
    {
      for (int i = 0; i < m_dataSources.Count; i++)
      {
        if (m_dataSources[i].Resources != null)
        {
          for (int iResource = 0; iResource < m_dataSources[i].Resources.Count; iResource++)
          {
            if (m_dataSources[i].Resources[iResource].Functionalities != null)
            {
              for (int iFunctionality = 0; iFunctionality < m_dataSources[i].Resources[iResource].Functionalities.Count; iFunctionality++)
              {
                m_dataSources[i].Resources[iResource].Functionalities[iFunctionality].WebControl = null;
              }
            }
          }
        }

        m_dataSources[i].Page = null;
      }
    }

  }
}
