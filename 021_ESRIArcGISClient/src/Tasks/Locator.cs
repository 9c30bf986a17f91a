using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;
using System.Threading.Tasks;
using System.Threading;

namespace ESRI.ArcGIS.Client.Tasks
{
  /// <summary>
  /// Represents a geocoding service accessible in ArcGIS Online.
  /// </summary>
  /// <example>
  /// This example shows how to reverse geocode a location and find a match.
  /// <code>
  /// <![CDATA[   
  ///   Locator locatorTask = new Locator("http://geocode.arcgis.com/arcgis/rest/services/World/GeocodeServer");
  ///   locatorTask.Options = new RequestOptions
  ///   {
  ///     AuthenticationStorage = MyAuthenticationStorage        
  ///   };
  ///   locatorTask.LocationToAddressAsync(mapPoint, 200);         
  /// ]]>   
  /// </code>
  /// </example> 
  public sealed class Locator : TaskBase
  {
    /// <summary>
    /// Constructor for a new ArcGIS Online Geocoding.
    /// </summary> 
    public Locator()
    {
    }

    /// <summary>Initializes a new instance of the <see cref="Locator"/> class. </summary>
    /// <param name="URL">A string containing the URL of an ArcGIS Geocoding Service.</param>
    public Locator(string URL)
      : base(URL)
    {
    }

    #region AddressToLocations
    private List<AddressCandidate> addressToLocationsLastResult;

    /// <summary> Last result of the AddressToLocations operation </summary> 
    public List<AddressCandidate> AddressToLocationsLastResult
    {
      get { return addressToLocationsLastResult; }
      private set
      {
        addressToLocationsLastResult = value;
        OnPropertyChanged("AddressToLocationsLastResult");
      }
    }

