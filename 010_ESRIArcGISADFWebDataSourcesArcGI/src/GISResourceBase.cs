/*
 * Defines the abstract base for ArcGIS Server GIS resources. It holds a name, a data source, a
 * resource definition, a functionality collection and an initialized flag that Initialize sets and
 * Dispose clears. Validation settings live in a small serializable object, created lazily on first
 * use. That object is looked up in DataSource.State under a key built from the type, Name and
 * ResourceDefinition, and SaveState writes it back. Validate uses the interval and two session
 * flags to decide whether to call the overridable PerformValidation, or to demand that an earlier
 * call succeeded.
 */
using System;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
  [Serializable]
  public abstract class GISResourceBase : IGISResource, IValidationSettings, ISupportsValidation
  {
    /// <summary>
    /// Not serialized, so after deserialization this stays null until DataSource is set again.
    /// </summary>
    [NonSerialized] private IGISDataSource dataSource;
    private bool initialized = false;
    private string name = string.Empty;
    /// <summary>
    /// Backing store for the ResourceDefinition override in GeocodeResourceBase.
    /// </summary>
    internal string resourceDefinition = string.Empty;
    private GISFunctionalityCollection functionalities = new GISFunctionalityCollection();
    /// <summary>
    /// Default for ValidationTimeout; GeocodeResourceInternet applies it to its proxy only while
    /// validating.
    /// </summary>
    private int timeout = 1000;

    public GISResourceBase()
    {
    }

    public GISResourceBase(string name, GISDataSourceBase datasource)
    {
      this.name = name;
      dataSource = datasource;
    }

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    [XmlIgnore]
    public IGISDataSource DataSource
    {
      get { return dataSource; }
      set { dataSource = value; }
    }

    public abstract string ResourceDefinition { get; set; }

    public GISFunctionalityCollection Functionalities
    {
      get { return functionalities; }
      set { functionalities = value; }
    }

    public bool Initialized
    {
      get { return initialized; }
    }

    public virtual void LoadState()
    {
    }

    public virtual void Initialize()
    {
      initialized = true;
    }

    public abstract bool SupportsFunctionality(Type functionalityType);
    public abstract IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName);

    #region IValidationSettings Members

    //IValidationSettings Members
    public int ValidationTimeout
    {
      get { return timeout; }
      set { timeout = value; }
    }

    /// <summary>
    /// Settings that must be readable without Initialize, kept in DataSource.State so another
    /// instance with the same key can read them back.
    /// </summary>
    [Serializable]
    private class RequiresNoInitProps
    {
      public bool FirstValidationForTheSession { get; set; }
      public bool ValidEarlier { get; set; }
      public ValidationInterval ValidationInterval { get; set; }
    }

    private RequiresNoInitProps nonInitProps;

    /// <summary>
    /// For Name "Geo" and definition "svc" this gives "&lt;type&gt;:Geo:svc", so changing Name or
    /// ResourceDefinition makes earlier saved state unreachable.
    /// </summary>
    internal string key { get { return string.Format("{0}:{1}:{2}", GetType(), Name, ResourceDefinition); } }

    private string keyNonInit { get { return key + "GISResourceBaseNonInit"; } }

    private RequiresNoInitProps NonInitProps
    {
      get
      {
        // Loaded at most once per instance. A stored object of another type fails the as cast and
        // falls through to fresh defaults.
        if (nonInitProps == null)
        {
          if (DataSource != null && DataSource.State != null)
          {
            object o = DataSource.State[keyNonInit];
            if (o != null)
              nonInitProps = o as RequiresNoInitProps;
          }
          if (nonInitProps == null)
          {
            nonInitProps = new RequiresNoInitProps();
            // Fresh defaults mean no validation has run yet, and ValidationInterval keeps its
            // type's default value.
            nonInitProps.FirstValidationForTheSession = true;
            nonInitProps.ValidEarlier = false;
          }
        }
        return nonInitProps;
      }
    }


    internal bool firstValidationForTheSession
    {
      get { return NonInitProps.FirstValidationForTheSession; }
      set { NonInitProps.FirstValidationForTheSession = value; }
    }

    internal bool validEarlier
    {
      get { return NonInitProps.ValidEarlier; }
      set { NonInitProps.ValidEarlier = value; }
    }

    public ValidationInterval ValidationInterval
    {
      get { return NonInitProps.ValidationInterval; }
      set { NonInitProps.ValidationInterval = value; }
    }

    public virtual void Validate()
    {
      if (ValidationInterval == ValidationInterval.Never)
        return;

      // If PerformValidation throws, neither flag changes, so the next call tries again.
      if ((ValidationInterval == ValidationInterval.Always) ||
          ((ValidationInterval == ValidationInterval.OncePerSession) && (firstValidationForTheSession)))
      {
        PerformValidation();
        validEarlier = true;
        firstValidationForTheSession = false;
        return;
      }

      // Reached when no validation runs on this call; it passes only if an earlier call succeeded.
      if (!validEarlier)
        throw new Exception(ResourceUtility.GetResourceString("GeoprocessingResourceExceptionServiceWasNotValidEarlierInSession"));
    }

    /// <summary>
    /// Hook for derived classes; this empty default makes every validation succeed.
    /// </summary>
    public virtual void PerformValidation()
    {
    }

    #endregion

    #region IGISResource Members

    public virtual void SaveState()
    {
      if (DataSource == null)
        return;
        
      if (DataSource.State == null)
        return;

      // Only written if NonInitProps was read or set on this instance; otherwise nothing is
      // stored.
      if (nonInitProps != null)
        DataSource.State[keyNonInit] = nonInitProps;

    }

    public void ClearState()
    {
      if (DataSource == null)
        return;
        
      if (DataSource.State == null)
        return;
      
      // Only the entry under key is set to null; the suffixed keyNonInit entries stay in state.
      DataSource.State[key] = null;
        
    }

    #endregion

    public virtual void Dispose()
    {
      // Derived classes call this first and then release their own resources.
      initialized = false;
    }
  }
}
