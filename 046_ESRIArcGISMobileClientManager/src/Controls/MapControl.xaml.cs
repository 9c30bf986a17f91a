/*
 * Hosts the project's map and keeps it in step with the bound ProjectDocument. Setting the
 * ProjectDocument dependency property triggers SetMapLayers, which takes the old document's
 * base-map and operational data sources off the map and puts the new document's on. SetMapLayers
 * also subscribes to both source collections, so later adds and removes go through
 * OnDataSourcesCollectionChanged. Every data source on the map also gets an entry in the
 * initial-extent menu and the full-extent menu, and each entry carries its source as
 * CommandParameter for the click handlers. After any change to the layers, one shared feature-type
 * dictionary is rebuilt and handed to every task of the document. Toggle buttons and extent events
 * switch the map between pan and one-shot zoom modes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.ClientManager.Model;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions;
using ESRI.ArcGIS.Mobile.WPF;
using ESRI.ArcGIS.Mobile.Geometries;
using System.Collections.Specialized;
using System.Windows.Media.Imaging;
using System.Xml.Schema;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
  /// <summary>
  /// Interaction logic for MapControl.xaml
  /// </summary>
  public partial class MapControl : ProjectDocumentItemControl
  {
    /// <summary>
    /// Rebuilt on each layer change. The same instance is shared by every task of the current
    /// document.
    /// </summary>
    FeatureInfoTypeDictionary m_featureTypeDictionary;
    /// <summary>
    /// The zoom toggle button that was checked last, so it can be unchecked when the other one is
    /// checked or when the extent changes.
    /// </summary>
    ToggleButton m_navigationToggleButton;
    private ScaleBar m_scalebar = new ScaleBar();

    public MapControl()
    {
      InitializeComponent();
      // Map is the XAML-named element, so it only exists after InitializeComponent, and the scale
      // bar can be attached only after that call.
      m_scalebar.Map = Map;
    }
     
    #region Internal methods

    public ScaleBar Scalebar
    {
      get { return m_scalebar; }
    }

    public ProjectDocument ProjectDocument
    {
      get { return (ProjectDocument)GetValue(ProjectDocumentProperty); }
      set { SetValue(ProjectDocumentProperty, value); }
    }

    public BitmapSource GetCurrentMapImage(Size size)
    {
      // Returns null instead of rendering an invalid map.
      if(!Map.IsValid)
        return null;

      // Width and height are truncated to whole pixels at 96 dpi, so a map 300.7 wide gives a
      // 300-pixel bitmap. A frozen copy is returned so the image can no longer change.
      RenderTargetBitmap bmp = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96.0d, 96.0d, System.Windows.Media.PixelFormats.Pbgra32);
      bmp.Render(Map);
      return bmp.GetCurrentValueAsFrozen() as BitmapSource;
    }

    private static void ProjectInfoChangedCallback(DependencyObject property,
                                                  DependencyPropertyChangedEventArgs args)
    {
      MapControl mapControl = (MapControl)property;
      mapControl.SetMapLayers(args.OldValue as ProjectDocument, args.NewValue as ProjectDocument);
    }

    private void SetMapLayers(ProjectDocument oldValue, ProjectDocument newValue)
    {
      // Setting the same document again does nothing, which avoids removing its layers and adding
      // them straight back.
      if (oldValue == newValue)
        return;

      // Drawing stays disabled for the whole batch of removals and additions. The finally block
      // turns it back on even if adding a source throws.
      Map.DisableDrawing();
      try
      {
        if (oldValue != null)
        {
          oldValue.BaseMapDataSources.CollectionChanged -= OnDataSourcesCollectionChanged;
          oldValue.OperationDataSources.CollectionChanged -= OnDataSourcesCollectionChanged;

          foreach (MapDataSource dataSource in oldValue.OperationDataSources)
          {
            dataSource.RemoveFromMap();
            RemoveMenuItem(dataSource);
          }

          foreach (MapDataSource dataSource in oldValue.BaseMapDataSources)
          {
            dataSource.RemoveFromMap();
            RemoveMenuItem(dataSource);
          }
        }
        if (newValue != null)
        {
          // A saved extent is applied before any layer is added. A null or empty extent leaves the
          // map's current extent.
          if (newValue.SavedExtent != null && !newValue.SavedExtent.IsEmpty)
            Map.SetExtent(newValue.SavedExtent);

          //Add in reverse order to ensure proper z-order
          if (newValue.OperationDataSources.Count > 0)
          {
            // With three sources, indices 2, 1, 0 are added in that order, so index 0 goes on
            // last. All operational sources are added before any base-map source.
            for (int count = newValue.OperationDataSources.Count - 1; count >= 0; count--)
            {
              MapDataSource dataSource = newValue.OperationDataSources[count];
              dataSource.AddToMap(Map);
              // A menu entry is created only for a source that became valid after AddToMap.
              if (dataSource.IsValid)
              {
                AddMenuItem(dataSource);
              }
            }
          }

          //Add in reverse order to ensure proper z-order
          if (newValue.BaseMapDataSources.Count > 0)
          {
            for (int count = newValue.BaseMapDataSources.Count - 1; count >= 0; count--)
            {
              MapDataSource dataSource = newValue.BaseMapDataSources[count];
              dataSource.AddToMap(Map);
              if (dataSource.IsValid)
              {
                AddMenuItem(dataSource);
              }
            }
          }

          // The subscription is made after the initial load, so the sources added above are not
          // handled a second time by the change handler.
          newValue.BaseMapDataSources.CollectionChanged += OnDataSourcesCollectionChanged;
          newValue.OperationDataSources.CollectionChanged += OnDataSourcesCollectionChanged;
        }
      }
      finally
      {
        UpdateFeatureTypeDictionary();
        Map.EnableDrawing();
      }
    }

    /// <summary>
    /// Clears the old dictionary and then replaces it. When no document is bound, the old instance
    /// stays cleared and the tasks are not updated.
    /// </summary>
    private void UpdateFeatureTypeDictionary()
    {
      if (m_featureTypeDictionary != null)
        m_featureTypeDictionary.Clear();

      if (ProjectDocument == null)
        return;

      List<FeatureLayerInfo> featureLayerInfos = new List<FeatureLayerInfo>();
      // Each operational source is cast to MobileCacheDataSource. Only feature layers whose
      // FeatureLayerInfo already has a FeatureLayer are collected.
      foreach (MobileCacheDataSource dataSource in ProjectDocument.OperationDataSources)
      {
        foreach (FeatureLayerDataSource featureLayerDataSource in dataSource.FeatureLayers)
          if (featureLayerDataSource.FeatureLayerInfo.FeatureLayer != null)
            featureLayerInfos.Add(featureLayerDataSource.FeatureLayerInfo);
      }

      m_featureTypeDictionary = new FeatureInfoTypeDictionary(featureLayerInfos, 32);
      foreach (IProjectTask projectTask in ProjectDocument.Tasks)
      {
        projectTask.FeatureInfoTypeDictionary = m_featureTypeDictionary;
      }
    }

    #endregion

    #region Event handling
    private void OnDataSourcesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      // Collection changes are ignored once no document is bound.
      if (ProjectDocument == null) return;

      // Only Add and Remove update the map and the menus. Other actions, such as Reset or Move,
      // only lead to the dictionary rebuild below.
      switch (e.Action)
      {
        case NotifyCollectionChangedAction.Add:

          foreach (MapDataSource dataSource in e.NewItems)
          {
            dataSource.AddToMap(Map);
            if (dataSource.IsValid)
            {
              AddMenuItem(dataSource);
            }
          }

          break;

        case NotifyCollectionChangedAction.Remove:
          foreach (MapDataSource dataSource in e.OldItems)
          {
            dataSource.RemoveFromMap();
            RemoveMenuItem(dataSource);
          }
          break;
      }

      UpdateFeatureTypeDictionary();
    }

    private void OnZoomInMap(object sender, RoutedEventArgs e)
    {
      if (Map == null) return;
      Map.CurrentNavigationMode = NavigationMode.ZoomIn;
    }

    private void OnZoomOutMap(object sender, RoutedEventArgs e)
    {
      if (Map == null) return;
      Map.CurrentNavigationMode = NavigationMode.ZoomOut;
    }

    /// <summary>
    /// Any change of extent, including the one made by a zoom click, switches back to pan and
    /// unchecks the zoom button, so each zoom tool acts once.
    /// </summary>
    private void OnMapExtentChanged(object sender, EventArgs e)
    {
      //Disable any navigation
      Map.CurrentNavigationMode = NavigationMode.Pan;
      
      if (m_navigationToggleButton == null)
        return;

      m_navigationToggleButton.IsChecked = false;
    }

    private void Map_IsValidChanged(object sender, EventArgs e)
    {
      // Navigation is turned off while the map is invalid and set to pan once it becomes valid.
      if (Map.IsValid)
        Map.CurrentNavigationMode = NavigationMode.Pan;
      else
        Map.CurrentNavigationMode = NavigationMode.None;
    }

    private void ZoomInButton_Checked(object sender, RoutedEventArgs e)
    {
      // Unchecks the other zoom button so that at most one of the two stays checked, then
      // remembers the one just checked.
      if (m_navigationToggleButton != null && !m_navigationToggleButton.Equals(zoomInButton))
        m_navigationToggleButton.IsChecked = false;

      m_navigationToggleButton = sender as ToggleButton;
    }

    private void ZoomOutButton_Checked(object sender, RoutedEventArgs e)
    {
      if (m_navigationToggleButton != null && !m_navigationToggleButton.Equals(zoomOutButton))
        m_navigationToggleButton.IsChecked = false;

      m_navigationToggleButton = sender as ToggleButton;
    }

    /// <summary>
    /// Navigation starts as None and becomes Pan only if the map is already valid. Otherwise
    /// Map_IsValidChanged switches it later.
    /// </summary>
    private void UserControl_Initialized(object sender, EventArgs e)
    {
      if (Map == null)
        return;

      Map.CurrentNavigationMode = NavigationMode.None;
      Map.EnableMouseWheelNavigation = true;
      Map.EnableNavigationAnimations = true;
      if (Map.IsValid)
        Map.CurrentNavigationMode = NavigationMode.Pan;
    }

    private void AddMenuItem(MapDataSource source)
    {
      // A source without a name, or a map without a spatial reference, gets no menu entry.
      if (string.IsNullOrEmpty(source.Name) || Map.SpatialReference == null)
        return;

      // Copies the map's coordinate system string into the document's item info each time an entry
      // is added.
      this.ProjectDocument.ItemInfo.SpatialReference = this.Map.SpatialReference.CoordinateSystemString;
      int index = 0;

      // operational sources go first, the others after the operational layers
      if (source.SourceType == MapDataSourceType.MobileCache || source.SourceType == MapDataSourceType.MobileServer)
        index = 0;
      else
        index = this.ProjectDocument.OperationDataSources.Count;

      // Or if there are no menu items
      if (mnuInitialExtent.Items.Count < index)
      {
        index = 0;
      }

      MenuItem itemToAdd = new MenuItem();
      itemToAdd.Header = source.Name;
      itemToAdd.CommandParameter = source;
      mnuInitialExtent.Items.Insert(index, itemToAdd);

      // The same check runs for the second menu with the index that may already have been reset to
      // 0.
      if (mnuFullExtent.Items.Count < index)
      {
        index = 0;
      }

      MenuItem itemToAdd2 = new MenuItem();
      itemToAdd2.Header = source.Name;
      itemToAdd2.CommandParameter = source;
      mnuFullExtent.Items.Insert(index, itemToAdd2);
    }

    private void RemoveMenuItem(MapDataSource source)
    {
      // Entries are matched by header text against the source name. Only the first match in each
      // menu is removed, and the loop stops right after the removal, so the collection is not
      // enumerated further once it has changed.
      foreach (MenuItem item in mnuFullExtent.Items)
      {
        if (item.Header.ToString() == source.Name)
        {
          mnuFullExtent.Items.Remove(item);
          break;
        }
      }

      foreach (MenuItem item in mnuInitialExtent.Items)
      {
        if (item.Header.ToString() == source.Name)
        {
          mnuInitialExtent.Items.Remove(item);
          break;
        }
      }
    }

    private void mnuInitialExtent_Click(object sender, RoutedEventArgs e)
    {
      // The click comes up from the child MenuItem that was clicked, so OriginalSource is that
      // item. Items without a MapDataSource parameter are ignored.
      MenuItem mnuSender = e.OriginalSource as MenuItem;
      if (mnuSender.CommandParameter != null)
      {
        MapDataSource source = mnuSender.CommandParameter as MapDataSource;
        if (source != null)
        {
          Map.SetExtent(source.InitialExtent);
        }
      }
    }

    private void mnuFullExtent_Click(object sender, RoutedEventArgs e)
    {
      MenuItem mnuSender = e.OriginalSource as MenuItem;
      if (mnuSender.CommandParameter != null)
      {
        MapDataSource source = mnuSender.CommandParameter as MapDataSource;
        if (source != null)
        {
          Map.SetExtent(source.FullExtent);
        }
      }
    }

    private void snapshotButton_Click(object sender, RoutedEventArgs e)
    {
      // The thumbnail is rendered at the map's current on-screen size.
      ProjectDocument.ItemInfo.ThumbnailImageSource = GetCurrentMapImage(new Size(Map.ActualWidth, Map.ActualHeight));
    }

    private void initialExtentButton_Click(object sender, RoutedEventArgs e)
    {
      // Stores a clone of the current extent as the document's saved extent. SetMapLayers applies
      // it the next time the document is loaded into the map.
      Envelope env = Map.GetExtent() as Envelope;

      if (env != null)
      {
          this.ProjectDocument.SavedExtent = env.Clone() as Envelope;
      }
    }
    #endregion


    #region IProjectExtension Members

    public override string DisplayName
    {
      get { return Properties.Resources.MapControl_DisplayName; }
    }
    #endregion

    #region DependencyProperties
    /// <summary>
    /// The callback reacts to each change of the property and passes the old and new documents to
    /// SetMapLayers.
    /// </summary>
    public static readonly DependencyProperty ProjectDocumentProperty = DependencyProperty.Register("ProjectDocument", typeof(ProjectDocument), typeof(MapControl), new FrameworkPropertyMetadata(ProjectInfoChangedCallback));

    #endregion
  }
}
