using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Location
{
    /// <summary>
    /// Used to show a user&apos;s location on the map
    /// </summary>
    /// <seealso cref="LocationDisplay.IsEnabled"/>
  public sealed class LocationDisplay : DependencyObject, INotifyPropertyChanged
  {
    #region Private Fields

    /// <summary>
    /// Null until a core display is attached. Setters push values only when it is set, and the
    /// CoreLocationDisplay setter copies every cached value over.
    /// </summary>
    private RuntimeCoreNet.CoreLocationDisplay m_CoreLocationDisplay;
    private SpatialReference m_MapSR;
    /// <summary>
    /// Guards CurrentLocation and m_lastCourse. Provider updates and UpdateLocation can run on
    /// different threads, which is why OnPropertyChanged checks dispatcher access.
    /// </summary>
    private object m_updateLock = new object();
    private LocationInfo m_CurrentLocation;

    // defaults
    private MarkerSymbol m_DefaultSymbol;
    private MarkerSymbol m_CourseSymbol;
    private AutoPanMode m_AutoPanMode = AutoPanMode.Off;
    private ILocationProvider m_LocationProvider;
    private WeakEventListener<LocationDisplay, object, LocationInfo> m_locationChangedListener;

    // copy values over to core when available
    private bool m_IsEnabled = false;

    // How big the NAVIGATION pin will be relative to normal pins.
    private double m_factor = 0.125;

    // cache the last heading for when the heading is invalid
    private double m_lastCourse = 0;

    private bool m_IsPingAnimationEnabled = true;

    #endregion // Private Fields

    public LocationDisplay()
    {
      // The field already holds Off, so the setter's equality check makes this assignment raise no
      // notification.
      AutoPanMode = Esri.ArcGISRuntime.Location.AutoPanMode.Off;

      // Both embedded markers are made square, 27 by 27.
      int size = 27;

      // Either symbol is null when its resource is not embedded. Clone and the core setters pass
      // null through.
      m_DefaultSymbol = GetEmbeddedMarker("LocationDisplay.scale-200.png", size);
      m_CourseSymbol = GetEmbeddedMarker("LocationDisplayCourse.scale-200.png", size);

      // Set last so the provider is subscribed. IsEnabled is still false, so it is not started
      // here.
      LocationProvider = new SystemLocationProvider();
    }

    /// <summary>
    /// The stream is disposed once SetSource returns. Returns null if the resource is absent.
    /// </summary>
    private static MarkerSymbol GetEmbeddedMarker(string name, double size)
    {
      using (var stream = GetResourceAsset(name))
      {
        if (stream != null)
        {
          var symbol = new Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol() { Width = size, Height = size };
          symbol.SetSource(stream);
          return symbol;
        }
      }
      return null;
    }

    private static System.IO.Stream GetResourceAsset(string name)
    {
      var ns = typeof(LocationDisplay).GetTypeInfo().Assembly;
      // Manifest names carry the root namespace prefix, e.g.
      // "Esri.ArcGISRuntime.LocationDisplay.scale-200.png".
      string resourceName = "Esri.ArcGISRuntime." + name;

      var stream = ns.GetManifestResourceStream(resourceName);
      return stream;
    }

    internal SpatialReference MapSpatialReference
    {
      get { return m_MapSR; }
      set
      {
        m_MapSR = value;
        // UpdateLocation draws nothing while the map spatial reference is null, so a new one is
        // applied at once.
        if (IsEnabled)
        {
          UpdateLocation();
        }
      }
    }

    /// <summary>
    /// Used to scale the size by changing the height of the Di
    /// </summary>
    public double NavigationPointHeightFactor
    {
      get { return m_factor; }
      set
      {
        // Cached so a core display attached later receives it. The core takes a float.
        m_factor = value;

        if (m_CoreLocationDisplay != null)
        {
          m_CoreLocationDisplay.NavigationPointHeightFactor = (float)value;
        }
      }
    }

    internal RuntimeCoreNet.CoreLocationDisplay CoreLocationDisplay
    {
      get { return m_CoreLocationDisplay; }
      set
      {
        // The outgoing core display is disabled so it stops showing the location after being
        // replaced.
        if (m_CoreLocationDisplay != null)
        {
          m_CoreLocationDisplay.IsEnabled = false;
        }

        m_CoreLocationDisplay = value;
        if (value != null)
        {
          // Markers, mode, ping and height factor are all set before UpdateLocation, so the first
          // drawn location already uses them.
          value.SetDefaultMarker(Symbol.GetCoreSymbol(Clone(m_DefaultSymbol)));
          value.SetCourseMarker(Symbol.GetCoreSymbol(Clone(m_CourseSymbol)));
          value.SetMode((int)this.AutoPanMode);
          value.IsEnabled = IsEnabled;
          value.ShowsPing = IsPingAnimationEnabled;
          value.NavigationPointHeightFactor = (float)this.NavigationPointHeightFactor;
          // Pushes the cached location now instead of waiting for the next LocationChanged.
          if (IsEnabled)
            UpdateLocation();
        }
      }
    }

    /// <summary>
    /// Creates a clone of the symbol, since we need to be able to access it after the SetCoreSymbol call, but can't share symbols.
    /// This preserved shared symbols for the call to `this.DefaultSymbol`
    /// </summary>
    /// <param name="symbol"></param>
    /// <returns></returns>
    private MarkerSymbol Clone(MarkerSymbol symbol)
    {
      if (symbol == null)
        return null;

      // A JSON round trip yields an independent instance. The result is null if the parsed symbol
      // is not a MarkerSymbol.
      string json = symbol.ToJson();
      var x = Symbol.FromJson(json);
      return x as MarkerSymbol;
    }

    /// <summary>
    /// is current (most recent) <see cref="LocationInfo"/> from the <see cref="LocationDisplay.LocationProvider"/> 
    /// </summary>
    /// <remarks>
    /// This value will be null until the <see cref="LocationDisplay.LocationProvider"/> is started and <see cref="LocationChanged"/> event is triggered
    /// </remarks>
    /// <seealso cref="LocationInfo"/>
    /// <seealso cref="LocationDisplay.LocationProvider"/>
    /// <seealso cref="LocationDisplay.LocationChanged"/>
    public LocationInfo CurrentLocation
    {
      get { return m_CurrentLocation; }
      private set
      {
        if (m_CurrentLocation != value)
        {
          m_CurrentLocation = value;
          OnPropertyChanged(nameof(CurrentLocation));
        }
      }
    }

    /// <summary>
    /// Symbol used when the device has no heading
    /// </summary>
    public MarkerSymbol DefaultSymbol
    {
      get { return m_DefaultSymbol; }
      set
      {
        m_DefaultSymbol = value;
        if (m_CoreLocationDisplay != null)
        {
          m_CoreLocationDisplay.SetDefaultMarker(Symbol.GetCoreSymbol(value));
        }
      }
    }

    /// <summary>
    /// Symbol used when the device has a heading
    /// </summary>
    public MarkerSymbol CourseSymbol
    {
      get { return m_CourseSymbol; }
      set
      {
        m_CourseSymbol = value;
        if (m_CoreLocationDisplay != null)
        {
          m_CoreLocationDisplay.SetCourseMarker(Symbol.GetCoreSymbol(value));
        }
      }
    }

    /// <summary>
    /// Method used to pan the map as the location changes <see cref="AutoPanMode"/>
    /// </summary>
    public AutoPanMode AutoPanMode
    {
      get { return m_AutoPanMode; }
      set
      {
        if (m_AutoPanMode != value)
        {
          m_AutoPanMode = value;
          if (CoreLocationDisplay != null)
          {
            CoreLocationDisplay.SetMode((int)value);
          }

          // Entering Navigation while the device reports no course resets the cached course to 0
          // instead of keeping an earlier one.
          if (value == Location.AutoPanMode.Navigation && CurrentLocation != null && double.IsNaN(CurrentLocation.Course))
          {
            m_lastCourse = 0;
          }

          if (IsEnabled)
          {
            UpdateLocation();
          }

          OnPropertyChanged(nameof(AutoPanMode));
        }
      }
    }

    /// <summary>
    /// Source used to retrive <see cref="LocationInfo"/>.  Use built in <see cref="SystemLocationProvider"/> or create a custom implementation <see cref="ILocationProvider"/> that works best for your application.
    /// </summary>
    public ILocationProvider LocationProvider
    {
      get { return m_LocationProvider; }
      set
      {
        // Null is rejected because IsEnabled calls StartAsync on the provider without a null
        // check.
        if (value == null)
          throw new ArgumentNullException();

        // remove old LocationChanged event handler
        if (m_LocationProvider != null)
        {
          // Detach runs OnDetachAction, which unsubscribes from m_LocationProvider. This must
          // happen before the field is replaced.
          if (m_locationChangedListener != null)
          {
            m_locationChangedListener.Detach();
            m_locationChangedListener = null;
          }

          if (IsEnabled)
          {
            // The old provider is only stopped if it was started. Faults of the stop are observed
            // and ignored.
            m_LocationProvider.StopAsync().ContinueWith(t =>
            {
              if (t.IsFaulted)
              {
              }
            });
          }
        }

        // clear the current location
        lock (m_updateLock)
        {
          // Cleared so a location from the old provider is not shown. m_lastCourse is reset below
          // for the same reason.
          CurrentLocation = null;
        }

        m_LocationProvider = value;
        m_lastCourse = 0;

        // add the new LocationChanged event handler
        m_locationChangedListener = new WeakEventListener<LocationDisplay, object, LocationInfo>(this)
        {
          OnEventAction = (instance, source, args) => instance.LocationProvider_LocationChanged(source, args),
        };
        m_LocationProvider.LocationChanged += m_locationChangedListener.OnEvent;
        // Reads instance.m_LocationProvider when detach runs, so it always unsubscribes from the
        // provider current at that moment.
        m_locationChangedListener.OnDetachAction = (instance, listener) => { if (instance != null) { instance.m_LocationProvider.LocationChanged -= listener.OnEvent; } };

        if (IsEnabled)
        {
          // Requires a SynchronizationContext, since FromCurrentSynchronizationContext throws
          // without one. Comparing value means a failure from a provider already swapped out does
          // not disable the display.
          m_LocationProvider.StartAsync().ContinueWith(t =>
          {
            if (t.IsFaulted && value == this.LocationProvider)
              this.IsEnabled = false;
          }, TaskScheduler.FromCurrentSynchronizationContext());
        }
      }
    }

    /// <summary>
    /// Used to turn on or off polling for <see cref="CurrentLocation"/> from the <see cref="LocationProvider"/>
    /// </summary>
    /// <remarks>Applications should set this to false when the location display is not in use.</remarks>
    /// <seealso cref="LocationDisplay.CurrentLocation"/>
    /// <seealso cref="LocationDisplay.LocationProvider"/>
    /// <seealso cref="LocationDisplay.LocationChanged"/>
    public bool IsEnabled
    {
      get { return m_IsEnabled; }
      set
      {
        if (m_IsEnabled != value)
        {
          m_IsEnabled = value;
          if (value)
          {
            // Captured so that a start failure from a provider replaced in the meantime leaves
            // IsEnabled alone.
            var provider = LocationProvider;
            provider.StartAsync().ContinueWith((t) =>
            {
              if (t.IsFaulted && provider == this.LocationProvider)
                this.IsEnabled = false;
            }, TaskScheduler.FromCurrentSynchronizationContext());
          }
          else
          {
            LocationProvider.StopAsync();
          }

          if (CoreLocationDisplay != null)
          {
            CoreLocationDisplay.IsEnabled = value;
          }

          OnPropertyChanged("IsEnabled");
        }
      }
    }

    /// <summary>
    /// If set to true, a pinging animation will play on location change. True by default.
    /// </summary>
    public bool IsPingAnimationEnabled
    {
      get { return m_IsPingAnimationEnabled; }
      set
      {
        if (m_IsPingAnimationEnabled != value)
        {
          m_IsPingAnimationEnabled = value;
          if (CoreLocationDisplay != null)
          {
            CoreLocationDisplay.ShowsPing = value;
          }
          OnPropertyChanged("IsPingAnimationEnabled");
        }
      }
    }

    #region Event Handlers

    private void LocationProvider_LocationChanged(object sender, LocationInfo e)
    {
      // Only the assignment is locked. UpdateLocation takes the same lock itself.
      lock (m_updateLock)
      {
        CurrentLocation = e;
      }
      UpdateLocation();
    }

    #endregion // Event Handlers

    internal void UpdateLocation()
    {
      double course;

      lock (m_updateLock)
      {
        // A NaN course keeps the last valid one. For example, courses 90 then NaN both draw with
        // 90. With no location the cached course is used.
        course = CurrentLocation != null ? CurrentLocation.Course : m_lastCourse;

        if (!double.IsNaN(course))
        {
          m_lastCourse = course;
        }

        if (CoreLocationDisplay != null && CurrentLocation != null && CurrentLocation.Location != null && this.MapSpatialReference != null)
        {
          // Nothing is drawn until the core display, the location, its point and the map spatial
          // reference all exist. NaN accuracy and speed are sent as 0.
          CoreLocationDisplay.SetLocation(
              CurrentLocation.Location.GetCoreSpatialReference(),
              CurrentLocation.Location.GetCoreCoordinate2D(),
              double.IsNaN(CurrentLocation.HorizontalAccuracy) ? 0 : CurrentLocation.HorizontalAccuracy,
              m_lastCourse,
              double.IsNaN(CurrentLocation.Speed) ? 0 : CurrentLocation.Speed
              );
        }
      }
    }

    #region INotifyPropertyChanged

    /// <summary>
    /// Event raised when a property value has changed.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged(string propertyName)
    {
      var eventHandler = PropertyChanged;
      if (eventHandler != null)
      {
        // Raised inline on the owning thread or when there is no dispatcher. Otherwise it is
        // handed to the dispatcher through RunAsyncAction.
        if (this.Dispatcher == null || this.Dispatcher.CheckAccess())
          eventHandler(this, new PropertyChangedEventArgs(propertyName));
        else
          this.Dispatcher.RunAsyncAction(() => eventHandler(this, new PropertyChangedEventArgs(propertyName)));
      }
    }

    #endregion
  }
}
