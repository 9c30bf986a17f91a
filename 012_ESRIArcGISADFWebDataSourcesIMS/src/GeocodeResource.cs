namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
  using System;
  using ESRI.ArcGIS.ADF.IMS;
  using ESRI.ArcGIS.ADF.IMS.Carto;
  using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
  using System.Xml.Serialization;

  /// <summary>
  /// IMS - based GeocodeResource
  /// </summary>
  [Serializable]
  public class GeocodeResource : GISResource, IGeocodeResource
  {

      /// <summary>
      ///  Default constructor
      /// </summary>
      public GeocodeResource() {}

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="name">Name of Resource</param>
      /// <param name="dataSource">Parent Data Source</param>
      public GeocodeResource(string name, GISDataSource dataSource)
      {
          this.Name = name;
          this.DataSource = dataSource;
      }

      /// <summary>
      /// MapService
      /// </summary>
      public MapService MapService
      {
          get { return this.InitProps.MapService; }
      }

      /// <summary>
      /// MapView
      /// </summary>
      public MapView MapView
      {
          get { return this.InitProps.MapView; }
      }

      /// <summary>
      /// FeatureLayer
      /// </summary>
      public FeatureLayer FeatureLayer
      {
          get { return this.InitProps.FeatureLayer; }
      }

      /// <summary>
      /// Show all candidates (or just those above a min score)
      /// </summary>
      public bool ShowAllCandidates
      {
          // Reads and writes go to the state-backed props, so a change lasts across requests only
          // after SaveState.
          get { return this.NonInitProps.ShowAllCandidates;  }
          set { this.NonInitProps.ShowAllCandidates = value; }
      }

      /// <summary>
      /// Min score for candidates to be shown, if ShowAllCandidates = false
      /// </summary>
      public int MinCandidateScore
      {
          get { return this.NonInitProps.MinCandidateScore;  }
          set { this.NonInitProps.MinCandidateScore = value; }
      }

      /// <summary>
      /// Min score for a match to be considered a match
      /// </summary>
      public int MinMatchScore
      {
          get { return this.NonInitProps.MinMatchScore;  }
          set { this.NonInitProps.MinMatchScore = value; }
      }

      /// <summary>
      /// Does this GISResoure instance support the type of functionality specified?
      /// </summary>
      /// <param name="functionalityType">Functionality type</param>
      /// <returns>True - functionality supported<br />false - functionality not supported</returns>
      public override bool SupportsFunctionality(Type functionalityType)
      {
          // Only geocoding is offered; every other type reports false.
          if ( functionalityType == typeof(IGeocodeFunctionality) )
              return true;
          return false;
      }

      /// <summary>
      /// Create an instance of a specific type of IGISFunctionality instance
      /// </summary>
      /// <param name="functionalityType">The IGISFunctionality type to create</param>
      /// <param name="functionalityName">The functionality name</param>
      /// <returns>IGISFunctionality item</returns>
      public override IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName)
      {
          IGISFunctionality ws = null;
          // Must agree with SupportsFunctionality; any other type throws ArgumentException rather
          // than returning null.
          if ( functionalityType == typeof(IGeocodeFunctionality) )
              ws = new GeocodeFunctionality(functionalityName, this);
          else
              throw new ArgumentException(ResourceUtility.GetResourceString("DatasourceExceptionFunctionalityType"));
          return ws;
      }

      /// <summary>
      /// Save state of this resource
      /// </summary>
      public override void SaveState()
      {
          // The base state is saved first. Nothing is stored without a data source and its state;
          // otherwise settings are rebuilt on the next request.
          base.SaveState();
          if ( this.DataSource == null )
              return;
          if ( this.DataSource.State == null )
              return;
          // Only props already created are written, so saving never triggers the server load in
          // InitProps.
          if ( this.initProps != null )
              this.DataSource.State[keyInit] = this.initProps;
          if ( this.nonInitProps != null )
              this.DataSource.State[keyNonInit] = this.nonInitProps;
      }

      /// <summary>
      /// Serializable initialization properties for this GISResource implementation
      /// </summary>
      [Serializable]
      private class RequiresInitProps
      {
          /// <summary>
          /// MapService
          /// </summary>
          public MapService MapService { get; set; }

          /// <summary>
          /// MapView
          /// </summary>
          public MapView MapView { get; set; }

          /// <summary>
          /// FeatureLayer
          /// </summary>
          public FeatureLayer FeatureLayer { get; set; }
      }

      /// <summary>
      /// Serializable non-initialization properties for this GISResource implementation
      /// </summary>
      [Serializable]
      private class RequiresNoInitProps
      {
          /// <summary>
          /// Show all candidates (or just those above a min score)
          /// </summary>
          public bool ShowAllCandidates { get; set; }

          /// <summary>
          /// Min score for candidates to be shown, if ShowAllCandidates = false
          /// </summary>
          public int MinCandidateScore { get; set; }

          /// <summary>
          /// Min score for a match to be considered a match
          /// </summary>
          public int MinMatchScore { get; set; }
      }

      /// <summary>
      /// Map service, view and layer; costly to build, so cached and shared between requests.
      /// </summary>
      private RequiresInitProps InitProps
      {
          get
          {
              // Lazy load in order: reuse the field, then the copy cached in the data source
              // state, and only then build a new service, which contacts the server. A cached copy
              // means later requests skip that round trip.
              if (this.initProps == null)
              {
                  if (this.DataSource != null && this.DataSource.State != null)
                  {
                      object o = DataSource.State[keyInit];
                      if (o != null)
                          this.initProps = (RequiresInitProps)o;
                  }
                  if (this.initProps == null)
                  {
                      this.initProps = new RequiresInitProps();
                      try
                      {

                      InitializationParameters initParams = new InitializationParameters();
                          // Loads every data frame so the layer search below can see all layers.
                          initParams.LoadDataFrames = "#ALL#"; 
                          initParams.ReturnRelativeScales = true;

                      this.initProps.MapService = new MapService(this.ServerConnection, initParams, true);
                      this.initProps.MapView = new MapView(this.initProps.MapService);

                      this.initProps.FeatureLayer = null;
                      // The resource definition must hold exactly one '@', as
                      // "layerName@serviceName"; only the text before it names the feature layer,
                      // so "Streets@Roads" looks up "Streets". Any other shape, or a name that is
                      // not a FeatureLayer, leaves FeatureLayer null.
                      string[] split = this.ResourceDefinition.Split('@');
                      if ((split != null) && (split.Length == 2))
                          this.initProps.FeatureLayer = this.initProps.MapView.Layers.FindByName(split[0]) as FeatureLayer;
                      }
                      catch
                      {
                          // A half-built set is not kept, so the next access tries again.
                          this.initProps = null;
                          throw;
                      }
                  }
              }
              return this.initProps;
          }
      }

      /// <summary>
      /// Caller-set score options, kept apart from InitProps so they can be created without
      /// contacting the server.
      /// </summary>
      private RequiresNoInitProps NonInitProps
      {
          get
          {
              if (this.nonInitProps == null)
              {
                  if (this.DataSource != null && this.DataSource.State != null)
                  {
                      object o = DataSource.State[keyNonInit];
                      if (o != null)
                          this.nonInitProps = o as RequiresNoInitProps;
                  }

                  if (this.nonInitProps == null)
                      this.nonInitProps = new RequiresNoInitProps();
              }
              return this.nonInitProps;
          }
      }

      /// <summary>
      /// Prefixing with the resource key keeps several resources in one data source from
      /// overwriting each other's cached state.
      /// </summary>
      private string keyInit
      {
          get { return this.key + "GeocodeResourceInit"; }
      }

      private string keyNonInit
      {
          get { return this.key + "GeocodeResourceNonInit"; }
      }

      private RequiresInitProps initProps = null;
      private RequiresNoInitProps nonInitProps = null;
      
  }
}
