/*
 * Adds geocoding to the resource base: the candidate and score settings, Service as another name
 * for ResourceDefinition, and functionality creation. The geocode settings use the same lazy state
 * pattern as the base, but in their own object under their own key suffix, and SaveState stores
 * both objects. Changing ResourceDefinition calls Dispose, which lets a derived class drop a proxy
 * built for the old service. Derived classes must supply GeocodeServerProxy, which
 * LocatorProperties and the functionalities rely on.
 */
using System;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
  [Serializable]
  public abstract class GeocodeResourceBase : GISResourceBase, IGeocodeResource, IApplicationStateSettings
  {

    public GeocodeResourceBase()
      : base() {}

    /// <summary>
    /// Sets the properties directly instead of chaining to the base two-argument constructor, with
    /// the same result.
    /// </summary>
    public GeocodeResourceBase(string name, GISDataSourceBase dataSource)
    {
      Name = name;
      DataSource = dataSource;
    }

    #region Public members

    public abstract ESRI.ArcGIS.ADF.ArcGISServer.GeocodeServerProxy GeocodeServerProxy { get; }

    //IGeocodeResource
    public ESRI.ArcGIS.ADF.ArcGISServer.PropertySet LocatorProperties
    {
      // Calls the proxy on each read; nothing is cached here.
      get { return this.GeocodeServerProxy.GetLocatorProperties(); }
    }

    public string Service
    {
      get { return ResourceDefinition; } 
      set { ResourceDefinition = value; }
    }

    [Serializable]
    private class RequiresNoInitProps
    {
      public bool ShowAllCandidates { get; set; }
      public int MinCandidateScore { get; set; }
      public int MinMatchScore { get; set; }
    }

    private RequiresNoInitProps nonInitProps;

    /// <summary>
    /// Same lazy load as the base class; fresh defaults are false and zero scores.
    /// </summary>
    private RequiresNoInitProps NonInitProps
    {
      get 
      {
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
          }
        }
        return nonInitProps;
      }
    }

    /// <summary>
    /// A suffix distinct from the base class's, so the two state objects do not overwrite each
    /// other.
    /// </summary>
    private string keyNonInit
    {
      get { return key + "GeocodeResourceBaseNonInit"; }
    }

    public bool ShowAllCandidates
    {
      get { return NonInitProps.ShowAllCandidates; }
      set { NonInitProps.ShowAllCandidates = value; }
    }

    public int MinCandidateScore
    {
      get { return NonInitProps.MinCandidateScore; }
      set { NonInitProps.MinCandidateScore = value; }
    }

    public int MinMatchScore
    {
      get { return NonInitProps.MinMatchScore; }
      set { NonInitProps.MinMatchScore = value; }
    }

    public override string ResourceDefinition
    {
      get { return resourceDefinition; }
      set
      {
        // Assigning the same value does nothing. A new value first runs Dispose, which clears
        // Initialized and, in GeocodeResourceInternet, drops the cached proxy so the next read
        // builds one for the new service.
        if (value != resourceDefinition)
        { //Value is changed - need to dispose proxy to make it use new resource def.
          Dispose();
          resourceDefinition = value;
        }
      }
    }

    #endregion

    public override bool SupportsFunctionality(Type functionalityType)
    {
      if (functionalityType == typeof(IGeocodeFunctionality)) return true;
      return false;
    }

    public override IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName)
    {
      if (functionalityType == typeof(IGeocodeFunctionality))
      {
        // The scores and flag are copied at creation, so later changes on the resource do not
        // reach this functionality.
        GeocodeFunctionality func = new GeocodeFunctionality(functionalityName, this);
        func.MinCandidateScore = MinCandidateScore;
        func.MinMatchScore = MinMatchScore;
        func.ShowAllCandidates = ShowAllCandidates;
        return func;
      }

      // Any other type throws, matching SupportsFunctionality returning false for it.
      throw new ArgumentException(ResourceUtility.GetResourceString("ResourceBaseExceptionFunctionalityType"));
    }

    public override void SaveState()
    {
      // The base call saves the validation object; the lines below save the geocode object under
      // its own key.
      base.SaveState();
      
      if (DataSource == null)
        return;
        
      if (DataSource.State == null)
        return;

      if (nonInitProps != null)
        DataSource.State[keyNonInit] = nonInitProps;

    }

    #region IApplicationStateSettings Members

    /// <summary>
    /// Plain auto-properties, not kept in DataSource.State like the settings above.
    /// </summary>
    public bool CacheInApplicationState { get; set; }

    public int CacheTimeOut { get; set; }

    #endregion
  }
}
