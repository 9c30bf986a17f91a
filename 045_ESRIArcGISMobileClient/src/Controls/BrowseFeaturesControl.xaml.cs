using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WPF;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using Geometry = ESRI.ArcGIS.Mobile.Geometries.Geometry;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
  /// <summary>
  /// Control for viewing a list of features in a list. Specific features
  /// can also be viewed on a map and their attributes can be read.
  /// </summary>
  public partial class BrowseFeaturesControl : UserControl
  {
    #region Dependency properties

    /// <summary>Dependency property for the Label property.</summary>
    public static DependencyProperty LabelProperty =
        DependencyProperty.Register("Label", typeof(string), typeof(BrowseFeaturesControl));

    /// <summary>Dependency property for the NoFeaturesLabel property.</summary>
    public static readonly DependencyProperty NoFeaturesLabelProperty = DependencyProperty.Register("NoFeaturesLabel", typeof(string),
      typeof(BrowseFeaturesControl), new UIPropertyMetadata(null));

    /// <summary>Dependency property for the Features property.</summary>
    public static readonly DependencyProperty FeaturesProperty = DependencyProperty.Register("Features", typeof(FeatureCollection<Feature>),
      typeof(BrowseFeaturesControl), new FrameworkPropertyMetadata(OnFeaturesPropertyChanged));

    /// <summary>Dependency property for the SelectedFeature property.</summary>
    public static readonly DependencyProperty SelectedFeatureProperty = DependencyProperty.Register("SelectedFeature", typeof(Feature),
      typeof(BrowseFeaturesControl), new FrameworkPropertyMetadata(OnSelectedFeaturePropertyChanged));

    /// <summary>Dependency property for the AnimationsEnabled property.</summary>
    public static readonly DependencyProperty AnimationsEnabledProperty = DependencyProperty.Register("AnimationsEnabled", typeof(bool),
       typeof(BrowseFeaturesControl), new UIPropertyMetadata(true));

    /// <summary>Dependency property for Image property of Attribute tab.</summary>
    public static readonly DependencyProperty AttributeTabImageSourceProperty = DependencyProperty.Register("AttributeTabImageSource", typeof(ImageSource),
       typeof(BrowseFeaturesControl), new UIPropertyMetadata(null));

    /// <summary>Dependency property for Text property of Attribute tab.</summary>
    public static readonly DependencyProperty AttributeTabTextProperty = DependencyProperty.Register("AttributeTabText", typeof(string),
       typeof(BrowseFeaturesControl), new UIPropertyMetadata(null));

    #endregion

    // Events
    private EventHandler _mapLoaded;
    private EventHandler _creatingMapMenuItems;
    private static EventHandler<CreatingBrowseFeaturesControlMenuItemsEventArgs> _creatingBrowseFeaturesControlMapMenuItems;
    private EventHandler _creatingFeatureMenuItems;
    private static EventHandler<CreatingBrowseFeaturesControlMenuItemsEventArgs> _creatingBrowseFeaturesControlFeatureMenuItems;

    // Member variables
    private GraphicLayer _browseLayer;
    private Geometry _selectedGeometry; // track so we can remove from the browse layer's GeometryBag collection on changes.
    private Map _map;

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="BrowseFeaturesControl"/> class.
    /// </summary>
    public BrowseFeaturesControl()
    {
      this.InitializeComponent();

      MapControl.CreatingMapControlMenuItems += new EventHandler<CreatingMapControlMenuItemsEventArgs>(MapControl_CreatingMapControlMenuItems);
      // The event is subscribed on the FeatureListBox type rather than on the FeatureList
      // instance, so it fires for every list box. FeatureListBox_CreatingFeatureListBoxMenuItems
      // filters it down to this control's list.
      FeatureListBox.CreatingFeatureListBoxMenuItems += new EventHandler<CreatingFeatureListBoxMenuItemsEventArgs>(FeatureListBox_CreatingFeatureListBoxMenuItems);
      this.Loaded += new RoutedEventHandler(BrowseFeaturesControl_Loaded);

      AttributeTabImageSource = MobileApplication.LoadLocalImageResource("ViewWorkList36.png");  // Default initial value.
      AttributeTabText = Client.Properties.Resources.Attributes;    // Default initial value.
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the control's label.
    /// </summary>
    public string Label
    {
        get { return (string)GetValue(LabelProperty); }
        set { SetValue(LabelProperty, value); }
    }

    /// <summary>
    /// Gets or sets the label to show when there are no features to display.
    /// </summary>
    public string NoFeaturesLabel
    {
      get { return (string)GetValue(NoFeaturesLabelProperty); }
      set { SetValue(NoFeaturesLabelProperty, value); }
    }

    /// <summary>
    /// Gets or sets the list of Features to display in the <see cref="FeatureList"/>.
    /// </summary>
    public FeatureCollection<Feature> Features
    {
      get { return (FeatureCollection<Feature>)GetValue(FeaturesProperty); }
      set { SetValue(FeaturesProperty, value); }
    }

    /// <summary>
    /// Gets or sets the selected feature in the Features list.
    /// </summary>
    public Feature SelectedFeature
    {
      get { return (Feature)GetValue(SelectedFeatureProperty); }
      set { SetValue(SelectedFeatureProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether animations are enabled.
    /// </summary>
    /// <value>
    ///   <c>true</c> if animations are enabled; <c>false</c> if disabled.
    /// </value>
    public bool AnimationsEnabled
    {
      get { return (bool)GetValue(AnimationsEnabledProperty); }
      set { SetValue(AnimationsEnabledProperty, value); }
    }

    #endregion

    #region Attribute Tab related
    /// <summary>
    /// Gets/Sets the Image on Attribute Tab.
    /// </summary>
    public ImageSource AttributeTabImageSource
    {
      get
      {
        return (ImageSource)GetValue(AttributeTabImageSourceProperty);
      }
      set
      {
        SetValue(AttributeTabImageSourceProperty, value);
      }
    }

    /// <summary>
    /// Gets/Sets the Text on Attribute Tab.
    /// </summary>
    public string AttributeTabText
    {
      get
      {
        return (string)GetValue(AttributeTabTextProperty);
      }
      set
      {
        SetValue(AttributeTabTextProperty, value);
      }
    }
    #endregion /Attribute Tab related.

    #region Events
    /// <summary>
    /// This event is raised when map is loaded.
    /// </summary>
    public event EventHandler MapLoaded
    {
      add { _mapLoaded += value; }
      remove { _mapLoaded -= value; }
    }

    /// <summary>
    /// This event is raised before the context menu of the map is shown.
    /// </summary>
    public event EventHandler CreatingMapMenuItems
    {
      add { _creatingMapMenuItems += value; }
      remove { _creatingMapMenuItems -= value; }
    }

    /// <summary>
    /// This event is raised before the context menu for a map in
    /// BrowseFeaturesControl is shown.
    /// </summary>
    /// <remarks>
    ///   Handle this static event when you want to add items for any instance of a
    ///   <see cref="BrowseFeaturesControl"/> to the context menu of its Map.
    /// </remarks>
    public static event EventHandler<CreatingBrowseFeaturesControlMenuItemsEventArgs> CreatingBrowseFeaturesControlMapMenuItems
    {
      add { _creatingBrowseFeaturesControlMapMenuItems += value; }
      remove { _creatingBrowseFeaturesControlMapMenuItems -= value; }
    }    

    /// <summary>
    /// This event is raised before the context menu for a feature list is shown.
    /// </summary>
    public event EventHandler CreatingFeatureMenuItems
    {
      add { _creatingFeatureMenuItems += value; }
      remove { _creatingFeatureMenuItems -= value; }
    }

    /// <summary>
    /// This event is raised before the context menu for a feature list in
    /// BrowseFeaturesControl is shown.
    /// </summary>
    /// <remarks>
    ///   Handle this static event when you want to add items for any instance of a
    ///   <see cref="BrowseFeaturesControl"/> to the context menu of its FeatureListBox.
    /// </remarks>
    public static event EventHandler<CreatingBrowseFeaturesControlMenuItemsEventArgs> CreatingBrowseFeaturesControlFeatureMenuItems
    {
      add { _creatingBrowseFeaturesControlFeatureMenuItems += value; }
      remove { _creatingBrowseFeaturesControlFeatureMenuItems -= value; }
    }

    #endregion

    #region Methods

    #region Event Handlers

    /// <summary>
    /// Handles the MapLoaded event of the MapControl. Creates the browse layer and adds it
    /// to the map the first time, syncs the selection and raises the MapLoaded event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void MapControl_MapLoaded(object sender, EventArgs e)
    {
      // _map doubles as the "layer attached" flag. It is null on first load and again after
      // Unloaded, so a reloaded control gets a fresh browse layer instead of adding a second one
      // to the same map.
      if (_map == null)
      {
          // Create a graphic layer for the map control.
          _browseLayer = new GraphicLayer();
          _browseLayer.DrawVertexes = false;
          _browseLayer.SelectionPen = new Pen(Brushes.DarkRed, 4);

          _map = MapControl.Map;
          _map.MapGraphicLayers.Add(_browseLayer);
       
      }

      // See if we should sync the browse layer selection with the SelectedFeature.
      // Needs to happen here before EnsureVisible is called.
      if (SelectedFeature != null)
      {
          // A selection made before the map loaded was skipped because _browseLayer was still
          // null. This replays it now that the layer exists.
          SyncBrowseLayerSelection(SelectedFeature);
      }

      OnMapLoaded();
    }

    /// <summary>
    /// Raises the MapLoaded event.
    /// </summary>
    private void OnMapLoaded()
    {
      // Raised after the browse layer is attached and the selection is synced, so handlers see the
      // map in its final state.
      if (_mapLoaded != null)
        _mapLoaded(this, EventArgs.Empty);
    }

    /// <summary>
    /// Listens for the control to be unloaded.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
    private void _control_Unloaded(object sender, RoutedEventArgs e)
    {
      MapControl.CreatingMapControlMenuItems -= MapControl_CreatingMapControlMenuItems;
      FeatureListBox.CreatingFeatureListBoxMenuItems -= FeatureListBox_CreatingFeatureListBoxMenuItems;
      // Detaches from the collection so it no longer holds a reference to this control through the
      // handler.
      if (Features != null)
      {
        Features.CollectionChanged -= OnFeaturesCollectionChanged;
      }

      if (_map != null)
      {
          // Removing the layer and clearing both fields lets the next MapLoaded rebuild them from
          // scratch.
          _map.MapGraphicLayers.Remove(_browseLayer);
          _map = null;
          _browseLayer = null;
      }
    }

    /// <summary>
    /// Re-attaches the static menu event handlers when the control is loaded again.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
    private void BrowseFeaturesControl_Loaded(object sender, RoutedEventArgs e)
    {
      MapControl.CreatingMapControlMenuItems -= MapControl_CreatingMapControlMenuItems;
      MapControl.CreatingMapControlMenuItems += MapControl_CreatingMapControlMenuItems;
      FeatureListBox.CreatingFeatureListBoxMenuItems -= FeatureListBox_CreatingFeatureListBoxMenuItems;
      FeatureListBox.CreatingFeatureListBoxMenuItems += FeatureListBox_CreatingFeatureListBoxMenuItems;
    }

    /// <summary>
    /// Handles the CreatingMenuItems event of the MapControl.
    /// </summary>
    /// <remarks>We use this intermediary translation step so callers don't have to work with the Map object.</remarks>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void MapControl_CreatingMenuItems(object sender, EventArgs e)
    {
      OnCreatingMapMenuItems();
    }

    /// <summary>
    /// Raises the CreatingMapMenuItems event.
    /// </summary>
    private void OnCreatingMapMenuItems()
    {
      if (_creatingMapMenuItems != null)
        _creatingMapMenuItems(this, EventArgs.Empty);
    }

    /// <summary>
    /// This event is raised before the context menu for the map in a BrowseFeaturesControl
    /// is shown.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="ESRI.ArcGIS.Mobile.Client.Controls.CreatingMapControlMenuItemsEventArgs"/> instance containing the event data.</param>
    private void MapControl_CreatingMapControlMenuItems(object sender, CreatingMapControlMenuItemsEventArgs e)
    {
      // A null MapControl in the args means there is nothing to match against this control, so no
      // event is raised.
      if (e.MapControl == null)
        return;
      // Check the sender to ensure that we want to raise the event
      if (e.MapControl != this.MapControl)
        return;

      OnCreatingBrowseFeaturesControlMapMenuItems();
    }

    /// <summary>
    /// Raises the CreatingBrowseFeaturesControlMapMenuItems event.
    /// </summary>
    private void OnCreatingBrowseFeaturesControlMapMenuItems()
    {
      // This static event is raised with a null sender. The originating control travels in the
      // event args, so handlers must read it from there.
      if (_creatingBrowseFeaturesControlMapMenuItems != null)
        _creatingBrowseFeaturesControlMapMenuItems(null, new CreatingBrowseFeaturesControlMenuItemsEventArgs(this));
    }

    /// <summary>
    /// Handles the CreatingMenuItems event of the FeatureList.
    /// </summary>
    /// <remarks>We use this intermediary translation step so callers don't have to work with the FeatureList object.</remarks>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void FeatureList_CreatingMenuItems(object sender, EventArgs e)
    {
      OnCreatingFeatureMenuItems();
    }

    /// <summary>
    /// Raises the CreatingFeatureMenuItems event.
    /// </summary>
    private void OnCreatingFeatureMenuItems()
    {
      if (_creatingFeatureMenuItems != null)
        _creatingFeatureMenuItems(this, EventArgs.Empty);
    }

    /// <summary>
    /// This event is raised before the context menu for FeatureList in
    /// BrowseFeaturesControl is shown.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="ESRI.ArcGIS.Mobile.Client.Controls.CreatingFeatureListBoxMenuItemsEventArgs"/> instance containing the event data.</param>
    private void FeatureListBox_CreatingFeatureListBoxMenuItems(object sender, CreatingFeatureListBoxMenuItemsEventArgs e)
    {
      // Menus being built for other FeatureListBox instances also reach this handler. Only this
      // control's FeatureList may raise the static event.
      if (e.FeatureListBox == null)
        return;
      // Check the sender to ensure that we want to raise the event
      if (e.FeatureListBox != this.FeatureList)
        return;

      OnCreatingBrowseFeaturesControlFeatureMenuItems();
    }

    /// <summary>
    /// Raises the CreatingBrowseFeaturesControlFeatureMenuItems event.
    /// </summary>
    private void OnCreatingBrowseFeaturesControlFeatureMenuItems()
    {
      // As with the map menu event, the sender is null and the control is passed in the args.
      if (_creatingBrowseFeaturesControlFeatureMenuItems != null)
        _creatingBrowseFeaturesControlFeatureMenuItems(null, new CreatingBrowseFeaturesControlMenuItemsEventArgs(this));
    }

    #endregion

    #region Helper Methods

    /// <summary>
    /// Syncs the browse layer selection with the SelectedFeature.
    /// </summary>
    /// <param name="feature">The feature.</param>
    private void SyncBrowseLayerSelection(Feature feature)
    {
      // Before the map loads there is no layer to draw on. MapControl_MapLoaded calls this again
      // once the layer exists.
      if (_browseLayer == null)
        return;

      // The previously highlighted geometry is taken out before the new one is added, so the bag
      // holds at most one geometry put there by this method.
      if (_selectedGeometry != null)
      {
          _browseLayer.SelectedGeometry = null;
          // The geometry may already be gone, because OnFeaturesCollectionChanged removes
          // geometries of deleted features.
          if (_browseLayer.GeometryBag.Contains(_selectedGeometry))
          {
              _browseLayer.GeometryBag.Remove(_selectedGeometry);
          }
        _selectedGeometry = null;
      }

      // A null feature only clears the old highlight and leaves the map extent unchanged.
      if (feature != null)
      {
          // The geometry object itself is kept so the same instance can be found and removed from
          // the bag on the next change.
          _selectedGeometry = feature.Geometry;
          _browseLayer.GeometryBag.Add(_selectedGeometry);
          _browseLayer.SelectedGeometry = _selectedGeometry;
          EnsureVisible(_selectedGeometry);
      }
    }

    /// <summary>
    /// Called when the SelectedFeature property has changed.
    /// </summary>
    private static void OnSelectedFeaturePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      BrowseFeaturesControl control = d as BrowseFeaturesControl;
      // Runs for every change, including a change to null, which clears the highlight.
      control.SyncBrowseLayerSelection(e.NewValue as Feature);
    }

    /// <summary>
    /// Called when the Features property has changed.
    /// </summary>
    /// <param name="d">The d.</param>
    /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
    private static void OnFeaturesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      BrowseFeaturesControl control = d as BrowseFeaturesControl;
      FeatureCollection<Feature> newValue = (FeatureCollection<Feature>)e.NewValue;
      // Moves the CollectionChanged subscription from the old collection to the new one. Either
      // may be null.
      control.SubscribeToFeaturePropertyChanged(e.OldValue as FeatureCollection<Feature>, newValue);

      // Do this once the collection has been loaded. Note that this will also
      // be called when the collection is replaced.
      control.SyncBrowseLayerSelection(control.SelectedFeature);
    }

    /// <summary>
    /// Subscribes to collectionchanged of old feature collection and new feature collection.
    /// </summary>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value.</param>
    private void SubscribeToFeaturePropertyChanged(FeatureCollection<Feature> oldValue,
                                                   FeatureCollection<Feature> newValue)
    {
      if (oldValue != null)
      {
        oldValue.CollectionChanged -= OnFeaturesCollectionChanged;
      }

      if (newValue != null)
      {
        newValue.CollectionChanged += OnFeaturesCollectionChanged;
      }
    }

    /// <summary>
    /// Listens for changes to the Features collection.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
    private void OnFeaturesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      // Without a browse layer there is no bag to remove geometries from.
      if (_browseLayer == null)
        return;

      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Remove:
          // Remove the geometry from the browse layer.
          foreach (Feature feature in e.OldItems)
          {
            // Only features whose EditState is Added have their geometry taken out of the bag.
            // Removed features in any other edit state leave their geometry in place. Other
            // actions (Add, Replace, Reset) are ignored.
            if (feature != null && feature.EditState == EditState.Added &&
                feature.Geometry != null)
            {
                if (_browseLayer.GeometryBag.Contains(feature.Geometry))
                {
                    _browseLayer.GeometryBag.Remove(feature.Geometry);
                }
            }
          }
          break;
      }
    }

    /// <summary>
    /// Ensures that the specified Geometry is visible.
    /// </summary>
    /// <param name="geometry">The geometry.</param>
    protected virtual void EnsureVisible(Geometry geometry)
    {
      // Check nulls 
      if (MapControl.Map == null || !MapControl.Map.IsValid)
        return;

      // A null geometry leaves the map where it is.
      if (geometry == null)
        return;

      // Check if in the current extent
      Envelope currentExtent = MapControl.Map.Extent;
      // Shrinking the extent to 97% makes a geometry that sits in the outer margin count as out of
      // view, so it still gets recentered.
      currentExtent.Resize(0.97);

      // Remember the selected geometry's center
      Envelope geometryEnv = geometry.Extent;
      // Already inside the shrunk view, so the map is not moved.
      if (currentExtent.Contains(geometryEnv))
        return;

      // Make sure the selected geometry is centered on its center. If it's in an unexpected extent,
      // this should bring it close to the expected anyway.
      MapControl.Map.CenterAt(geometryEnv.Center);

      // If its a point, we just leave the center where it is, even if it's (technically) out of the current extent...
      // You can't zoom to an envelope that contains only a point (it would have to have 0 zoom level).
      if (geometry.GeometryType == GeometryType.Point || MapControl.Map.Extent.Contains(geometryEnv))
        return;

      // After doing all the above, if we're still out of the current extent, zoom to extents.
      geometryEnv.Resize(1.1);
      // The 1.1 factor adds a 10% margin. For example, a geometry envelope 100 units wide becomes
      // a 110-unit-wide map extent.
      MapControl.Map.Extent = geometryEnv;
    }

    #endregion

    #endregion
  }
}