    /// <summary>
    /// Sends and retrieves information for Geocode Tasks synchronously.
    /// Returns the address result for the address parameter.
    /// </summary>
    /// <example>
    ///   Find the addresses for "1200 - 1298 N Martin Luther King Jr Dr, Milwaukee, WI"
    /// <code>
    /// <![CDATA[
    /// GeocodeParameters gurlAddress;
    /// gurlAddress.Add("Street", "1200-1298 N Martin Luther King Jr Dr");
    /// gurlAddress.Add("City", "Milwaukee");
    /// gurlAddress.Add("State", "WI");
    /// AddressToLocationsParameters gurlParameters = new AddressToLocationsParameters
    /// {
    ///   Address = gurlAddress,
    ///   OutFields = new List<string> { "*" },
    ///   OutSpatialReference = new SpatialReference(3021)
    /// };
    /// locatorTask.AddressToLocations(gurlParameters);
    /// ]]>  
    /// </code>
    /// </example>
    /// <param name="parameters">ESRI.ArcGIS.Client.Tasks.GeoreferenceQueryParameters contains information for the query</param>
    /// <returns>List of ESRI.ArcGIS.Client.Addresses</returns>
    public List<AddressCandidate> AddressToLocations(AddressToLocationsParameters parameters)
    {
      // Checks run in this order so that a missing URL is reported before any problem with the
      // arguments.
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
      if (parameters == null)
      {
        throw new ArgumentNullException("parameters",
                                        Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      }
      // At least one address field is required; an empty Address collection is rejected before any
      // request is made.
      if (parameters.Address.Count == 0)
      {
        throw new ArgumentException(Properties.Resources.
                                      Generic_RequiredParameterIsNullOrEmpty, 
                                    "AddressToLocationsParameters.Address");
      }
      // The result property is set before it is returned, so property-change listeners see the new
      // list even on the blocking path.
      AddressToLocationsLastResult = deserializeToLocation(Request(Url + "/findAddressCandidates", GetParameters(parameters)));
      return AddressToLocationsLastResult;
    }
    

    /// <summary>
    /// Sends and retrieves information for Geocode Tasks asynchronously.
    /// Returns the address result for the address parameter.
    /// </summary>
    /// <example>
    ///   Find the addresses for "1200 - 1298 N Martin Luther King Jr Dr, Milwaukee, WI"
    /// <code>
    /// <![CDATA[
    /// GeocodeParameters gurlAddress;
    /// gurlAddress.Add("Street", "1200-1298 N Martin Luther King Jr Dr");
    /// gurlAddress.Add("City", "Milwaukee");
    /// gurlAddress.Add("State", "WI");
    /// AddressToLocationsParameters gurlParameters = new AddressToLocationsParameters
    /// {
    ///   Address = gurlAddress,
    ///   OutFields = new List<string> { "*" },
    ///   OutSpatialReference = new SpatialReference(3021)
    /// };
    /// locatorTask.AddressToLocationsAsync(gurlParameters);
    /// ]]>  
    /// </code>
    /// </example>
    /// <param name="parameters">ESRI.ArcGIS.Client.QueryParameters contains information for the query</param>
    /// <param name="userToken">An optional token that will passed into the callback.</param>
    public void AddressToLocationsAsync(AddressToLocationsParameters parameters, object userToken = null)
    {
      // A faulted task only clears the last result and raises no completion event. A successful
      // task with a null result neither updates the last result nor raises the event.
      Action<Task<AddressToLocationsResult>> continuationAction = t =>
      {
        if (t.IsFaulted)
        {
          AddressToLocationsLastResult = null;
        }
        else
        {
          if (t.Result != null)
          {
            AddressToLocationsLastResult = t.Result.Results;
            var b = new AddressToLocationsEventArgs(AddressToLocationsLastResult, userToken);
            OnAddressToLocationsCompleted(b);
          }
        }
      };
      // The event-based form runs the task-based operation and reports back through the
      // continuation, so argument checks in AddressToLocationsTaskAsync apply here as well.
      HandeEventBasedTask<AddressToLocationsResult>(ct => AddressToLocationsTaskAsync(parameters, ct),
          null,
          continuationAction,
          userToken);
    }

    /// <summary>
    /// Asynchronously sends and retrieves information
    /// for Geocode Tasks using the task-based asynchronous pattern provided in Microsoft .NET Framework version 4.0 or higher. 
    /// ES.Tasks.AddressToLocationsResult.Results contains the result(s) after successful completion of this task.
    /// </summary>
    /// <param name="parameters">ESRI.ArcGIS.Client.Tasks.GeoreferenceQueryParameters contains information for the query</param>
    public Task<AddressToLocationsResult> AddressToLocationsTaskAsync(AddressToLocationsParameters parameters)
    {
      return AddressToLocationsTaskAsync(parameters, CancellationToken.None);
    }

    /// <summary>
    /// Asynchronously sends and retrieves information
    /// for Geocode Tasks using the task-based asynchronous pattern provided in Microsoft .NET Framework version 4.0 or higher. 
    /// ES.Tasks.AddressToLocationsResult.Results contains the result(s) after successful completion of this task.
    /// </summary>
    /// <example>
    ///   Find the addresses for "1200 - 1298 N Martin Luther King Jr Dr, Milwaukee, WI"
    /// <code>
    /// <![CDATA[
    /// GeocodeParameters gurlAddress;
    /// gurlAddress.Add("Street", "1200-1298 N Martin Luther King Jr Dr");
    /// gurlAddress.Add("City", "Milwaukee");
    /// gurlAddress.Add("State", "WI");
    /// AddressToLocationsParameters gurlParameters = new AddressToLocationsParameters
    /// {
    ///   Address = gurlAddress,
    ///   OutFields = new List<string> { "*" },
    ///   OutSpatialReference = new SpatialReference(3021)
    /// };
    /// locatorTask.AddressToLocationsTaskAsync(gurlParameters,
    /// new System.Threading.CancellationToken());
    /// ]]>  
    /// </code>
    /// </example>
    /// <param name="parameters">ESRI.ArcGIS.Client.Tasks.GeoreferenceQueryParameters contains information for the query</param>
    /// <param name="cancellationToken">An optional System.Threading.CancellationToken that can be used to cancel the work</param>
    public Task<AddressToLocationsResult> AddressToLocationsTaskAsync(AddressToLocationsParameters parameters, CancellationToken cancellationToken)
    {      
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
      if (parameters == null)
      {
        throw new ArgumentNullException("parameters",
                                        Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      }
      if (parameters.Address.Count == 0)
      {
        throw new ArgumentException(Properties.Resources.
                                      Generic_RequiredParameterIsNullOrEmpty,
                                    "AddressToLocationsParameters.Address");
      }
      // The string callback turns the raw JSON response into the typed result that the returned
      // task completes with.
      return this.HandleTaskAsync(
                      Url + "/findAddressCandidates",
                      GetParameters(parameters),
                      cancellationToken,
                      stringResult => {
                                        List<AddressCandidate> res = deserializeToLocation(stringResult);
                                        return new AddressToLocationsResult(res); 
                                      });
    }

    private Dictionary<string, string> GetParameters(AddressToLocationsParameters parameters)
    {
      // A search distance only means something around a point, so a positive Distance without a
      // Location is rejected before any request is built; zero or negative distance is simply left
      // out.
      if ((parameters.Distance > 0) && (parameters.Location == null))
      {
        throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "AddressToLocationsParameters.Location");
      }

      var jsonParameters = new Dictionary<string, string>();

      // Each address field is sent as its own request parameter under the caller's key, so the
      // keys must be the field names the service expects. Keys are copied as given, and a key that
      // clashes with a parameter added below (such as "outSR" or "location") makes Dictionary.Add
      // throw ArgumentException.
      foreach (var key in parameters.Address)
        jsonParameters.Add(key.Key, key.Value);

      if (parameters.OutSpatialReference != null)
      {
        jsonParameters.Add("outSR", parameters.OutSpatialReference.ToJson());
      } 
      if (parameters.OutFields.Count > 0)
      {
        jsonParameters.Add("outFields", parameters.OutFields.Join());
      }

      if (parameters.SearchExtent != null)
      {
        Geometry.Geometry env = parameters.SearchExtent;
        // With AutoNormalize on, an extent that has a spatial reference is first brought back into
        // the central world range, so a view panned across the date line still yields a usable
        // search area. Without a spatial reference the extent is sent as is.
        if (AutoNormalize)
        {
          env = parameters.SearchExtent != null && parameters.SearchExtent.SpatialReference != null ? 
              Geometry.Geometry.NormalizeCentralMeridian(parameters.SearchExtent) : parameters.SearchExtent;
            if (env is Polygon)
                env = SpatialReference.FixWrap(parameters.SearchExtent, parameters.SearchExtent.SpatialReference.Dateline);
        }
        // The extent is always written out as an envelope, under the key "searchExtent" for this
        // operation.
        jsonParameters.Add("searchExtent", ArcGISJsonWriter.EnvelopeToJson((Envelope)env));
      }


      if (parameters.Location != null)
      {
        // The point is normalized only when AutoNormalize is on and it carries a spatial
        // reference; otherwise its raw coordinates are sent.
        var p = AutoNormalize && parameters.Location.SpatialReference != null ? 
            Geometry.Geometry.NormalizeCentralMeridian(parameters.Location) as MapPoint : parameters.Location;
        jsonParameters.Add("location", ArcGISJsonWriter.PointToJson(p));
      }
      // Distance is written with the invariant culture so that a value such as 1500.5 is sent as
      // "1500.5" and never with a comma decimal separator.
      if ((parameters.Location != null) && (parameters.Distance > 0))
      {
        jsonParameters.Add("distance", parameters.Distance.ToString(CultureInfo.InvariantCulture));
      }           
      return jsonParameters;
    }

    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", 
                     Justification = "Using disposes the object")]
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", 
                     Justification = "Callback is user provided code")]
    private List<AddressCandidate> deserializeToLocation(string result)
    {
      var geocodeResult = new List<AddressCandidate>();
      var serializer = new JavaScriptSerializer();
      
      // The response is read as loosely typed JSON. Anything that is not a JSON object at the root
      // gives an empty list rather than an exception.
      var rootDictionary = serializer.DeserializeObject(result) as IDictionary<string, object>;
      if (rootDictionary != null)
      {
        Geometry.SpatialReference spatialReference = null;

        if (rootDictionary.ContainsKey("spatialReference"))
        {
          var sr = rootDictionary["spatialReference"] as Dictionary<string, object>;
          // A numeric "wkid" takes precedence over a "wkt" string. If neither is usable, candidate
          // points are built with a null spatial reference.
          if (sr.ContainsKey("wkid") && sr["wkid"] is int)
          {
            spatialReference =
              new Geometry.SpatialReference((int) sr["wkid"]);
          }
          else if (sr.ContainsKey("wkt") && sr["wkt"] is string)
          {
            spatialReference =
              new Geometry.SpatialReference((string) sr["wkt"]);
          }
        }

        if (rootDictionary.ContainsKey("candidates"))
        {
          var features = rootDictionary["candidates"] as IEnumerable<object>;
          foreach (var feature in features)
          {
            var tempCandidateDict = feature as IDictionary<string, object>;
            var address = tempCandidateDict["address"] as String;
            // Convert.ToInt32 rounds a fractional score, so a score of 87.5 becomes 88 here, while
            // the batch operation below keeps it as a double.
            var score = Convert.ToInt32(tempCandidateDict["score"]);
            var location = (MapPoint)ArcGISJsonReader.GetGeometry(
              tempCandidateDict["location"] as Dictionary<string, object>,
              GeometryType.Point, spatialReference);
            Dictionary<string, object> attributes = null;
            // Attributes stay null when the response has no "attributes" key, and become an empty
            // dictionary when the key is present but is not an object, so callers can tell the two
            // cases apart.
            if (tempCandidateDict.ContainsKey("attributes"))
            {
              attributes = new Dictionary<string, object>();
              var temp = tempCandidateDict["attributes"] as IDictionary<string, object>;
              if (temp != null)
              {
                foreach (var key in temp.Keys)
                {
                  attributes.Add(key, temp[key]);
                }
              }
            }
            geocodeResult.Add(
              new AddressCandidate(address, location, score, attributes));
          }
        }
      }
      return geocodeResult;
    }

    /// <summary>
    /// Event raised when AddressToLocations task completes
    /// </summary>
    public event EventHandler<AddressToLocationsEventArgs> AddressToLocationsCompleted;

    private void OnAddressToLocationsCompleted(AddressToLocationsEventArgs args)
    {
      if (AddressToLocationsCompleted != null)
      {
        AddressToLocationsCompleted(this, args);
      }
    }
    #endregion

    #region Find
    private LocatorFindResult findLastResult;
    /// <summary> Last result of the Find operation </summary>         
    public LocatorFindResult FindLastResult
    {
      get { return findLastResult; }
      private set
      {
        findLastResult = value;
        OnPropertyChanged("FindLastResult");
      }
    }

    /// <summary>
    /// Sends and retrieves information for find tasks synchronously.
    /// Returns the locator find result.
    /// </summary>    
    /// <param name="parameters">ESRI.ArcGIS.Client.Tasks.LocatorFindParameters contains informations for the task</param>
    /// <example>
    /// <code>
    /// <![CDATA[
    /// Locator locatorTask = new Locator("http://geocode.arcgis.com/arcgis/rest/services/World/GeocodeServer");
    ///   locatorTask.Options = new RequestOptions
    ///   {
    ///     AuthenticationStorage = MyAuthenticationStorage       
    ///   };
    /// try 
    ///LocatorFindParameters parameters = new LocatorFindParameters();
    ///   
    ///LocatorFindResult response = locatorTask.Find(parameters);
    ///Console.WriteLine("Address: " + response.Locations[0].Address);
    ///}
    ///catch (Exception e)
    ///{
    ///  Console.WriteLine(e.Message);
    ///  if (e.InnerException != null)
    ///    Console.WriteLine(e.InnerException.Message);
    ///}
    /// ]]>  
    /// </code>
    /// </example>
    /// <returns>ESRI.ArcGIS.Client.Tasks.LocatorFindResult</returns>
    public LocatorFindResult Find(LocatorFindParameters parameters)
    {
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
      if (parameters == null)
      {
        throw new ArgumentNullException("parameters", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      }
      // Find searches free text, so an empty or null Text is rejected before any request is made.
      if (string.IsNullOrEmpty(parameters.Text))
      {
        throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "LocatorFindParameters.Text");
      }
      FindLastResult = deserializeToLocatorFindResult(Request(Url + "/find", GetParameters(parameters)));
      return FindLastResult;
    }

    /// <summary>
    /// Sends and retrieves information for find tasks asynchronously.
    /// Returns the locator find result.
    /// </summary>    
    /// <param name="parameters">ESRI.ArcGIS.Client.Tasks.LocatorFindParameters contains informations for the task</param>
    /// <param name="userToken">An optional token that will passed into the callback.</param>
    /// <example>
    /// <code>
    /// <![CDATA[
    /// Locator locatorTask = new Locator("http://geocode.arcgis.com/arcgis/rest/services/World/GeocodeServer");
    ///   locatorTask.Options = new RequestOptions
    ///   {
    ///     AuthenticationStorage = MyAuthenticationStorage
    ///   };
    /// locatorTask.FindCompleted+=locatorTask_FindCompleted;
    /// LocatorFindParameters parameters = new LocatorFindParameters();
    ///   
    /// locatorTask.FindAsync(parameters);
    /// 
    /// void locatorTask_FindCompleted(object sender, LocatorFindEventArgs args)
    /// {
    /// // IF no exception is thrown retrieve the LocatorFindResult via args.LocatorFindResult
    /// }
    /// ]]>  
    /// </code>
    /// </example>  
    public void FindAsync(LocatorFindParameters parameters, object userToken = null)
    {
      Action<Task<LocatorTaskFindResult>> continuationAction = t =>
      {
        if (t.IsFaulted)
        {
          FindLastResult = null;
        }
        else
        {
          if (t.Result != null)
          {
            FindLastResult = t.Result.Result;
            var b = new LocatorFindEventArgs(FindLastResult, userToken);
            OnFindCompleted(b);
          }
        }
      };
      HandeEventBasedTask<LocatorTaskFindResult>(ct => FindTaskAsync(parameters, ct),
          null,
          continuationAction,
          userToken);
    }

    /// <summary>
    /// Asynchronously sends and retrieves information
    /// for find tasks using the task-based asynchronous pattern provided in Microsoft .NET Framework version 4.0 or higher. 
    /// ES.Tasks.LocatorTaskFindResult.Result contains the result(s) after successful completion of this task.
    /// Return the locator  find task result.
    /// </summary>   
    /// <param name="parameters">ESRI.ArcGIS.Client.Tasks.LocatorFindParameters contains informations for the task</param>
    public Task<LocatorTaskFindResult> FindTaskAsync(LocatorFindParameters parameters)
    {
        return FindTaskAsync(parameters, CancellationToken.None);
    }

    /// <summary>
    /// Asynchronously sends and retrieves information
    /// for find tasks using the task-based asynchronous pattern provided in Microsoft .NET Framework version 4.0 or higher. 
    /// ES.Tasks.LocatorTaskFindResult.Result contains the result(s) after successful completion of this task.
    /// Return the locator  find task result.
    /// </summary>    
    /// <example>
    /// <code>
    /// <![CDATA[
    /// Locator locatorTask = new Locator("http://geocode.arcgis.com/arcgis/rest/services/World/GeocodeServer");
    ///   locatorTask.Options = new RequestOptions
    ///   {
    ///     AuthenticationStorage = MyAuthenticationStorage
    ///   };
    /// locatorTask.FindCompleted+=locatorTask_FindCompleted;
    /// LocatorFindParameters parameters = new LocatorFindParameters();
    ///   
    /// await locatorTask.FindTaskAsync(parameters, new System.Threading.CancellationToken());
    /// 
    /// ]]>  
    /// </code>
    /// </example>      
    /// <param name="parameters">ESRI.ArcGIS.Client.Tasks.LocatorFindParameters contains informations for the task</param>
    /// <param name="cancellationToken">An optional System.Threading.CancellationToken that can be used to cancel the work</param>
    public Task<LocatorTaskFindResult> FindTaskAsync( LocatorFindParameters parameters, CancellationToken cancellationToken)
    {
      // Unlike the other task-based operations, Find must start on the dispatcher thread, because
      // its result is handed back through a scheduler taken from the current synchronization
      // context.
      TaskBase.VerifyOnDispatcherThread();
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
      if (parameters == null)
      {
        throw new ArgumentNullException("parameters",Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      }
      if (string.IsNullOrEmpty(parameters.Text))
      {
        throw new ArgumentException(Properties.Resources.
                                      Generic_RequiredParameterIsNullOrEmpty, 
                                    "LocatorFindParameters.Text");
      }
      return this.HandleTaskAsync(
                      Url + "/find",
                      GetParameters(parameters),
                      cancellationToken,
                      stringResult => {
                                        LocatorFindResult res = deserializeToLocatorFindResult(stringResult);
                                        // The continuation is scheduled on the caller's
                                        // synchronization context, so the result is delivered on
                                        // the thread that started the call.
                                        return new LocatorTaskFindResult(res); 
                                      },taskScheduler: TaskScheduler.FromCurrentSynchronizationContext());
    }

    private Dictionary<string, string> GetParameters(LocatorFindParameters parameters)
    {
      var jsonParameters = new Dictionary<string, string>();

      // As for address lookups, a positive Distance requires a Location to search around.
      if ((parameters.Distance > 0) && (parameters.Location == null))
      {
        throw new ArgumentException(Properties.Resources.Generic_RequiredParameterIsNullOrEmpty, "LocatorFindParameters.Location");
      }
      
      if (parameters.OutSpatialReference != null)
      {
        jsonParameters.Add("outSR", parameters.OutSpatialReference.ToJson());
      }

      if (parameters.OutFields.Count > 0)
      {
        // OutFields is cast to List<string> to reach Join, so the collection assigned to OutFields
        // must be a List<string> or the cast throws InvalidCastException.
        jsonParameters.Add("outFields", ((List<string>)parameters.OutFields).Join());
      }

      if (parameters.SearchExtent != null)
      {
        Geometry.Geometry env = parameters.SearchExtent;
        if (AutoNormalize)
        {
          env = parameters.SearchExtent != null && parameters.SearchExtent.SpatialReference != null ?
              Geometry.Geometry.NormalizeCentralMeridian(parameters.SearchExtent) : parameters.SearchExtent;
            if (env is Polygon)
                env = SpatialReference.FixWrap(parameters.SearchExtent, parameters.SearchExtent.SpatialReference.Dateline);
        }
        // The same normalized extent is sent here under "bbox" instead of "searchExtent".
        jsonParameters.Add("bbox", ArcGISJsonWriter.EnvelopeToJson((Envelope)env));
      }

      if (!string.IsNullOrEmpty(parameters.Text))
      {
        jsonParameters.Add("text", parameters.Text);
      }
      if (!string.IsNullOrEmpty(parameters.SourceCountry))
      {
        jsonParameters.Add("sourceCountry", parameters.SourceCountry);
      }
      // MaxLocations is sent only when positive; zero leaves the limit to the service.
      if (parameters.MaxLocations > 0)
      {
        jsonParameters.Add("maxLocations", parameters.MaxLocations.ToString(CultureInfo.InvariantCulture));
      }
      if (parameters.Location != null)
      {
        var p = AutoNormalize && parameters.Location.SpatialReference != null ? 
            Geometry.Geometry.NormalizeCentralMeridian(parameters.Location) as MapPoint : parameters.Location;
        jsonParameters.Add("location", ArcGISJsonWriter.PointToJson(p));
      }
      if ((parameters.Location != null) && (parameters.Distance > 0))
      {
        jsonParameters.Add("distance", parameters.Distance.ToString(CultureInfo.InvariantCulture));
      }
      return jsonParameters;
    }

    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", 
                     Justification = "Using disposes the object")]
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", 
                     Justification = "Callback is user provided code")]
    private LocatorFindResult deserializeToLocatorFindResult(string result)
    {
      // Locations starts as an empty list, so callers get an empty list rather than null when the
      // response has no "locations".
      var locatorResult = new LocatorFindResult();
      locatorResult.Locations = new List<Location>();
      
      var serializer = new JavaScriptSerializer();
      var rootDictionary = serializer.DeserializeObject(result) as IDictionary<string, object>;

      if (rootDictionary != null)
      {
        Geometry.SpatialReference spatialReference = null;
        if (rootDictionary.ContainsKey("spatialReference"))
        {
          spatialReference =
            ArcGISJsonReader.GetJsonSpatialReference(
              rootDictionary["spatialReference"] as IDictionary<string, object>);
        }

        if (rootDictionary.ContainsKey("locations"))
        {
          var features = rootDictionary["locations"] as IList<object>;
          foreach (var feature in features)
          {
            var tempLocationDict = feature as IDictionary<string, object>;
            locatorResult.Locations.Add(Location.FromJson(tempLocationDict, spatialReference));
          }
        }
      }
      return locatorResult;
    }

    /// <summary>
    /// Event raised when Find task completes
    /// </summary>
    public event EventHandler<LocatorFindEventArgs> FindCompleted;

    private void OnFindCompleted(LocatorFindEventArgs args)
    {
      if (FindCompleted != null)
      {
        FindCompleted(this, args);
      }
    }
    #endregion

    #region LocationToAddresses
    private Address locationToAddressLastResult;
    /// <summary> Last result of the LocationToAddress operation</summary>         
    public Address LocationToAddressLastResult
    {
      get { return locationToAddressLastResult; }
      private set
      {
        locationToAddressLastResult = value;
        OnPropertyChanged("LocationToAddressLastResult");
      }
    }

    /// <summary>
    /// Sends and retrieves information for LocateToAddress Tasks synchronously.
    /// Returns a reversegeocode task.
    /// </summary>    
    /// <param name="location">MapPoint to reverse geocode</param>
    /// <param name="distance">Determines the radius that locations to be 
    ///     reverse geocoded should be within from the original location 
    ///     presented in Meters</param>
    /// <example>
    /// <code>
    /// <![CDATA[
    /// Locator  locatorTask = new Locator("http://geocode.arcgis.com/arcgis/rest/services/World/GeocodeServer");
    ///   locatorTask.Options = new RequestOptions
    ///   {
    ///     AuthenticationStorage = MyAuthenticationStorage
    ///   };
    /// try
    /// {
    /// var location = new MapPoint(mapPoint.X,mapPoint.Y, 
    ///                          new SpatialReference(102100));
    ///  var result = locatorTask.LocationToAddress(location,3000);
    ///  IDictionary<string, object> attrs = result.Attributes;
    ///}
    ///catch (Exception e)
    ///{
    ///  Console.WriteLine(e.Message);
    ///  if (e.InnerException != null)
    ///    Console.WriteLine(e.InnerException.Message);
    ///}
    /// ]]>  
    /// </code>
    /// </example>
    /// <returns>ESRI.ArcGIS.Client.Tasks.Address</returns>
    public Address LocationToAddress(MapPoint location, double distance)
    {
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
      if (location == null)
      {
        throw new ArgumentNullException("location", Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      }
      locationToAddressLastResult = deserializeToAddress(Request(Url + "/reverseGeocode", GetParameters(location, distance)));
      return locationToAddressLastResult;
    }
    /// <summary>
    /// Sends and retrieves information for LocateToAddress Tasks asynchronously.
    /// Returns a reversegeocode task.
    /// </summary>    
    /// <param name="location">MapPoint to reverse geocode</param>
    /// <param name="distance">Determines the radius that locations to be 
    ///     reverse geocoded should be within from the original location 
    ///     presented in Meters</param>
    /// <param name="userToken">An optional token that will passed into the callback.</param>
    /// <example>
    /// <code>
    /// <![CDATA[
    /// Locator  locatorTask = new Locator("http://geocode.arcgis.com/arcgis/rest/services/World/GeocodeServer");
    ///   locatorTask.Options = new RequestOptions
    ///   {
    ///     AuthenticationStorage = MyAuthenticationStorage     
    ///   };
    /// locatorTask.LocationToAddressCompleted += 
    ///                        locatorTask_LocationToAddressCompleted;
    ///   
    ///var location = new MapPoint(mapPoint.X,mapPoint.Y, 
    ///                          new SpatialReference(102100));
    ///locatorTask.LocationToAddressAsync(location, 3000); 
    ///
    ///void locatorTask_LocationToAddressCompleted(object sender,
    ///                               LocatorEventArgs args)
    ///{
    ///  // IF no exception is thrown retrieve the Address via args.Address
    ///  IDictionary<string, object> attrs = args.Address.Attributes;
    ///}
    /// ]]>  
    /// </code>
    /// </example>  
    public void LocationToAddressAsync(MapPoint location, double distance, object userToken = null)
    {
      Action<Task<LocationToAddressResult>> continuationAction = t =>
      {
        if (t.IsFaulted)
        {
          LocationToAddressLastResult = null;
        }
        else
        {
          if (t.Result != null)
          {
            LocationToAddressLastResult = t.Result.Address;
            var b = new AddressEventArgs(LocationToAddressLastResult, userToken);
            OnLocationToAddressCompleted(b);
          }
        }
      };
      HandeEventBasedTask<LocationToAddressResult>(ct => LocationToAddressTaskAsync(location, distance, ct),
          null,
          continuationAction,
          userToken);
    }

    /// <summary>
    /// Asynchronously sends and retrieves information
    /// for LocateToAddress Task using the task-based asynchronous pattern provided in Microsoft .NET Framework version 4.0 or higher. 
    /// ES.Tasks.LocationToAddressResult.Address contains the result(s) after successful completion of this task.
    ///  Returns a reversegeocode task.
    /// </summary>   
    /// <param name="location">MapPoint to reverse geocode </param>
    /// <param name="distance">Determines the radius that locations to be 
    ///     reverse geocoded should be within from the original location 
    ///     presented in Meters</param>
    public Task<LocationToAddressResult> LocationToAddressTaskAsync(MapPoint location, double distance)
    {
        return LocationToAddressTaskAsync(location, distance, CancellationToken.None);
    }

    /// <summary>
    /// Asynchronously sends and retrieves information
    /// for LocateToAddress Task using the task-based asynchronous pattern provided in Microsoft .NET Framework version 4.0 or higher. 
    /// ES.Tasks.LocationToAddressResult.Address contains the result(s) after successful completion of this task.
    ///  Returns a reversegeocode task.
    /// </summary>    
    /// <example>
    /// <code>
    /// <![CDATA[
    /// Locator  locatorTask = new Locator("http://geocode.arcgis.com/arcgis/rest/services/World/GeocodeServer");
    ///   locatorTask.Options = new RequestOptions
    ///   {
    ///     AuthenticationStorage = MyAuthenticationStorage
    ///   };
    /// locatorTask.LocationToAddressTaskAsync += 
    ///                        locatorTask_LocationToAddressCompleted;
    ///   
    ///var location = new MapPoint(mapPoint.X,mapPoint.Y, 
    ///                          new SpatialReference(102100));
    ///await locatorTask.LocationToAddressTaskAsync(location, 3000, new System.Threading.CancellationToken());
    /// 
    /// ]]>  
    /// </code>
    /// </example>      
    /// <param name="location">MapPoint to reverse geocode </param>
    /// <param name="distance">Determines the radius that locations to be 
    ///     reverse geocoded should be within from the original location 
    ///     presented in Meters</param>
    /// <param name="cancellationToken">An optional System.Threading.CancellationToken that can be used to cancel the work</param>
    public Task<LocationToAddressResult> LocationToAddressTaskAsync(MapPoint location, double distance, CancellationToken cancellationToken)
    {
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
      if (location == null)
      {
        throw new ArgumentNullException("location",
                                        Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      }
      return this.HandleTaskAsync(
                      Url + "/reverseGeocode",
                      GetParameters(location, distance),
                      cancellationToken,
                      stringResult => {
                                        Address res = deserializeToAddress(stringResult);
                                        return new LocationToAddressResult(res); 
                                      });
    }

    private Dictionary<string, string> GetParameters(MapPoint location, double distance)
    {
      var jsonParameters = new Dictionary<string, string>();

      // A point without a spatial reference is sent as plain "x,y" text, for example "12.5,41.9",
      // and no outSR is requested. A point with a spatial reference is sent as JSON and also asks
      // for results in that same reference.
      if (location.SpatialReference == null)
      {
        jsonParameters.Add("location", string.Format(CultureInfo.InvariantCulture, "{0},{1}", location.X, location.Y));
      }
      else
      {
        if (AutoNormalize)
        {
          location = location != null && location.SpatialReference != null ? 
              Geometry.Geometry.NormalizeCentralMeridian(location) as MapPoint : location;
        }
        jsonParameters.Add("location", ArcGISJsonWriter.PointToJson(location));
        jsonParameters.Add("outSR", location.SpatialReference.ToJson());
      }

      // Any nonzero distance is sent, including a negative one; zero leaves the search radius to
      // the service.
      if (distance != 0)
      {
        jsonParameters.Add("distance", distance.ToString(CultureInfo.InvariantCulture));
      }
      return jsonParameters;
    }

    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", 
                     Justification = "Callback is user provided code")]
    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", 
                     Justification = "Using disposes the object")]
    private Address deserializeToAddress(string response)
    {
      // Null is returned only when the response is not a JSON object. Otherwise an Address is
      // built even if "address" or "location" is missing, with a null value in its place.
      Address address = null;
      var serializer = new JavaScriptSerializer();
      var rootDictionary = serializer.DeserializeObject(response) as IDictionary<string, object>;

      if (rootDictionary != null)
      {
        MapPoint location = null;
        Dictionary<string, object> attributes = null;
        if (rootDictionary.ContainsKey
          ("address"))
        {
          var temp = rootDictionary["address"] as IDictionary<string, object>;
          if (temp != null)
          {
            attributes = new Dictionary<string, object>();
            foreach (var key in temp.Keys)
            {
              attributes.Add(key, temp[key]);
            }
          }
        }
        if (rootDictionary.ContainsKey("location"))
        {
          // The point is read without a spatial reference, so the returned location has no spatial
          // reference attached.
          location =
            ArcGISJsonReader.GetGeometry(
              rootDictionary["location"] as Dictionary<string, object>,
              GeometryType.Point, null) as MapPoint;
        }
        address = new Address(location, attributes);
      }
      return address;
    }

    /// <summary>
    /// Event raised when LocationToAddress task completes
    /// </summary>
    public event EventHandler<AddressEventArgs> LocationToAddressCompleted;

    private void OnLocationToAddressCompleted(AddressEventArgs address)
    {
      if (LocationToAddressCompleted != null)
      {
        LocationToAddressCompleted(this, address);
      }
    }
    #endregion

    #region FindAddresses
    /// <summary>
    /// Sends and retrieves information for FindAddresses tasks synchronously.
    /// Geocodes multiple addresses at the same time. Returns the address results for the given address parameters.
    /// </summary>
    /// <param name="Addresses">A collection of the address attributes to geocode. </param>
    /// <param name="OutSpatialReference">A Spatial Reference that will be used for the returning results, can be null to use same spatial reference as the Locator.</param>
    /// <returns></returns>
    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope",
                  Justification = "Using disposes the object")]
    public AddressesToLocationsResult FindAddresses(IList<IDictionary<string, string>> Addresses, Geometry.SpatialReference OutSpatialReference)
    {
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
      // A null list and an empty list are both reported as ArgumentNullException.
      if (Addresses == null || Addresses.Count == 0)
      {
        throw new ArgumentNullException("Addresses",
                                        Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      }
      string result = Request(Url + "/geocodeAddresses", GetAddressesToLocationsParameters(Addresses, OutSpatialReference));
      return deserializeAddressesToLocations(result);
    }

    /// <summary>
    /// Sends and retrieves information for FindAddresses tasks asynchronously.
    /// Geocodes multiple addresses at the same time. Returns the address results for the given address parameters.
    /// </summary>
    /// <param name="Addresses">An array of the address attributes to geocode. </param>
    /// <param name="OutSpatialReference">A Spatial Reference that will be used for the returning results, can be null to use same spatial reference as the Locator.</param>
    /// <param name="UserToken">An optional token that will passed into the AddressesToLocationsCompleted callback</param>
    public void AddressesToLocationsAsync(IList<IDictionary<string, string>> Addresses,
                                 Geometry.SpatialReference OutSpatialReference, object UserToken = null)
    {
      Action<Task<AddressesToLocationsTaskResult>> continuationAction = t =>
      {
        if (t.IsFaulted)
        {
          LocationToAddressLastResult = null;
        }
        else
        {
          if (t.Result != null)
          {
            AddressesToLocationsResult variableResults = t.Result.Result;
            AddressesToLocationsEventArgs args = new AddressesToLocationsEventArgs()
            {
              Result = variableResults,
              UserState = UserToken
            };
            if (AddressesToLocationsCompleted != null)
            {
              AddressesToLocationsCompleted(this, args);
            }
          }
        }
      };
      HandeEventBasedTask<AddressesToLocationsTaskResult>(ct => AddressesToLocationsTaskAsync(Addresses, OutSpatialReference, ct),
          null,
          continuationAction,
          UserToken);
    }

    /// <summary>
    /// Sends and retrieves information for FindAddresses tasks asynchronously.
    /// Geocodes multiple addresses at the same time. Returns the address results for the given address parameters.
    /// <code>
    /// <![CDATA[ 
    /// var address = new Dictionary<string, string>
    ///   {
    ///     { "Street", "1200-1298 N Martin Luther King Jr Dr" },
    ///     { "City", "Milwaukee" },
    ///     { "State", "WI" }
    ///   };
    /// await locator.AddressesToLocationsTaskAsync(new List<IDictionary<string, string>>{address}, new SpatialReference(3021), new System.Threading.CancellationToken());
    /// ]]> 
    /// </code>
    /// </summary>
    /// <param name="Addresses">An array of AttributeElements that contain a simple array of string attributes. </param>
    /// <param name="OutSpatialReference">A Spatial Reference that will be used for the returning results, can be null to use same spatial reference as the Locator.</param>
    public Task<AddressesToLocationsTaskResult> AddressesToLocationsTaskAsync(IList<IDictionary<string, string>> Addresses, Geometry.SpatialReference OutSpatialReference)
    {
      return AddressesToLocationsTaskAsync(Addresses, OutSpatialReference, CancellationToken.None);
    }

    /// <summary>
    /// Sends and retrieves information for FindAddresses tasks asynchronously.
    /// Geocodes multiple addresses at the same time. Returns the address results for the given address parameters.
    /// <code>
    /// <![CDATA[ 
    /// var address = new Dictionary<string, string>
    ///   {
    ///     { "Street", "1200-1298 N Martin Luther King Jr Dr" },
    ///     { "City", "Milwaukee" },
    ///     { "State", "WI" }
    ///   };
    /// await locator.AddressesToLocationsTaskAsync(new List<IDictionary<string, string>>{address}, new SpatialReference(3021), new System.Threading.CancellationToken());
    /// ]]> 
    /// </code>
    /// </summary>
    /// <param name="Addresses">An array of AttributeElements that contain a simple array of string attributes. </param>
    /// <param name="OutSpatialReference">A Spatial Reference that will be used for the returning results, can be null to use same spatial reference as the Locator.</param>
    /// <param name="cancellationToken">An optional System.Threading.CancellationToken that can be used to cancel the work</param>
    public Task<AddressesToLocationsTaskResult> AddressesToLocationsTaskAsync(IList<IDictionary<string, string>> Addresses, Geometry.SpatialReference OutSpatialReference, CancellationToken cancellationToken)
    {
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
      if (Addresses == null || Addresses.Count == 0)
      {
        throw new ArgumentNullException("Addresses",
                                        Properties.Resources.Generic_RequiredParameterIsNullOrEmpty);
      }
      return this.HandleTaskAsync(
                      Url + "/geocodeAddresses",GetAddressesToLocationsParameters(Addresses, OutSpatialReference),
                      cancellationToken,
                      stringResult => {
                       AddressesToLocationsResult res = deserializeAddressesToLocations(stringResult);
                       return new AddressesToLocationsTaskResult(res); 
                      });
    }

    private Dictionary<string, string> GetAddressesToLocationsParameters(IList<IDictionary<string, string>> Addresses, Geometry.SpatialReference OutSR)
    {
      var parameters = new Dictionary<string, string>();
      
      // This builds {"records":[{"attributes":{...}}, ...]}, with one record for each address
      // dictionary in list order, and sends it as a single "addresses" parameter.
      var sw = new JsonWriter(new StringWriter());
      sw.StartObject();
      sw.StartProperty("records");
      sw.StartArray();
      foreach (var key in Addresses)
      {
        sw.StartObject();
        sw.StartProperty("attributes");
        sw.StartObject();
        foreach (var key1 in key.Keys)
        {
          sw.WriteProperty(key1,key[key1]);
        }
        sw.EndObject();
        sw.EndObject();
      }
      sw.EndArray();
      sw.EndObject();
      parameters.Add("addresses", sw.ToString());
      // Without OutSR the service's own spatial reference applies to the results.
      if (OutSR != null)
        parameters.Add("outSR", OutSR.ToJson());
      return parameters;
    }

    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", 
                     Justification = "Using disposes the object")]
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", 
                     Justification = "Callback is user provided code")]
    private AddressesToLocationsResult deserializeAddressesToLocations(string json)
    {
      var serializer = new JavaScriptSerializer();
      AddressesToLocationsResult res = new AddressesToLocationsResult();
      
      var rootDictionary = serializer.DeserializeObject(json) as IDictionary<string, object>;

      if (rootDictionary != null)
      {
        Geometry.SpatialReference spatialReference = null;
        if (rootDictionary.ContainsKey("spatialReference"))
        {
          spatialReference = ArcGISJsonReader.GetJsonSpatialReference(
                                                rootDictionary["spatialReference"]);          
        }

        if (rootDictionary.ContainsKey("locations"))
        {
          var locations = rootDictionary["locations"] as IList<object>;
          if (locations != null)
          {
            foreach (var location in locations)
            {
              var tempLocationDict = location as IDictionary<string, object>;

              // AddressCandidates stays null when the response has no locations at all, and
              // becomes a list only once the first location is seen.
              if (res.AddressCandidates == null)
                res.AddressCandidates = new List<AddressCandidate>();

              // Each candidate starts with an empty address, no point, score 0 and no attributes,
              // so missing keys leave these defaults in place.
              var tempAddress = new AddressCandidate("", null, 0, null);
              if (tempLocationDict.ContainsKey("address"))
              {
                tempAddress.Address = (String)(tempLocationDict["address"]);
              }
              if (tempLocationDict.ContainsKey("location"))
              {
                var loc = tempLocationDict["location"] as Dictionary<string, object>;
                if (loc != null && loc.ContainsKey("x") && loc.ContainsKey("y"))
                {
                  // Coordinates are parsed from their string form, which needs both "x" and "y".
                  // Without them the candidate keeps a null location.
                  tempAddress.Location = new MapPoint(double.Parse(loc["x"].ToString()), double.Parse(loc["y"].ToString()), spatialReference);
                }
              }
              if (tempLocationDict.ContainsKey("score"))
              {
                // The score is parsed with the invariant culture and kept as a double, for example
                // "92.35" becomes 92.35.
                tempAddress.Score = Convert.ToDouble(tempLocationDict["score"], CultureInfo.InvariantCulture);
              }
              if (tempLocationDict.ContainsKey("attributes"))
              {
                tempAddress.Attributes = tempLocationDict["attributes"] as Dictionary<string, object>;
              }
              res.AddressCandidates.Add(tempAddress);
            }
          }
        }
      }
      return res;
    }

    /// <summary>
    /// Event raised when AddressesToLocations task completes
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2215:Dispose methods should call base class dispose", Justification="EventHandler IS a delegate")]
    public event EventHandler<AddressesToLocationsEventArgs> AddressesToLocationsCompleted;
    #endregion

    /// <summary>
    /// Asynchronously sends and retrieves the service information
    /// for a GeocodeService.   Value includes singleLineAddressField. 
    /// Example: http://geocode.arcgis.com/arcgis/rest/services/Locators/TA_Address_NA/GeocodeServer/
    /// </summary> 
    public Task<LocatorServiceInfo> GetServiceInfoTaskAsync()
    {
      return GetServiceInfoTaskAsync(CancellationToken.None);
    }

    /// <summary>
    /// Sends and retrieves the service information
    /// for a GeocodeService.   Value includes singleLineAddressField. 
    /// Example: http://geocode.arcgis.com/arcgis/rest/services/Locators/TA_Address_NA/GeocodeServer/            
    /// </summary> 
    ///<param name="cancellationToken">An optional System.Threading.CancellationToken that can be used to cancel the work</param>
    public Task<LocatorServiceInfo> GetServiceInfoTaskAsync(CancellationToken cancellationToken)
    {
      if (string.IsNullOrEmpty(Url))
        throw new InvalidOperationException(Properties.Resources.Generic_UrlNotSet);
      // The service description is fetched from the base URL itself with no extra parameters.
      return this.HandleTaskAsync(
                Url,
                null,
                cancellationToken,
                stringResult => LocatorServiceInfo.FromJson(stringResult));
    }
  }
}
