/*
 * Wraps a geocode server proxy: address values are turned into property sets, sent to the proxy to
 * find candidates, geocode or reverse geocode, and the replies are converted back into ADF types.
 * The three score settings live in a lazily created nested object. That object is read from the
 * data source's state collection under a key built from the type name and Name, and is written
 * back only when SaveState is called. Every proxy call gets a locator modification set built from
 * those scores, the output spatial reference and any caller overrides. Address fields can be
 * cached in application state with an expiry. Proxy access needs Resource to be a
 * GeocodeResourceBase.
 */
using System;
using System.Collections.Generic;
using ArcGISWeb = ESRI.ArcGIS.ADF.Web;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Data;
using ESRI.ArcGIS.ADF.Web.Geocode;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
  using ArcGISServer = ESRI.ArcGIS.ADF.ArcGISServer;

  /// <summary>
  /// The resource and web control are not serialized, so after deserialization Resource must be
  /// assigned again before any proxy call or state lookup.
  /// </summary>
  [Serializable]
  public class GeocodeFunctionality : IGeocodeFunctionality, IGISFunctionality, IOutputSpatialReference
  {
    private string name;
    [NonSerialized()]
    private IGISResource resource;
    /// <summary>
    /// Set only by Initialize and cleared only by Dispose; nothing in this class checks it before
    /// working.
    /// </summary>
    private bool _initialized;
    [NonSerialized()]
    private WebControl _webControl;

    /// <summary>
    /// The name becomes part of the state key, so it must match the name used when state was saved.
    /// </summary>
    public GeocodeFunctionality(string name, GeocodeResourceBase resource)
    {
      this.name = name;
      this.resource = resource;
    }

    /// <summary>
    /// Default constructor.
    /// </summary>
    public GeocodeFunctionality()
    { }

    #region Public Methods

    /// <summary>
    /// When true, the modification set sends MinCandidateScore as MinimumCandidateScore; when
    /// false, it falls back to MinMatchScore or the server default.
    /// </summary>
    public bool ShowAllCandidates
    {
      get
      {
        return NonInitProps.ShowAllCandidates;
      }
      set
      {
        NonInitProps.ShowAllCandidates = value;
      }
    }

    /// <summary>
    /// Like the other two settings, this starts at 0 when no saved state exists, because the nested
    /// object uses plain int auto-properties.
    /// </summary>
    public int MinCandidateScore
    {
      get
      {
        return NonInitProps.MinCandidateScore;
      }
      set
      {
        NonInitProps.MinCandidateScore = value;
      }
    }

    /// <summary>
    /// A negative value keeps MinimumMatchScore out of the modification set; the default 0 is sent
    /// as 0.
    /// </summary>
    public int MinMatchScore
    {
      get
      {
        return NonInitProps.MinMatchScore;
      }
      set
      {
        NonInitProps.MinMatchScore = value;
      }
    }

    /// <summary>
    /// Returns the cached list only if both the list and its expiry are present and the expiry has
    /// not passed; otherwise it asks the proxy and, when caching is enabled, stores the new list,
    /// which is then shared by every later caller.
    /// </summary>
    public List<Field> GetAddressFields()
    {
      // Caching to avoid repeated proxy calls (uses application state if enabled)
      string cacheKey = this.key + "CacheFields";
      string cacheExpireKey = cacheKey + "Expire";
      IApplicationStateSettings appStateSettings = this.Resource as IApplicationStateSettings;
      if (appStateSettings != null && appStateSettings.CacheInApplicationState
        && System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Application != null)
      {
        object cacheItem = System.Web.HttpContext.Current.Application[cacheKey];
        if (cacheItem != null)
        {
          object expireCacheItem = System.Web.HttpContext.Current.Application[cacheExpireKey];
          if (expireCacheItem != null)
          {
            // Assumes the expiry entry was stored as a DateTime by the code below.
            DateTime expire = (DateTime)expireCacheItem;
            if (expire >= DateTime.Now)
            {
              return (List<Field>)cacheItem;
            }
          }
        }
      }

      ArcGISServer.Fields afields = Proxy.GetAddressFields();
      List<Field> fields = Converter.ToGeocodeFields(afields);

      if (appStateSettings != null && appStateSettings.CacheInApplicationState
        && System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Application != null)
      {
        System.Web.HttpContext.Current.Application[cacheKey] = fields;
        // Expiry is counted in hours, so a CacheTimeOut of 2 keeps the list for two hours from
        // now.
        System.Web.HttpContext.Current.Application[cacheExpireKey] = DateTime.Now.AddHours(appStateSettings.CacheTimeOut);
      }

      return fields;
    }

    /// <summary>
    /// Calls the proxy every time, with no caching, and returns an empty dictionary when the
    /// locator reports nothing; a repeated key would make Add throw.
    /// </summary>
    public Dictionary<string, object> GetLocatorProperties()
    {
      var outProps = new Dictionary<string, object>();
      ArcGISServer.PropertySet propSet = this.LocatorProperties;
      if ((propSet != null) && (propSet.PropertyArray != null))
      {
        for (int i = 0; i < propSet.PropertyArray.Length; i++)
        {
          outProps.Add(propSet.PropertyArray[i].Key, propSet.PropertyArray[i].Value);
        }
      }
      return outProps;
    }

    public DataTable FindAddressCandidates(List<AddressValue> address,
      bool includeOIDField, bool includeGeometryField)
    {
      return FindAddressCandidates(address, includeOIDField, includeGeometryField, 
        null);
    }

    /// <summary>
    /// Any exception, including a proxy failure or a resource of the wrong type, is swallowed and
    /// returned as null.
    /// </summary>
    public DataTable FindAddressCandidates(List<AddressValue> address,
      bool includeOIDField, bool includeGeometryField,
      Dictionary<string, object> propMods)
    {
      try
      {      
        ArcGISServer.PropertySet props = new ArcGISServer.PropertySet();
        props.PropertyArray = new ArcGISServer.PropertySetProperty[address.Count];
        int i;
        for (i = 0; i < address.Count; i++)
        {
          ArcGISServer.PropertySetProperty asProp = new ArcGISServer.PropertySetProperty();
          asProp.Key = address[i].FieldID;
          asProp.Value = address[i].Value;
          props.PropertyArray[i] = asProp;
        }

        ArcGISServer.PropertySet propModsSet = this.CreateLocatorModificationSet(propMods);

        ArcGISServer.RecordSet rs = Proxy.FindAddressCandidates(props, propModsSet);

        ArcGISWeb.Display.Graphics.FeatureGraphicsLayer results =
          Converter.ToFeatureGraphicsLayer(rs);

        // The layer is used as a DataTable so it can mark Match_Addr as the header column in its
        // extended properties.
        if (results != null)
        {
          (results as DataTable).ExtendedProperties.Add("ADF Header", "Match_Addr");
        }
 
        return results;
      }
      catch 
      { 
        return null; 
      }
    }

    public Point GeocodeAddress(List<AddressValue> address)
    {
      return GeocodeAddress(address, null);
    }

    /// <summary>
    /// Returns the first PointN value found among the result properties, or null when none exists
    /// or when any step throws.
    /// </summary>
    public Point GeocodeAddress(List<AddressValue> address,
      Dictionary<string, object> propMods)
    {
      try
      {
        ArcGISServer.PropertySet props = new ArcGISServer.PropertySet();
        props.PropertyArray = new ArcGISServer.PropertySetProperty[address.Count];     
        int i;
        for (i = 0; i < address.Count; i++)
        {
          ArcGISServer.PropertySetProperty asProp = new ArcGISServer.PropertySetProperty();
          asProp.Key = address[i].FieldID;
          asProp.Value = address[i].Value;
          props.PropertyArray[i] = asProp;
        }

        ArcGISServer.PropertySet propModsSet = this.CreateLocatorModificationSet(propMods);

        ArcGISServer.PropertySet ps = Proxy.GeocodeAddress(props, propModsSet);

        ArcGISServer.PointN apoint = null;

        // A reply with a null property array throws here, and the catch turns that into null.
        for (i = 0; i < ps.PropertyArray.Length; i++)
        {
          object obj = ps.PropertyArray[i].Value;

          if (obj is ArcGISServer.PointN)
          {
            apoint = obj as ArcGISServer.PointN;
            break;
          }
        }

        if (apoint == null)
        {
          return null;
        }

        return ArcGISServer.Converter.ToAdfPoint(apoint);
      }
      catch
      {
        return null;
      }
    }

    public List<AddressValue> ReverseGeocode(Point location, 
      bool bReturnIntersection)
    {
      return ReverseGeocode(location, bReturnIntersection, null);
    }

    /// <summary>
    /// Unlike the two methods above, this one has no try/catch, so proxy and conversion errors
    /// reach the caller.
    /// </summary>
    public List<AddressValue> ReverseGeocode(Point location, 
      bool bReturnIntersection, Dictionary<string, object> propMods)
    {
      var addressVals = new List<AddressValue>();      
      
      ArcGISServer.PointN apoint = ArcGISServer.Converter.FromAdfPoint(location);
      
      // The locator modification set, including caller overrides, goes to the server as the
      // reverse geocode options.
      ArcGISServer.PropertySet addresses = CreateLocatorModificationSet(propMods);

      ArcGISServer.PropertySet result = Proxy.ReverseGeocode(apoint, 
        bReturnIntersection, addresses);

      foreach (ArcGISServer.PropertySetProperty property in result.PropertyArray)
      {
        // Only string values become address values; points and other non-string properties in the
        // reply are skipped.
        if (property.Value is string)
        {
          addressVals.Add(new AddressValue(property.Key,
            property.Value as string));
        }
      }

      return addressVals;
    }
    
    #endregion

    #region IGISFunctionality Interface
    public string Name
    {
      get
      {
        return name;
      }
      set
      {
        name = value;
      }
    }

    /// <summary>
    /// A reference to the GISResource associated with this function.
    /// </summary>
    [XmlIgnore]
    public IGISResource Resource
    {
      get { return resource; }
      set { resource = value; }
    }

    /// <summary>
    /// True if the initialize method has already been called.
    /// </summary>
    public bool Initialized
    {
      get { return _initialized; }
    }

    /// <summary>
    /// Load the client properties when the GISFunctionality is being initialized.
    /// These properties are serializable (persist), so can be saved at design time, and
    /// loaded at run-time.
    /// </summary>
    public void Initialize() 
    {
      _initialized = true;
    }

    /// <summary>
    /// Load the server state after the GISFunctionality has been initialized, and
    /// the GIS context is set.
    /// </summary>
    public void LoadState()
    {      
    }

    /// <summary>
    /// Properties that require no initialization
    /// </summary>
    [Serializable]
    private class RequiresNoInitProps
    {
      public int MinCandidateScore { get; set; }

      public int MinMatchScore { get; set; }

      public bool ShowAllCandidates { get; set; }

      public RequiresNoInitProps()
      {
      }
    }

    /// <summary>
    /// Stays null until NonInitProps is first read, which SaveState uses to tell whether anything
    /// needs writing.
    /// </summary>
    private RequiresNoInitProps nonInitProps;

    /// <summary>
    /// Properties that require no initialization
    /// </summary>
    private RequiresNoInitProps NonInitProps
    {
      // On the first read it looks for saved state under key; if there is none or the entry has
      // another type, it uses defaults, and the result is kept, so later changes to State are not
      // seen.
      get
      {
        if (nonInitProps == null)
        {
          if (resource != null && resource.DataSource != null && resource.DataSource.State != null)
          {
            object obj = resource.DataSource.State[key];
            if (obj != null)
            {
              nonInitProps = obj as RequiresNoInitProps;
            }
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
    /// Save the server state to the data source's state collection.
    /// </summary>
    public void SaveState()
    {
      // Does nothing when any link of the resource, data source or state chain is missing.
      if (resource == null || resource.DataSource == null || resource.DataSource.State == null)
      {
        return;
      }

      if (nonInitProps != null)
      {
        resource.DataSource.State[key] = nonInitProps;
      }
    }

    /// <summary>
    /// Unload/Release all resources use by this function.
    /// </summary>
    public void Dispose()
    {
      _initialized = false;
    }
    /// <summary>
    /// Tells if this IGISFunctionality supports operation requested
    /// </summary>
    /// <param name="operation">Name of possible operation</param>
    /// <returns>Returns false if IGISFunctionality implementation will not support this operation</returns>
    public bool Supports(string operation)
    {
      // Reports support for any operation name, including null.
      return true;
    }

    /// <summary>
    /// Some functionalities may want to embed a webcontrol to obtain input from the user.
    /// For example: query's where clause textbox, or addressMatching's address fields controls.
    /// This embedded webcontrol will be displayed by the reseource that owns this functionality.
    /// </summary>
    [XmlIgnore]
    public System.Web.UI.WebControls.WebControl WebControl
    {
      get { return _webControl; }
      set { _webControl = value; }
    }

    #endregion

    #region Private-Proxied Properties and Methods

    /// <summary>
    /// Built from the full type name and Name, for example
    /// "ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.GeocodeFunctionality:Geo1"; renaming the
    /// functionality moves it to a new key and leaves saved state behind.
    /// </summary>
    private string key
    {
      get
      {
        string key = this.GetType().ToString() + ":" + Name;
        return key;
      }
    }

    /// <summary>
    /// Throws a NullReferenceException when Resource is not a GeocodeResourceBase, since the cast
    /// then yields null.
    /// </summary>
    private ArcGISServer.GeocodeServerProxy Proxy
    {
      get 
      { 
        return this.GeocodeResource.GeocodeServerProxy; 
      }
    }

    public GeocodeResourceBase GeocodeResource
    {
      get
      {
        return resource as GeocodeResourceBase;
      }
    }

    /// <summary>
    /// Calls the proxy on every read.
    /// </summary>
    private ArcGISServer.PropertySet LocatorProperties
    {
      get
      {
        return Proxy.GetLocatorProperties();
      }
    }

    /// <summary>
    /// Each of the three default entries is added only when the caller's dictionary lacks that key,
    /// and then all caller entries are appended, so a caller value always replaces the default
    /// instead of being sent twice.
    /// </summary>
    private ArcGISServer.PropertySet CreateLocatorModificationSet(
      Dictionary<string, object> propMods)
    {
      var propSetProps = new List<ArcGISServer.PropertySetProperty>();

      ArcGISServer.PropertySetProperty propSetProp = null;

      // Min Match Score
      if ((propMods == null) || !propMods.ContainsKey("MinimumMatchScore"))
      {
        if (this.MinMatchScore >= 0)
        {
          propSetProp = new ArcGISServer.PropertySetProperty();
          propSetProp.Key = "MinimumMatchScore";
          propSetProp.Value = this.MinMatchScore;
          propSetProps.Add(propSetProp);
        }
      }

      // Min Candidate Score
      if ((propMods == null) || !propMods.ContainsKey("MinimumCandidateScore"))
      {
        // Examples: ShowAllCandidates true with MinCandidateScore 10 sends 10; false with
        // MinMatchScore 70 sends 70; false with MinMatchScore -1 asks the server, and a locator
        // value of "60" sends 60.
        int minCandScore = -1;
        if (this.ShowAllCandidates)
        {
          minCandScore = this.MinCandidateScore;
        }
        else if (this.MinMatchScore >= 0)
        {
          minCandScore = this.MinMatchScore;
        }
        else
        {
          // use the service default if necessary
          minCandScore = GetServerDefaultMinMatchScore();
        }

        // Stays -1 when the server gives no usable default, and the entry is then left out.
        if (minCandScore >= 0)
        {
          propSetProp = new ArcGISServer.PropertySetProperty();
          propSetProp.Key = "MinimumCandidateScore";
          propSetProp.Value = minCandScore;
          propSetProps.Add(propSetProp);
        }
      }

      // Output Spatial Reference
      if ((propMods == null) || !propMods.ContainsKey("OutputSpatialReference"))
      {
        // Converted to the server's spatial reference type only when one has been set.
        if (this.OutputSpatialReference != null)
        {
          propSetProp = new ArcGISServer.PropertySetProperty();
          propSetProp.Key = "OutputSpatialReference";
          propSetProp.Value = ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfSpatialReference(
            this.OutputSpatialReference);
          propSetProps.Add(propSetProp);
        }
      }

      if (propMods != null)
      {
        foreach (KeyValuePair<string, object> kvp in propMods)
        {
          propSetProp = new ArcGISServer.PropertySetProperty();
          propSetProp.Key = kvp.Key;
          propSetProp.Value = kvp.Value;
          propSetProps.Add(propSetProp);
        }
      }

      var propSetCustom = new ArcGISServer.PropertySet();
      propSetCustom.PropertyArray = propSetProps.ToArray();
      
      return propSetCustom;
    }

    /// <summary>
    /// Reads the locator properties through the proxy and stops at the first MinimumMatchScore
    /// entry; it returns -1 if that entry is missing or cannot be parsed.
    /// </summary>
    private int GetServerDefaultMinMatchScore()
    {
      ArcGISServer.PropertySet propSet = this.LocatorProperties;
      if ((propSet != null) && (propSet.PropertyArray != null))
      {
        int score;
        foreach (ArcGISServer.PropertySetProperty pair in propSet.PropertyArray)
        {
          if (pair.Key == "MinimumMatchScore")
          {
            // A non-string value turns into null through the as cast, TryParse fails, and the loop
            // breaks to return -1.
            if (int.TryParse(pair.Value as string, out score))
            {
              return score;
            }
            break;
          }
        }
      }

      return -1;
    }
    #endregion

    #region IOutputSpatialReference Members

    /// <summary>
    /// Has no NonSerialized attribute, so it is serialized with the functionality, but it is not
    /// kept in the data source state.
    /// </summary>
    private ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference outputSpatialReference;

    public ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference OutputSpatialReference
    {
      get
      {
        return outputSpatialReference;
      }
      set
      {
        outputSpatialReference = value;
      }
    }

    #endregion
  }
}
