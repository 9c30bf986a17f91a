using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml.Linq;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Toolkit;
using ESRI.ArcGIS.Client.Toolkit.Primitives;
using ESRI.ArcGIS.Client.WebMap;
using ESRI.ArcGIS.Client.Bing;
using ESRI.ArcGIS.Client.Toolkit.DataSources;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;
using Geometry = ESRI.ArcGIS.Client.Geometry.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Map Legend UI with various context menu items.
    /// <para>
    /// Extended from Legend control with:
    /// 1) Updated LayerContextMenu with Opacity Slider, Zoom To button
    /// 2) Visibility of certain ContextMenu functions
    /// 3) Layer Reordering buttons      
    /// 4) SelectedLayer property
    /// </para>
    /// </summary>
    public partial class LegendControl : UserControl
    {
        #region Bindable properties

        /// <summary>
        /// Defines the ConfigureLayerCommandProperty that can be bound to. This allows the user to easily
        /// bind something like a menu button to the command without extra event handler code behind.
        /// </summary>
        public static readonly DependencyProperty ConfigureLayerCommandProperty =
            DependencyProperty.Register("ConfigureLayerCommand", typeof(StyleAndGroupingLayerCommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for StyleAndGrouping. This property can be bound to.
        /// </summary>
        public StyleAndGroupingLayerCommand ConfigureLayerCommand
        {
            get { return (StyleAndGroupingLayerCommand)GetValue(ConfigureLayerCommandProperty); }
            set { SetValue(ConfigureLayerCommandProperty, value); }
        }

        /// <summary>
        /// Defines the ConfigureLayerGroupingCommandProperty that can be bound to. This allows the user to easily
        /// bind something like a menu button to the command without extra event handler code behind.
        /// </summary>
        public static readonly DependencyProperty ConfigureLayerGroupingCommandProperty =
            DependencyProperty.Register("ConfigureLayerGroupingCommand", typeof(ICommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for layer grouping. This property can be bound to.
        /// </summary>
        public ICommand ConfigureLayerGroupingCommand
        {
            get { return (ICommand)GetValue(ConfigureLayerGroupingCommandProperty); }
            set { SetValue(ConfigureLayerGroupingCommandProperty, value); }
        }


        /// <summary>
        /// Defines the RemoveLayerCommandProperty that can be bound to. This allows the user to easily
        /// bind something like a menu button to the command without extra event handler code behind.
        /// </summary>
        public static readonly DependencyProperty RemoveLayerCommandProperty =
            DependencyProperty.Register("RemoveLayerCommand", typeof(RemoveLayerCommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for removing a layer. This property can be bound to.
        /// </summary>
        public RemoveLayerCommand RemoveLayerCommand
        {
            get { return (RemoveLayerCommand)GetValue(RemoveLayerCommandProperty); }
            set { SetValue(RemoveLayerCommandProperty, value); }
        }


        /// <summary>
        /// Defines the GoToLayerCommandProperty that can be bound to. This allows the user to easily
        /// bind something like a menu button to the command without extra event handler code behind.
        /// </summary>
        public static readonly DependencyProperty GoToLayerCommandProperty =
            DependencyProperty.Register("GoToLayerCommand", typeof(GoToLayerCommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for GoToLayer. This property can be bound to.
        /// </summary>
        public GoToLayerCommand GoToLayerCommand
        {
            get { return (GoToLayerCommand)GetValue(GoToLayerCommandProperty); }
            set { SetValue(GoToLayerCommandProperty, value); }
        }


        /// <summary>
        /// Defines the ConfigureMapTipsCommandProperty that can be bound to. This allows the user to easily
        /// bind something like a menu button to the command without extra event handler code behind.
        /// </summary>
        public static readonly DependencyProperty ConfigureMapTipsCommandProperty =
            DependencyProperty.Register("ConfigureMapTipsCommand", typeof(ICommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for MapTips. This property can be bound to.
        /// </summary>
        public ICommand ConfigureMapTipsCommand
        {
            get { return (ICommand)GetValue(ConfigureMapTipsCommandProperty); }
            set { SetValue(ConfigureMapTipsCommandProperty, value); }
        }


        /// <summary>
        /// Defines the MoveLayerForwardCommand property that can be bound to. This allows the user to easily
        /// bind something like a menu button to the command without extra event handler code behind.
        /// </summary>
        public static readonly DependencyProperty MoveLayerForwardCommandProperty =
              DependencyProperty.Register("MoveLayerForwardCommand", typeof(MoveLayerForwardCommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for MoveLayerForwardCommand. This property can be bound to.
        /// </summary>
        public MoveLayerForwardCommand MoveLayerForwardCommand
        {
            get { return (MoveLayerForwardCommand)GetValue(MoveLayerForwardCommandProperty); }
            set { SetValue(MoveLayerForwardCommandProperty, value); }
        }


        /// <summary>
        /// Defines the MoveLayerBackwardCommand property that can be bound to. This allows the user to easily
        /// bind something like a menu button to the command without extra event handler code behind.
        /// </summary>
        public static readonly DependencyProperty MoveLayerBackwardCommandProperty =
              DependencyProperty.Register("MoveLayerBackwardCommand", typeof(MoveLayerBackwardCommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for MoveLayerBackwardCommand. This property can be bound to.
        /// </summary>
        public MoveLayerBackwardCommand MoveLayerBackwardCommand
        {
            get { return (MoveLayerBackwardCommand)GetValue(MoveLayerBackwardCommandProperty); }
            set { SetValue(MoveLayerBackwardCommandProperty, value); }
        }


        /// <summary>
        /// Defines the ExportLayerCommand property that can be bound to. This allows the user to easily
        /// bind something like a menu button to the command without extra event handler code behind.
        /// </summary>
        public static readonly DependencyProperty ExportLayerCommandProperty =
              DependencyProperty.Register("ExportLayerCommand", typeof(ICommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for ExportLayerCommand. This property can be bound to.
        /// </summary>
        public ICommand ExportLayerCommand
        {
            get { return (ICommand)GetValue(ExportLayerCommandProperty); }
            set { SetValue(ExportLayerCommandProperty, value); }
        }

        /// <summary>
        /// Defines the ConfigureHeatmapCommand property that can be bound to. This allows the user to easily
        /// bind something like a menu button to the command without extra event handler code behind.
        /// </summary>
        public static readonly DependencyProperty ConfigureHeatmapCommandProperty =
             DependencyProperty.Register("ConfigureHeatmapCommand", typeof(ICommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for ConfigureHeatmapCommand. This property can be bound to.
        /// </summary>
        public ICommand ConfigureHeatmapCommand
        {
            get { return (ICommand)GetValue(ConfigureHeatmapCommandProperty); }
            set { SetValue(ConfigureHeatmapCommandProperty, value); }
        }

        /// <summary>
        /// LegendItemTemplate for legend items.
        /// </summary>
        public DataTemplate LegendItemTemplate
        {
            get { return (DataTemplate)GetValue(LegendItemTemplateProperty); }
            set { SetValue(LegendItemTemplateProperty, value); }
        }
        /// <summary>
        /// Changes the legend item template
        /// </summary>
        private static void OnLegenedItemTemplate(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is LegendControl)
            {
                (d as LegendControl).Legend.LegendItemTemplate = e.NewValue as DataTemplate;
            }
        }
        /// <summary>
        /// Identifies the LegendItemTemplate dependency property.
        /// </summary>
        public static readonly DependencyProperty LegendItemTemplateProperty =
            DependencyProperty.Register("LegendItemTemplate", typeof(DataTemplate), typeof(LegendControl), new PropertyMetadata(new PropertyChangedCallback(OnLegenedItemTemplate)));

        /// <summary>
       /// Defines the ConfigureClusteringCommandProperty that can be bound to.
       /// </summary>
        public static readonly DependencyProperty ConfigureClusteringCommandProperty =
          DependencyProperty.Register("ConfigureClusteringCommand", typeof(ICommand), typeof(LegendControl));

        /// <summary>
        /// Gets or sets the command for ConfigureClusteringCommand. This property can be bound to.
        /// </summary>
        public ICommand ConfigureClusteringCommand
        {
            get { return (ICommand)GetValue(ConfigureClusteringCommandProperty); }
            set { SetValue(ConfigureClusteringCommandProperty, value); }
        }

        #endregion Bindable properties

        #region Private member variables

        private ESRI.ArcGIS.Client.Layer _selectedLayer;

        /// <summary>
        /// When we have the focus in the context menu, then we need to pump a frame to
        /// process user input.
        /// </summary>
        private DispatcherFrame _frame;

        #endregion Private member variables

        #region Private/internal UI methods and events

        /// <summary>
        /// Creates a new instance of the LegendControl class.
        /// </summary>
        public LegendControl()
        {
            InitializeComponent();

            Legend.Refreshed += new EventHandler<Legend.RefreshedEventArgs>(Legend_Refreshed);
            Legend.MouseDown += Legend_MouseDown;
            // Copies this control's horizontal scrollbar setting to the inner Legend once;
            // OnPropertyChanged keeps later changes in sync.
            ScrollViewer.SetHorizontalScrollBarVisibility(Legend, ScrollViewer.GetHorizontalScrollBarVisibility(this));

            // Initialize local commands
            RemoveLayerCommand = new RemoveLayerCommand();
            ((RemoveLayerCommand)RemoveLayerCommand).Executed += (s, e) => { RemoveLayer(e.Layer); };

            GoToLayerCommand = new GoToLayerCommand();
            ((GoToLayerCommand)GoToLayerCommand).Executed += (s, e) => { GoToLayer(e.Layer); };

            MoveLayerForwardCommand = new MoveLayerForwardCommand();
            ((MoveLayerForwardCommand)MoveLayerForwardCommand).Executed += (s, e) => { MoveLayerForward(e.Layer); };

            MoveLayerBackwardCommand = new MoveLayerBackwardCommand();
            ((MoveLayerBackwardCommand)MoveLayerBackwardCommand).Executed += (s, e) => { MoveLayerBackward(e.Layer); };
            
            // Initialize Data Context
            DataContext = this;
        }

        /// <summary>
        /// Fires when the control's property is changed.
        /// </summary>
        /// <param name="e">arguments containing info about the property that was changed.</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Pass H scrollbar value to Legend
            if (e.Property == ScrollViewer.HorizontalScrollBarVisibilityProperty)
            {
                if (Legend != null)
                {
                    ScrollViewer.SetHorizontalScrollBarVisibility(Legend, (ScrollBarVisibility)e.NewValue);
                }
            }
        }

        /// <summary>
        /// Removes the specifed layer from map.
        /// </summary>
        /// <param name="layer">Layer to remove</param>
        internal void RemoveLayer(ESRI.ArcGIS.Client.Layer layer)
        {
            if (Map != null)
            {
                // check to see if we are removing the selected layer
                bool isSelected = (layer == SelectedLayer);

                // remove layer
                int pos = Map.Layers.IndexOf(layer);
                Map.Layers.RemoveAt(pos);
                if (layer is IDeletable)
                {
                    ((IDeletable)layer).Delete();
                }

                // if the removed layer was selected, we need to adjust the selection
                if (isSelected)
                {
                    // attempt to adjust the layer at the same position
                    if (pos >= Map.Layers.Count) pos--;
                    SelectedLayer = (pos >= 0) ? Map.Layers[pos] : null;
                }
            }
        }

        /// <summary>
        /// Zooms the map extent to given layer's full extent
        /// </summary>
        /// <param name="inputLayer"></param>
        internal void GoToLayer(ESRI.ArcGIS.Client.Layer inputLayer)
        {
            if (inputLayer == null)
            {
                return;
            }

            if (Map == null)
            {
                return;
            }

            bool isTiledDynamicLayer = false;
            Envelope layerEnvelopeToZoomTo = null;

            TiledLayer tiledLayer = inputLayer as TiledLayer;

            if (tiledLayer != null)
            {
                isTiledDynamicLayer = true;
                // A full extent cached on the layer by an earlier projection is preferred over
                // FullExtent, so the geometry service is called only once per layer.
                layerEnvelopeToZoomTo = LayerExtentExtensions.GetTiledLayerFullExtent(tiledLayer);
                if (layerEnvelopeToZoomTo == null)
                    layerEnvelopeToZoomTo = tiledLayer.FullExtent;

                if (tiledLayer is ESRI.ArcGIS.Client.Bing.TileLayer && layerEnvelopeToZoomTo != null && layerEnvelopeToZoomTo.SpatialReference == null)
                {
                    // Bing tiles are served in Web Mercator
                    layerEnvelopeToZoomTo.SpatialReference = new SpatialReference(102100);
                }
            }

            DynamicLayer dynamicLayer = inputLayer as DynamicLayer;

            if (dynamicLayer != null)
            {
                isTiledDynamicLayer = true;
                layerEnvelopeToZoomTo = LayerExtentExtensions.GetDynamicLayerFullExtent(dynamicLayer);
                if (layerEnvelopeToZoomTo == null)
                    layerEnvelopeToZoomTo = dynamicLayer.FullExtent;
            }


            if (isTiledDynamicLayer)
            {
                if (layerEnvelopeToZoomTo == null)
                {
                    return;
                }

                if (Map.SpatialReference == null)
                {
                    return;
                }

                // When the spatial references differ, the extent is projected asynchronously. The
                // result is cached on the layer before zooming, so later zooms skip the
                // projection.
                if (!Map.SpatialReference.Equals(layerEnvelopeToZoomTo.SpatialReference))
                {
                    GeometryServiceOperationHelper geometryHelper = new GeometryServiceOperationHelper();

                    geometryHelper.ProjectExtentCompleted += (o, e) =>
                    {

                        if (tiledLayer != null)
                        {
                            LayerExtentExtensions.SetTiledLayerFullExtent(tiledLayer, e.Extent);
                        }
                        else if (dynamicLayer != null)
                        {
                            LayerExtentExtensions.SetDynamicLayerFullExtent(dynamicLayer, e.Extent);
                        }

                        Map.ZoomTo(e.Extent);
                    };

                    //Null check for geometryHelper.ProjectExtent was done already
                    geometryHelper.ProjectExtent(layerEnvelopeToZoomTo, Map.SpatialReference, null);
                }
                else
                {
                    Map.ZoomTo(layerEnvelopeToZoomTo);
                }
            }
            else
            {
                GraphicsLayer glayer = inputLayer as GraphicsLayer;

                // Clustering layers are zoomed by their source graphics layer, because the cluster
                // layer itself may hold no graphics.
                if (inputLayer is ClusteringEmbeddedFeatureLayer)
                {
                    glayer = (inputLayer as ClusteringEmbeddedFeatureLayer).Source;
                }

                if (glayer == null)
                {
                    return;
                }

                // Pan to the combined graphic extent            
                Graphic[] graphics = LayerHelper.GetGraphics(glayer).ToArray();
                if (graphics.Any())
                {
                    SpatialReference graphicsSpatialReference = null;

                    if (glayer.SpatialReference != null)
                    {
                        graphicsSpatialReference = glayer.SpatialReference;
                    }
                    GoToLayerCommand.ZoomPanToGraphics(Map, graphicsSpatialReference, graphics, true, glayer.MinimumResolution, glayer.MaximumResolution);
                }
                else
                {
                    //if the layer doesn't have graphics, zoom/pan to the layer extent if possible
                    FeatureLayer flayer = glayer as FeatureLayer;
                    if (flayer != null && flayer.LayerInfo != null && flayer.LayerInfo.Extent != null)
                    {
                        Envelope envelope = flayer.LayerInfo.Extent;

                        SpatialReference envelopeSpatialReference = envelope.SpatialReference;
                        if (envelopeSpatialReference == null)
                        {
                            envelopeSpatialReference = flayer.LayerInfo.DefaultSpatialReference;
                        }

                        // When the layer extent has no spatial reference and no default, Equals
                        // fails, and the inner null check then means no navigation happens.
                        if (!Map.SpatialReference.Equals(envelopeSpatialReference))
                        {
                            if (envelopeSpatialReference != null)
                            {
                                GeometryServiceOperationHelper operationHelpder = new GeometryServiceOperationHelper();
                                operationHelpder.GeometryServiceOperationFailed += (o, args) =>
                                {
                                    // A failed projection leaves the view where it is.
                                    System.Diagnostics.Debug.WriteLine(args.Exception);
                                };

                                operationHelpder.ProjectExtentCompleted += (o, args) => { MapHelper.MapZoomOrPan(Map, args.Extent); };

                                //Null check for operationHelper.ProjectExtent was done already
                                operationHelpder.ProjectExtent(envelope, Map.SpatialReference, null);
                            }
                        }
                        else
                        {
                            // This branch pans only, while the projected branch may also zoom
                            // through MapZoomOrPan.
                            Map.PanTo(envelope);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Moves layer up in order (displayed lower in legend)
        /// </summary>
        /// <param name="layer"></param>
        internal void MoveLayerForward(ESRI.ArcGIS.Client.Layer layer)
        {
            if ((Map != null) && (layer != null))
            {
                int pos = Map.Layers.IndexOf(layer);

                int newPos = (pos + 1);
                // Skips basemap layers going upward and stops at the first non-basemap layer. If
                // none is found, newPos stays at pos + 1.
                for (int i = newPos; i < Map.Layers.Count; ++i)
                {
                    if (!(bool)Map.Layers[i].GetValue (ESRI.ArcGIS.Client.WebMap.Document.IsBaseMapProperty))
                    {
                        newPos = i;
                        break;
                    }
                }
                
                // Index 0 is never a target, and a target past the last layer means the layer is
                // already at the top.
                if((newPos < 1) || (newPos > Map.Layers.Count - 1))
                {
                    return;
                }

                // Deferred to the dispatcher so the layer collection is not changed while a
                // command is still executing against it.
                Map.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Map.MoveLayer(pos, newPos);
                    }));
            }
        }


        /// <summary>
        /// Moves layer down in order (displayed higher in legend)
        /// </summary>
        /// <param name="layer"></param>
        internal void MoveLayerBackward(ESRI.ArcGIS.Client.Layer layer)
        {
            if ((Map != null) && (layer != null))
            {
                int pos = Map.Layers.IndexOf(layer);
                int newPos = (pos - 1);
                // Searches downward for the nearest non-basemap layer. When pos is 0, newPos
                // starts at -1 and the loop does not run.
                for (int i = newPos; i > - 1 ; --i)
                {
                    if (!(bool)Map.Layers[i].GetValue(ESRI.ArcGIS.Client.WebMap.Document.IsBaseMapProperty))
                    {
                        newPos = i;
                        break;
                    }
                }

                // Never moves into index 0, which keeps the bottom layer in place.
                if (newPos < 1)
                {
                    return;
                }
                Map.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        Map.MoveLayer(pos, newPos);
                    }));
            }
        }

        /// <summary>
        /// A mouse button was pressed over the Legend -- focus Legend so that arrow keys navigate Legend items
        /// </summary>
        private void Legend_MouseDown(object sender, MouseButtonEventArgs e)
        {
           Legend.Focus();
        }

        /// <summary>
        /// Legend refreshed -- finish initialization/configuration of LayerContextMenu
        /// </summary>
        private void Legend_Refreshed(object sender, Legend.RefreshedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }
            
            if (e.LayerItem != null && e.LayerItem.Layer != null) 
            {
                // A basemap layer, a heat map layer, or a layer that failed to initialize keeps
                // its legend row but has its sub-layers and symbol classes cleared.
                bool isTopMostLayer = (bool)e.LayerItem.Layer.GetValue(ESRI.ArcGIS.Client.WebMap.Document.IsBaseMapProperty);

                if (isTopMostLayer || e.LayerItem.Layer is HeatMapLayer || (bool) e.LayerItem.Layer.GetValue(LayerExtensibility.InitializationFailedProperty))
                {
                    if (e.LayerItem.LayerItems != null)
                    {
                        e.LayerItem.LayerItems.Clear();
                    }
                    if (e.LayerItem.LegendItems != null)
                    {
                        e.LayerItem.LegendItems.Clear();
                    }
                }

                if (isTopMostLayer && e.LayerItem.Layer is TiledLayer)
                {
                    TiledLayer tiledLayer = e.LayerItem.Layer as TiledLayer;
                    // Turns off the legend for tiled basemaps so later refreshes do not fill their
                    // entries again.
                    if (tiledLayer != null) tiledLayer.ShowLegend = false;
                }

                SetRendererDefaultSymbolLabelAndGroupedBy(e.LayerItem);

                // update selection
                ESRI.ArcGIS.Client.Layer layer = e.LayerItem.Layer;
                if ((bool)layer.GetValue(LayerExtensibility.IsSelectedProperty))
                {
                    SelectedLayer = layer;
                }

                // Template parts are found by walking the visual tree and matching each element's
                // Tag to the layer ID, so two layers with the same ID would both resolve to the
                // first match.
                Image image = GetLayerImage(this.Content, layer.ID);
                if (image != null)
                {
                    LayerItemViewModel model = e.LayerItem;
                    // A renderer image replaces the layer icon only when the layer has at least
                    // one symbol class.
                    if (model != null && model.LegendItems != null && model.LegendItems.Count > 0)
                    {
                        LayerRendererImageConverter imageCoverter = new LayerRendererImageConverter();
                        image.Source = imageCoverter.CreateTocImage(model.Layer);
                    }
                }
                ToggleButton toggleButton = GetLayerToggleButton(this.Content, layer.ID);
                if (toggleButton != null)
                {
                    GraphicsLayer gLayer = e.LayerItem.Layer as GraphicsLayer;
                    if (gLayer != null)
                    {
                        // A simple renderer has a single symbol, so its expander is hidden and
                        // collapsed; other renderers are expanded.
                        if (gLayer.Renderer is SimpleRenderer)
                        {
                            toggleButton.IsChecked = false;
                            toggleButton.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            toggleButton.IsChecked = true;
                            toggleButton.Visibility = Visibility.Visible;
                        }
                        toggleButton.UpdateLayout();
                    }
                }
            }
        }


        /// <summary>
        /// Currently selected layer in this legend UI
        /// </summary>
        public ESRI.ArcGIS.Client.Layer SelectedLayer
        {
            get { return _selectedLayer; }
            set
            {
                // Setting the same layer again fires no event. Every layer in the map is cleared
                // so that IsSelected is true on at most one of them.
                if (_selectedLayer != value)
                {
                    // clear selected from all layers
                    if (Map != null)
                    {
                        foreach (ESRI.ArcGIS.Client.Layer layer in Map.Layers)
                        {
                            layer.SetValue(LayerExtensibility.IsSelectedProperty, false);
                        }
                    }

                    // update selected layer
                    if (value != null)
                    {
                        value.SetValue(LayerExtensibility.IsSelectedProperty, true);
                    }


                    // save layer that now is or will be unselected for LayerSelected event
                    LayerSelectionChangedArgs eventArgs = new LayerSelectionChangedArgs(_selectedLayer);

                    // update member variable                    
                    _selectedLayer = value;

                    // fire LayerSelected event
                    OnLayerSelected(eventArgs);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Map from which layers are displayed in this LegendControl
        /// </summary>
        public Map Map
        {
            get { return (Map)GetValue(MapProperty); }
            set
            {
                SetValue(MapProperty, value);
            }
        }

        /// <summary>
        /// Identifies the Map dependency property.
        /// </summary>
        public static readonly DependencyProperty MapProperty =
            DependencyProperty.Register("Map", typeof(Map), typeof(LegendControl), null);

        #region Extensions

        /// <summary>
        /// Provides the full extent attached to TiledLayer and DynamicLayer instances for navigation.
        /// </summary>
        public static class LayerExtentExtensions
        {
            /// <summary>
            /// Returns the full extent attached to this DynamicLayer to use for navigation.
            /// </summary>
            /// <param name="element"></param>
            /// <returns>The extent attached to this DynamicLayer.</returns>
            public static Envelope GetDynamicLayerFullExtent(DynamicLayer element)
            {
                if (element == null)
                {
                    throw new ArgumentNullException("element");
                }

                return (Envelope)element.GetValue(DynamicLayerFullExtentProperty);
            }

            /// <summary>
            /// Attaches a full extent to this DynamicLayer. This extent can be used for later navigations.
            /// </summary>
            /// <param name="element"></param>
            /// <param name="value"></param>
            public static void SetDynamicLayerFullExtent(DynamicLayer element, Envelope value)
            {
                if (element == null)
                {
                    throw new ArgumentNullException("element");
                }

                element.SetValue(DynamicLayerFullExtentProperty, value);
            }

            /// <summary>
            /// Returns the full extent attached to this TiledLayer to use for navigation.
            /// </summary>
            /// <param name="element"></param>
            /// <returns>The extent attached to this TiledLayer.</returns>
            public static Envelope GetTiledLayerFullExtent(TiledLayer element)
            {
                if (element == null)
                {
                    throw new ArgumentNullException("element");
                }

                return (Envelope)element.GetValue(TiledLayerFullExtentProperty);
            }

            /// <summary>
            /// Attaches a full extent to this TiledLayer. This extent can be used for later navigations.
            /// </summary>
            /// <param name="element"></param>
            /// <param name="value"></param>
            public static void SetTiledLayerFullExtent(TiledLayer element, Envelope value)
            {
                if (element == null)
                {
                    throw new ArgumentNullException("element");
                }

                element.SetValue(TiledLayerFullExtentProperty, value);
            }

            /// <summary>
            /// Identifies the DynamicLayerFullExtent attached property, which holds the extent of a DynamicLayer to use for navigation.
            /// </summary>
            public static readonly DependencyProperty DynamicLayerFullExtentProperty =
                DependencyProperty.RegisterAttached("DynamicLayerFullExtent", typeof(Envelope), typeof(DynamicLayer), null);

            /// <summary>
            /// Identifies the TiledLayerFullExtent attached property, which holds the extent of a TiledLayer to use for navigation.
            /// </summary>
            public static readonly DependencyProperty TiledLayerFullExtentProperty =
                DependencyProperty.RegisterAttached("TiledLayerFullExtent", typeof(Envelope), typeof(LayerExtentExtensions), null);
        }

        #endregion Extensions

        public event EventHandler<LayerSelectionChangedArgs> LayerSelected;

        /// <summary>
        /// Called when the current selection has changed.
        /// </summary>
        /// <param name="e">The E.</param>
        protected void OnLayerSelected(LayerSelectionChangedArgs e)
        {
            if (LayerSelected != null)
            {
                LayerSelected(this, e);
            }
        }

        /// <summary>
        /// Called when FrameworkElement gets focus.
        /// </summary>
        private void FrameworkElement_GotFocus(object sender, RoutedEventArgs e)
        {
            // We only want to look at the focus within our container control, 
            // not the individual portions.
            FrameworkElement container = (FrameworkElement)sender;

            // Reacts only when focus lands on a direct logical child of the context menu, such as
            // the slider, and ignores focus moving inside the child's own parts.
            if (LogicalTreeHelper.GetParent((DependencyObject)e.OriginalSource) == container)
            {
                Dispatcher.BeginInvoke(
                    DispatcherPriority.Normal,
                    new DispatcherOperationCallback(delegate(object unused)
                    {
                        // Push a dispatcher frame, so that we continue to process user input until focus leaves
                        // the context menu
                        _frame = new DispatcherFrame();
                        // Blocks inside a nested dispatcher loop until FrameworkElement_LostFocus
                        // sets Continue to false, so the slider keeps getting input while the menu
                        // has focus.
                        Dispatcher.PushFrame(_frame);
                        return null;
                    }),
                    null);
            }
        }

        /// <summary>
        /// Called when FrameworkElement loses focus.
        /// </summary>
        private void FrameworkElement_LostFocus(object sender, RoutedEventArgs e)
        {
            FrameworkElement container = (FrameworkElement)sender;

            // Ends the nested frame only when the element losing focus is the menu's direct child,
            // matching the test in GotFocus.
            if ((_frame != null) && (LogicalTreeHelper.GetParent((DependencyObject)e.OriginalSource) == container))
            {
                // Done with processing input
                _frame.Continue = false;
            }
        }

        /// <summary>
        /// We check to see if there is a blank Legend item in the layer's Legend item list. If so,
        /// we want to convert the blank item to "Selected" (everything else) symbol.  Then we need to
        /// move this item to the end of the array (so it is rendered on "top" of the other symbols.  Finally,
        /// we want to display the name of the renderer field (the thing that controls which symbol to draw)
        /// as the legend heading above the layer.
        /// 
        /// </summary>
        private void SetRendererDefaultSymbolLabelAndGroupedBy(LegendItemViewModel model)
        {
            LayerItemViewModel layerModel = model as LayerItemViewModel;
            GraphicsLayer gLayer = null;
            string rendererField = null;
            

            // Only layers whose type string is "MapLayer Layer" (compared without regard to case)
            // get their default symbol relabelled and their grouped-by field set.
            if (layerModel != null && IsTopMostLayerType(layerModel.LayerType))
            {
                gLayer = layerModel.Layer as GraphicsLayer;

                if (gLayer == null)
                {
                    return;
                }

                var renderer = gLayer.Renderer as ClassBreaksRenderer;
                if (renderer != null)
                {
                    // The legend lists the default symbol first with an empty label. It is given a
                    // label, moved to the end, and every other item gets the layer ID in
                    // Description; the show/hide button and visibility lookup rely on that ID.
                    if (layerModel.LegendItems != null && layerModel.LegendItems.Count > 0 && 
                        string.IsNullOrWhiteSpace(layerModel.LegendItems[0].Label))
                    {
                        //For moving legend item to end of table

                        LegendItemViewModel lv = layerModel.LegendItems[0];
                        
                        lv.Label = Strings.RendererDefaultSymbolLabel;
                        lv.Tag = Strings.RendererDefaultSymbolTooltip;

                        layerModel.LegendItems.RemoveAt(0);

                        layerModel.LegendItems.Add(lv);

                        foreach (LegendItemViewModel lvm in layerModel.LegendItems)

                            if ((lvm.Label != null) && (!lvm.Label.Equals(Strings.RendererDefaultSymbolLabel)))
                            {
                                lvm.Description = gLayer.ID;
                            }
                    }
                    rendererField = renderer.Field;
                }
                else
                {
                    var uniqueValueRenderer = gLayer.Renderer as UniqueValueRenderer;
                    if (uniqueValueRenderer != null)
                    {
                        // A unique value renderer that has its own DefaultLabel keeps its items as
                        // they are, and its field is not recorded as the grouping.
                        if (string.IsNullOrWhiteSpace(uniqueValueRenderer.DefaultLabel))
                        {
                            if (layerModel.LegendItems != null && layerModel.LegendItems.Count > 0 && 
                                string.IsNullOrWhiteSpace(layerModel.LegendItems[0].Label))
                            {
                                //For moving legend item to end of table

                                LegendItemViewModel lv = layerModel.LegendItems[0];
                                
                                lv.Label = Strings.RendererDefaultSymbolLabel;
                                lv.Tag = Strings.RendererDefaultSymbolTooltip;

                                layerModel.LegendItems.RemoveAt(0);

                                layerModel.LegendItems.Add(lv);

                                foreach (LegendItemViewModel lvm in layerModel.LegendItems)

                                    if ((lvm.Label != null) && (!lvm.Label.Equals(Strings.RendererDefaultSymbolLabel)))
                                    {
                                        lvm.Description = gLayer.ID;
                                    }
                            }
                            rendererField = uniqueValueRenderer.Field;
                        }
                    }
                }

                string fieldAlias = null;

                if (!string.IsNullOrWhiteSpace(rendererField))
                {
                    LayerInfo layerInfo = LayerExtensibility.GetLayerInfo(gLayer);
                    if (layerInfo != null && layerInfo.Fields != null && layerInfo.Fields.Count > 0)
                    {
                        // Matches the field ID with case sensitivity; the alias is used when
                        // present and the raw field name otherwise.
                        Column field = layerInfo.Fields.FirstOrDefault(f => string.Compare(f.Id, rendererField, false) == 0);
                        if (field != null)
                        {
                            fieldAlias = string.IsNullOrWhiteSpace(field.Alias) ? rendererField : field.Alias;
                        }
                    }
                }

                // Always called, so a layer with no matching field has its grouped-by value
                // cleared to null.
                LayerExtensibility.SetGroupedBy(gLayer, fieldAlias);
            }
        }

        private static bool IsTopMostLayerType(string layerType)
        {
            if (String.Compare(layerType, @"MapLayer Layer", System.StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }

        public System.Windows.Controls.Image GetLayerImage(object parameter, string layerID)
        {            
            FrameworkElement element = parameter as FrameworkElement;
            if (element == null)
            {
                return null;
            }

            // The search is limited to a depth of 10 levels below the element.
            List<StackPanel> stackPanels = ControlTreeHelper.FindChildrenOfType<StackPanel>(element, 10);
            if (stackPanels == null)
            {
                return null;
            }
            foreach (StackPanel rootElment in stackPanels)
            {
                List<System.Windows.Controls.Image> images = ControlTreeHelper.FindChildrenOfType<System.Windows.Controls.Image>(rootElment, 10);
                if (images != null)
                {
                    foreach (System.Windows.Controls.Image image in images)
                    {
                        if (image.Tag != null && image.Name.Equals ("layerLegendImage") && 
                            image.Tag.ToString().Equals(layerID ))
                        {
                            return image;
                        }
                    }
                }
            }

            return null;
        }

        public ToggleButton GetLayerToggleButton(object parameter, string layerID)
        {
            FrameworkElement element = parameter as FrameworkElement;
            if (element == null)
            {
                return null;
            }

            List<ToggleButton> toggleButtons = ControlTreeHelper.FindChildrenOfType<ToggleButton>(element, 10);
            if (toggleButtons == null)
            {
                return null;
            }
            foreach (ToggleButton toggleButton in toggleButtons)
            {
                if (toggleButton.Tag != null && 
                    toggleButton.Name.Equals("ExpanderButton") && 
                    toggleButton.Tag.ToString().Equals(layerID))
                {
                    return toggleButton;
                }
            }

            return null;
        }

        /// <summary>
        /// Fires when user left clicks Image, currently works for TextBlockLegendLabel.
        /// </summary>
        private void ImageLegend_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (sender is Image)
            {
                var imageLegend = sender as Image;
                if (imageLegend.Parent != null)
                {
                    TextBlock textBlockLegendLabel = null;
                    Button buttonLegendShowHide = null;
                    Grid gridMapLegend = imageLegend.Parent as Grid;
                    //Get Legend TextBlock
                    if (gridMapLegend != null && gridMapLegend.Children.Count > 0)
                    {
                        foreach (var child in gridMapLegend.Children)
                        {
                            if (child is TextBlock)
                            {
                                textBlockLegendLabel = child as TextBlock;
                            }
                        }


                    }
                    //Get Legend Show/Hide button
                    if (gridMapLegend != null && gridMapLegend.Parent != null && gridMapLegend.Parent is Grid)
                    {
                        foreach (var child in (gridMapLegend.Parent as Grid).Children)
                        {
                            if (child is Button)
                            {
                                buttonLegendShowHide = child as Button;

                            }
                        }
                    }

                    // The label and button come from sibling grids of the clicked icon; the click
                    // does nothing unless both are found.
                    if (textBlockLegendLabel != null && buttonLegendShowHide != null)
                    {
                        //LegendFeatureVisibility
                        LegendFeatureVisibility(textBlockLegendLabel, buttonLegendShowHide);

                    }
                }
            }
        }

        /// <summary>
        /// Fires when user left clicks TextBlock, currently works for TextBlockLegendLabel.
        /// </summary>
        private void TextBlockLegendLabel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (sender is TextBlock)
            {
                var textBlockLegendLabel = sender as TextBlock;
                if (textBlockLegendLabel.Parent != null)
                {
                    Grid gridMapLegend = textBlockLegendLabel.Parent as Grid;
                    if (gridMapLegend != null && gridMapLegend.Children.Count > 0)
                    {
                        if (gridMapLegend.Parent != null && gridMapLegend.Parent is Grid)
                        {
                            //Get Legend Show/Hide button
                            Button buttonLegendShowHide = null;
                            foreach (var child in (gridMapLegend.Parent as Grid).Children)
                            {
                                if (child is Button)
                                {
                                    buttonLegendShowHide = child as Button;

                                }
                            }
                            if (textBlockLegendLabel != null && buttonLegendShowHide != null)
                            {
                                //LegendFeatureVisibility
                                LegendFeatureVisibility(textBlockLegendLabel, buttonLegendShowHide);

                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Method fires when the Legend Group Layer Show/Hide all button is pressed.
        /// </summary>
        private void ButtonLegendGroupLayerHideShow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button ButtonCaller = sender as Button;
                if (ButtonCaller != null)
                {
                    // The button's Tag is the layer ID from the template; when no layer has that
                    // ID, the change falls back to SelectedLayer.
                    string LegendNameTextBlock = ButtonCaller.Tag.ToString();

                    string LegendID = SelectedLayer.ID;
                    ESRI.ArcGIS.Client.Layer LegendLayer = SelectedLayer;

                    foreach (ESRI.ArcGIS.Client.Layer layer in Legend.Map.Layers)
                    {
                        if (layer.ID != null && layer.ID.Equals(LegendNameTextBlock))
                        {
                            LegendLayer = layer;
                            break;
                        }
                    }

                    if (ButtonCaller.Content.Equals(ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.LegendFeatureHideAll))
                    {
                        ButtonCaller.Content = Strings.LegendFeatureShowAll;
                        LegendLayer.Visible = false;
                    }
                    else
                        if (ButtonCaller.Content.Equals(ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.LegendFeatureShowAll))
                        {
                            ButtonCaller.Content = Strings.LegendFeatureHideAll;
                            LegendLayer.Visible = true;
                        }

                    // Showing or hiding a whole layer also drops any per-class hides on every
                    // layer.
                    RestoreLegendGraphics();
                }
            }
            catch { }
        }

        /// <summary>
        /// Method fires when the Legend Graphic Layer Show/Hide all button is pressed.
        /// </summary>
        private void BtnLegendShowHide_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button)
            {
                var buttonLegendShowHide = sender as Button;
                if (buttonLegendShowHide.Parent != null)
                {

                    Grid gridLegend = buttonLegendShowHide.Parent as Grid;
                    if (gridLegend != null && gridLegend.Children.Count > 0)
                    {
                        // The item's model is read here; a null TemplatedParent throws
                        // InvalidCastException only if the cast fails, and a null parent gives a
                        // NullReferenceException.
                        var legendModel = ((ContentPresenter)gridLegend.TemplatedParent).Content as LegendItemViewModel;

                        //Get Legend label
                        TextBlock textBlockLegendLabel = null;
                        foreach (var child in gridLegend.Children)
                        {
                            if (child is Grid)
                            {
                                foreach (var child2 in (child as Grid).Children)
                                {
                                    if (child2 is TextBlock)
                                    {
                                        textBlockLegendLabel = child2 as TextBlock;
                                    }
                                }
                            }
                        }

                        // The button text is flipped before LegendFeatureVisibility runs, and that
                        // method sets the text again from what it finds on the label.
                        if (buttonLegendShowHide.Content.Equals(ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources.Strings.LegendFeatureHide))
                        {
                            buttonLegendShowHide.Content = Strings.LegendFeatureShow;

                            LegendFeatureVisibility(textBlockLegendLabel, buttonLegendShowHide);
                        }
                        else
                        {
                            buttonLegendShowHide.Content = Strings.LegendFeatureHide;

                            LegendFeatureVisibility(textBlockLegendLabel, buttonLegendShowHide);

                        }
                    }
                }
            }
        }

        private void LayerGroupNameGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            if (sender is Grid)
            {
                (sender as Grid).Background = SystemColors.ActiveCaptionBrush;

                object oButtonLayerGroupHideAll = (sender as Grid).FindName("BtnLayerGroupHideAll");
                if (oButtonLayerGroupHideAll != null)
                {
                    ((Button)oButtonLayerGroupHideAll).Visibility = Visibility.Visible;
                }
            }
        }
        private void LayerGroupNameGrid_MouseLeave(object sender, MouseEventArgs e)
        {
            if (sender is Grid)
            {
                (sender as Grid).Background = null;

                object oButtonLayerGroupHideAll = (sender as Grid).FindName("BtnLayerGroupHideAll");
                if (oButtonLayerGroupHideAll != null)
                {
                    ((Button)oButtonLayerGroupHideAll).Visibility = Visibility.Collapsed;
                }

            }
        }

        private void LegendGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            if (sender is Grid)
            {
                var legendGrid = sender as Grid;
                legendGrid.Background = SystemColors.ActiveCaptionBrush;
                if (legendGrid.TemplatedParent != null && ((ContentPresenter)legendGrid.TemplatedParent).Content != null)
                {
                    var legendModel = ((ContentPresenter)legendGrid.TemplatedParent).Content as LegendItemViewModel;
                    // The show/hide button appears only for items given a layer ID in Description,
                    // so the default-symbol item and non-grouped layers never show it.
                    if (legendModel != null && legendModel.Description != null)
                    {
                        foreach (var child in legendGrid.Children)
                        {
                            if (child is Button)
                            {
                                (child as Button).Visibility = Visibility.Visible;
                            }

                        }
                    }
                }
            }
        }

        private void LegendGrid_MouseLeave(object sender, MouseEventArgs e)
        {
            if (sender is Grid)
            {
                (sender as Grid).Background = null;

                foreach (var child in (sender as Grid).Children)
                {
                    if (child is Button)
                    {
                        (child as Button).Visibility = Visibility.Collapsed;
                    }

                }
            }

        }
        /// <summary>
        /// Updates table row visibility for the specified textblock - Top Legend
        /// </summary>
        private bool LegendFeatureVisibility(TextBlock legendText, Button legendButtonShowHide)
        {
            // Returns true only when at least one graphic matched the clicked legend item. Every
            // exception is swallowed and reported as false.
            bool rowVisibilityChanged = false;
            try
            {
                // Starts from the selected layer and then switches to the layer whose ID is in the
                // item's Description. Description holds the layer ID set by
                // SetRendererDefaultSymbolLabelAndGroupedBy. A null SelectedLayer throws here, and
                // the catch swallows it.
                string legendID = SelectedLayer.ID;
                ESRI.ArcGIS.Client.Layer legendLayer = SelectedLayer;

                LegendItemViewModel legendItemViewModel = legendText.DataContext as LegendItemViewModel;

                if (legendItemViewModel != null)
                {
                    legendID = legendItemViewModel.Description;
                }

                foreach (ESRI.ArcGIS.Client.Layer layer in Legend.Map.Layers)
                {
                    if (layer.ID != null && layer.ID.Equals(legendID))
                    {
                        legendLayer = layer;
                        break;
                    }
                }

                if (legendLayer != null && legendLayer is GraphicsLayer)
                {
                    GraphicsLayer glayer = (GraphicsLayer)legendLayer;

                    if (glayer.Graphics != null)
                    {
                        List<Graphic> glayerGraphics = LayerExtensibility.GetLegendGraphics(glayer) ;
                        List<Geometry> glayerGeometries = LayerExtensibility.GetLegendGeometries(glayer);

                        // The first toggle on a layer snapshots every graphic and its geometry.
                        // Later toggles reuse that snapshot until RestoreLegendGraphics clears it,
                        // and the collection-change hook is attached only here.
                        if (glayerGraphics == null)
                        {
                            glayerGraphics = new List<Graphic>();
                            glayerGeometries = new List<Geometry>();
                            foreach (Graphic graphic in glayer.Graphics)
                            {
                               
                                glayerGraphics.Add(graphic);
                                glayerGeometries.Add(graphic.Geometry);
                            }

                            LayerExtensibility.SetLegendGraphics(glayer, glayerGraphics);
                            LayerExtensibility.SetLegendGeometries(glayer, glayerGeometries);
                            glayer.Graphics.CollectionChanged += Graphics_CollectionChanged;
                        }

                        bool classBreaksRenderer = false;
                        double rendererMinimumValue = 0.0;
                        double rendererMaximumValue = 0.0;


                        //Get renderer and renderer field
                        string pstrRenderer = null;
                        if (glayer.Renderer is UniqueValueRenderer)
                        {
                            pstrRenderer = ((UniqueValueRenderer)glayer.Renderer).Field;
                        }

                        if (glayer.Renderer is ClassBreaksRenderer)
                        {
                            ClassBreaksRenderer pcbRenderer = (ClassBreaksRenderer)glayer.Renderer;
                            pstrRenderer = pcbRenderer.Field;

                            classBreaksRenderer = true;

                            bool foundRenderer = false;

                            foreach (ClassBreakInfo renderer in pcbRenderer.Classes)
                            {

                                string rendererLabel = renderer.Label;
                            
                                        // Classes with no label are matched by the text the legend
                                        // shows for them, "min - max". For example, a class from 0
                                        // to 10 matches the label "0 - 10".
                                        if (string.IsNullOrEmpty(renderer.Label))
                                {
                                    rendererLabel = string.Format("{0} - {1}", renderer.MinimumValue.ToString(), renderer.MaximumValue.ToString());
                                }                               

                                // No break here, so when several classes share a label the last
                                // match wins.
                                if (legendText.Text.Equals(rendererLabel))
                                {
                                    rendererMinimumValue = renderer.MinimumValue;
                                    rendererMaximumValue = renderer.MaximumValue;
                                    foundRenderer = true;
                                }
                            }
                            // No class matched the clicked label, so the renderer field is cleared
                            // and nothing below changes visibility.
                            if (!foundRenderer)
                            {
                                pstrRenderer = null;
                            }
                        }

                        var foreground = legendText.Foreground;
                        
                        if (!string.IsNullOrEmpty(pstrRenderer))
                        {
                            object[] tagdata = { null, null };
                            bool shouldHideRange = false;
                            // Unhooked while geometries are edited here and hooked again after
                            // Refresh, so these changes do not trigger RestoreLegendGraphics
                            // partway through the pass.
                            glayer.Graphics.CollectionChanged -= Graphics_CollectionChanged;

                            List<Graphic> rowvisibilityToHide = new List<Graphic>();
                            // Walks the snapshot taken on first use, not the live Graphics
                            // collection, so indexes stay stable even after geometries are nulled;
                            // the index igc is what gets stored in the label's Tag and later
                            // matched against Graphics[igc].
                            for (int igc = 0; igc < glayerGraphics.Count; igc++)
                            {                              
                                object rendererVal = null;
                                glayerGraphics[igc].Attributes.TryGetValue(pstrRenderer, out rendererVal);
                                bool handleVisibility = false;

                                if (rendererVal != null)
                                {
                                    if (classBreaksRenderer)
                                    {
                                        double rendererValToDouble = 0.0;
                                        double.TryParse(rendererVal.ToString(), out rendererValToDouble);

                                        // Both ends of the range are inclusive. A value that fails
                                        // to parse becomes 0.0 and is tested as 0.
                                        if (rendererValToDouble >= rendererMinimumValue &&
                                            rendererValToDouble <= rendererMaximumValue)
                                        {
                                            handleVisibility = true;
                                        }
                                    }
                                    else if (rendererVal != null)
                                    {
                                        handleVisibility = legendText.Text.Equals(rendererVal.ToString());
                                    }

                                    if (handleVisibility)
                                    {
                                        // DimGray foreground is the only marker that this class is
                                        // already hidden. When it is set, the click shows the
                                        // features again using the indexes saved in Tag; otherwise
                                        // the click hides them and records the indexes.
                                        if (Brushes.DimGray == foreground)
                                        {
                                            tagdata = legendText.Tag as object[];
                                            if (tagdata != null && glayerGraphics != null)
                                            {
                                                // Tag holds { original brush, "i;j;k" index list }
                                                // built by the hide branch below. For example,
                                                // hiding graphics 2, 5 and 9 stores "2;5;9", and
                                                // showing them again splits that string back into 2,
                                                // 5 and 9.
                                                string[] indexes = (tagdata[1] as string).Split(';');

                                                if (glayer is IRangeLayer)
                                                {
                                                    for (int rtd = 0; rtd < indexes.Length; rtd++)
                                                    {
                                                        int rangeOfRows = 0;
                                                        int.TryParse(indexes[rtd].Trim(), out rangeOfRows);
                                                        if (igc == rangeOfRows)
                                                        {
                                                            // For range layers the graphic is collected with
                                                            // shouldHideRange false, so SetRowVisibility below
                                                            // shows those rows again rather than hiding them.
                                                            shouldHideRange = false;
                                                            rowvisibilityToHide.Add(glayerGraphics[rangeOfRows]);
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    for (int indexer = 0; indexer < indexes.Length; indexer++)
                                                    {
                                                        int relatedIndex = 0;
                                                        int.TryParse(indexes[indexer].Trim(), out relatedIndex);
                                                        if (igc == relatedIndex)
                                                        {
                                                            // Non-range layers are shown again by putting back
                                                            // the geometry saved in the snapshot at the same
                                                            // index.
                                                            glayer.Graphics[igc].Geometry = glayerGeometries[relatedIndex];
                                                            break;
                                                        }
                                                    }
                                                }
                                                
                                                legendText.Foreground = tagdata[0] as Brush;

                                                legendButtonShowHide.Content = Strings.LegendFeatureHide;
                                            }

                                        }
                                        else
                                        {
                                            if (legendText.Foreground != Brushes.DimGray)
                                            {
                                                // Keeps the label's real brush so it can be
                                                // restored; on a second hit in the same pass the
                                                // label is already DimGray, so the saved brush is
                                                // not overwritten with gray.
                                                tagdata[0] = legendText.Foreground;
                                            }

                                            // Builds a semicolon-separated index list. The first
                                            // entry has no leading separator, so the list reads
                                            // "3;7" and not ";3;7".
                                            if (!string.IsNullOrEmpty(tagdata[1] as string))
                                                tagdata[1] += ";";
                                            tagdata[1] += igc.ToString();

                                            legendText.Tag = tagdata;

                                            legendText.Foreground = Brushes.DimGray;

                                            legendButtonShowHide.Content = Strings.LegendFeatureShow;

                                            if (glayer is IRangeLayer)
                                            {
                                                shouldHideRange = true;
                                                rowvisibilityToHide.Add(glayerGraphics[igc]);
                                            }
                                            else
                                            {
                                                // Non-range layers hide a feature by clearing its
                                                // geometry; the snapshot keeps the original so it
                                                // can be restored.
                                                glayer.Graphics[igc].Geometry = null as Geometry;
                                            }
                                        }
                                        
                                        rowVisibilityChanged = true;
                                    }
                                }
                            }

                            if (glayer is IRangeLayer)
                            {
                                System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.OK;
                                // Asks for confirmation only when ROWHIDECOUNT (100) or more rows
                                // are affected; below that, dialogResult stays OK and the rows
                                // change with no prompt.
                                if (rowvisibilityToHide.Count >= this.ROWHIDECOUNT)
                                {
                                    string caption = string.Format("{0} - {1}", glayer.GetLayerName(), glayer.GetGroupedBy());
                                    string title = string.Format(Strings.MsgManyExcelRowsToHide, rowvisibilityToHide.Count);
                                    dialogResult = RTLHelper.Instance.FormsMessageBox(title,
                                                        caption,
                                                        System.Windows.Forms.MessageBoxButtons.OKCancel,
                                                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                                }
                                
                                if (dialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    (glayer as IRangeLayer).SetRowVisibility(rowvisibilityToHide, shouldHideRange);
                                }
                                else
                                {
                                    // On cancel the label colour and button text are reverted, but
                                    // legendText.Tag keeps the indexes recorded in this pass.
                                    legendText.Foreground = legendButtonShowHide.Foreground;
                                    legendButtonShowHide.Content = (legendButtonShowHide.Content.Equals(Strings.LegendFeatureHide)) ? Strings.LegendFeatureShow : Strings.LegendFeatureHide;
                                }
                            }

                            glayer.Refresh();
                            glayer.Graphics.CollectionChanged += Graphics_CollectionChanged;
                        }
                    }
                }

            }
            catch { }

            return rowVisibilityChanged;
        }


        /// <summary>
        /// The row count at which hiding rows on a range layer asks for confirmation first.
        /// </summary>
        int ROWHIDECOUNT = 100;

        void Graphics_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only removals at index 0 or earlier (for example, a whole-list removal reporting -1)
            // reset the saved state, because the stored indexes would no longer line up with the
            // graphics.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove
                && e.OldStartingIndex <= 0 && e.NewStartingIndex <= 0)
            {
                RestoreLegendGraphics();
            }

        }

        /// <summary>
        /// Fires when Legend text is unloaded.
        /// </summary>
        private void TextBlock_Unloaded(object sender, RoutedEventArgs e)
        {
            
            if (sender is TextBlock)
            {
                var TextBlockLegendLabel = sender as TextBlock;

                // The label is read before RestoreLegendGraphics runs; only a label that was
                // dimmed (hidden) needs its colour reset and the legend rebuilt.
                bool labelvisibility = (TextBlockLegendLabel.Foreground == Brushes.DimGray);

                RestoreLegendGraphics();
                if (labelvisibility)
                {
                    TextBlockLegendLabel.Foreground = this.Foreground;
                    Legend.Refresh();
                }
            }

        }
        /// <summary>
        /// Undoes every legend-driven hide on all graphics layers: range layers get their rows
        /// shown, others get saved geometries put back by index. It then drops the snapshots and
        /// unhooks the change handler so the next toggle starts fresh.
        /// </summary>
        public void RestoreLegendGraphics()
        {
            try
            {
                foreach (var layer in Map.Layers)
                {
                    if (layer != null && layer is GraphicsLayer)
                    {
                        GraphicsLayer glayer = (GraphicsLayer)layer;

                        if (glayer.Graphics != null)
                        {
                            List<Graphic> glayerGraphics = LayerExtensibility.GetLegendGraphics(glayer) ;
                            List<Geometry> glayerGeometries = LayerExtensibility.GetLegendGeometries(glayer);

                            if (glayerGraphics != null)
                            {
                                if (glayer is IRangeLayer)
                                {
                                    (glayer as IRangeLayer).SetRowVisibility(glayerGraphics, false);
                                }
                                else
                                {
                                    // Restores by position, stopping at whichever of Graphics and
                                    // the snapshot is shorter. Any exception is swallowed by the
                                    // catch below.
                                    for (int igc = 0; igc < glayerGraphics.Count && igc < glayer.Graphics.Count; igc++)
                                    {
                                        glayer.Graphics[igc].Geometry = glayerGeometries[igc];
                                    }
                                }

                                LayerExtensibility.SetLegendGraphics(glayer, null);
                                LayerExtensibility.SetLegendGeometries(glayer, null);
                                glayer.Graphics.CollectionChanged -= Graphics_CollectionChanged;
                                Legend.Refresh();
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sets the Opacity value of the selected layer.
        /// </summary>
        private void Slider_Loaded(object sender, RoutedEventArgs e)
        {
            var opacitySlider = sender as Slider;
            if (opacitySlider != null && SelectedLayer != null)
            {
                // The slider shows transparency, not opacity: opacity 0.75 shows as 25, and 0 is
                // fully opaque.
                opacitySlider.Value = 100 - (SelectedLayer.Opacity * 100);
            }
        }

        /// <summary>
        /// Sets the Opacity of the selected layer to the increased slider value.
        /// </summary>
        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            var opacitySlider = sender as Slider;
            if (opacitySlider != null && SelectedLayer != null)
            {
                // The inverse of Slider_Loaded: a slider value of 25 gives opacity 0.75, and 100
                // gives 0.
                SelectedLayer.Opacity = (100 - opacitySlider.Value) * 0.01;
            }
        }




        #endregion Private/internal UI methods and events

    }
}
