using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Markup;
using System.IO;
using System.Threading;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Represents a layer composed of vector data such as points,
  /// lines, or polygons.
  /// </summary>
  /// <remarks>
  /// In most cases, you will want to specify a <b>Renderer</b>.  The
  /// Renderer describes how the data in the FeatureTable will be symbolized
  /// (colored and with what style).  Depending on your preference, you can
  /// use the folowing methods:
  /// <ul>
  /// <li>Assign a <b>Renderer</b> in XAML</li>
  /// <li>Assign a <b>Renderer</b> in code.</li>
  /// </ul>
  /// A newly created rendererer is typically bound the the Renderer property
  /// of the FeatureLayer.
  ///
  /// <example>
  /// The following XAML shows how to create a FeatureLayer with a
  /// Renderer.  Using the XAML syntax or building a Renderer via code
  /// is the primary scenario for creating and using a Renderer.
  /// (See the Renderer, AnchorPointRenderer, ClassBreaksRenderer, ColorRenderer, ScaleDependentRenderer, SizeRenderer, TypeRenderer, or UniqueValueRenderer class for examples.)
  /// Also, see the FeatureTable class.
  /// <code lang="XAML">
  /// <![CDATA[
  /// <esri:MapView Name="MyMapView1" Background="#FFFFFFFF">
  ///   <esri:Map extent="...">
  ///     <esri:FeatureLayer ID="MyFeatureLayer">
  ///        <esri:FeatureLayer.FeatureTable>
  ///          <esri:ServiceFeatureTable ServiceUri="...">
  ///          </esri:ServiceFeatureTable>
  ///        </esri:MapView.FeatureTable>
  ///        <esri:FeatureLayer.Renderer>
  ///          <esri:ColorRenderer
  ///            Description="Wells"
  ///            Label="Wells"
  ///            Column="DEPTH_">
  ///            <esri:ColorRenderer.Color>
  ///              <esri:RampColor
  ///                MinColor="#FFFF0000"
  ///                MaxColor="#FFA63232"
  ///                MinValue="2333"
  ///                MaxValue="32352" />
  ///            </esri:ColorRenderer.Color>
  ///          </esri:ColorRenderer>
  ///        </esri:FeatureLayer.Renderer>
  ///     </esri:FeatureLayer>
  ///   </esri:Map>
  /// </esri:MapView>
  /// ]]>
  /// </code>
  /// </example>
  /// </remarks>
  [ContentProperty("FeatureTable")]
  public sealed class FeatureLayer : Layer, ICopyright, ILegendSupport
  {
    private FeatureTable m_table;
    private WeakEventListener<FeatureLayer> _rendererChangedWeakEventListener;
    private bool m_isRendererOverridden;

    /// <summary>
    /// Overrides initialization info from Layer so we can set the preferred spatial reference
    /// </summary>
    private class InitInfo : LayerInitializationInfo
    {
      public InitInfo(SpatialReference sr)
      {
        PreferredSpatialReference = sr;
      }
    }

    /// <summary>
    /// Represents a dependency property backing the <see cref="Renderer">Renderer</see> property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty RendererProperty =
      System.Windows.DependencyProperty.Register("Renderer", typeof(Renderer), typeof(FeatureLayer), new PropertyMetadata(null, OnRendererPropertyChanged));
    /// <summary>
    /// Gets or sets the renderer.  The renderer describes how features are to be
    /// displayed (symbolized) in the layer.
    /// </summary>
    public Renderer Renderer
    {
      get { return (Renderer)GetValue(RendererProperty); }
      set { SetValue(RendererProperty, value); }
    }

    private static void OnRendererPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      FeatureLayer fl = d as FeatureLayer;
      // Any assignment, including one made internally from the table's default renderer, marks the
      // renderer as overridden; internal callers reset the flag themselves afterwards.
      fl.m_isRendererOverridden = true;

      fl.OnRendererChanged((Renderer)e.OldValue, (Renderer)e.NewValue);
    }

    private void OnRendererChanged(Renderer oldValue, Renderer newValue)
    {
      // Only the subscription to the old renderer is removed here; a new one is made below when
      // the new value is non-null.
      if (oldValue != null && _rendererChangedWeakEventListener != null)
      {
        _rendererChangedWeakEventListener.Detach();
        _rendererChangedWeakEventListener = null;
      }

      ICoreRenderer coreRenderer = null;
      if (newValue != null)
      {
        // The listener holds the layer weakly, so a renderer that outlives the layer does not keep
        // it alive through its Changed event.
        _rendererChangedWeakEventListener = new WeakEventListener<FeatureLayer>(this)
        {
          OnEventAction = (l) =>
          {
            // Reads the layer's current Renderer rather than newValue, so a change event always
            // pushes whatever renderer the layer holds now.
            coreRenderer = l.Renderer != null ? l.Renderer.GetCoreRenderer() : null;
            l.UpdateCoreLayerRenderer(coreRenderer);
          },
          OnDetachAction = (wel) => newValue.Changed -= wel.OnEvent
        };
        newValue.Changed += _rendererChangedWeakEventListener.OnEvent;
        coreRenderer = newValue.GetCoreRenderer();
      }
      else if (FeatureTable != null && FeatureTable.DefaultRenderer != null)
      {
        coreRenderer = FeatureTable.DefaultRenderer.GetCoreRenderer();
      }

      UpdateCoreLayerRenderer(coreRenderer);
    }

    /// <summary>
    /// Applies the renderer to every core layer (one per view) and drops the cached legend so it is
    /// rebuilt for the new symbology.
    /// </summary>
    private void UpdateCoreLayerRenderer(ICoreRenderer coreRenderer)
    {
      foreach (CoreFeatureCacheLayer fcl in CoreLayers)
      {
        fcl.Renderer = coreRenderer;
      }
      RaiseLegendChanged();
    }

    /// <summary>
    /// Resets the renderer back to <b>FeatureTable.DefaultRenderer</b>
    /// </summary>
    /// <remarks>
    /// This method will reset the renderer, meaning the default renderer
    /// on the table will be set to the layer.
    /// You may later set the Renderer property to get
    /// the symbology you want from this layer.
    /// </remarks>
    public void ResetRenderer()
    {
      if (FeatureTable != null && FeatureTable.DefaultRenderer != null)
      {
        Renderer = FeatureTable.DefaultRenderer;
      }
      else
      {
        Renderer = null;
      }
      // Cleared after the assignment, because setting Renderer sets the flag to true; the order
      // matters or the layer would keep treating the table default as a caller override.
      m_isRendererOverridden = false;
    }

    /// <summary>
    /// Gets or sets the color used to indicate selected features in this layer
    /// </summary>
    public System.Windows.Media.Color SelectionColor
    {
      get { return (System.Windows.Media.Color)GetValue(SelectionColorProperty); }
      set { SetValue(SelectionColorProperty, value); }
    }

    /// <summary>
    /// Represents a dependency property backing the <see cref="SelectionColor">SelectionColor</see> property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty SelectionColorProperty =
      System.Windows.DependencyProperty.Register("SelectionColor", typeof(System.Windows.Media.Color), typeof(FeatureLayer), new PropertyMetadata(Colors.Cyan, OnSelectionColorPropertyChanged));

    private System.Windows.Media.Color m_SelectionColor;
    private static void OnSelectionColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var l = d as ArcGISRuntime.Layers.FeatureLayer;
      var newColor = (System.Windows.Media.Color)e.NewValue;
      l.m_SelectionColor = newColor;
      foreach (RuntimeCoreNet.CoreFeatureCacheLayer fcl in l.CoreLayers)
      {
        fcl.SelectionColor = newColor.FromColorToCore();
      }
    }

    /// <summary>
    /// Represents a dependency property backing the <see cref="DefinitionExpression">DefinitionExpression</see> property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty DefinitionExpressionProperty =
      System.Windows.DependencyProperty.Register("DefinitionExpression", typeof(string), typeof(FeatureLayer), new PropertyMetadata("", OnDefinitionExpressionPropertyChanged));

    /// <summary>
    /// Gets or sets the definition expression, which is a filter expression for rendering data.  Geometries that do not match the expression will not be drawn.
    /// </summary>
    public string DefinitionExpression
    {
      get { return (string)GetValue(DefinitionExpressionProperty); }
      set { SetValue(DefinitionExpressionProperty, value); }
    }

    private string m_DefinitionExpression;
    private static void OnDefinitionExpressionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var l = d as ArcGISRuntime.Layers.FeatureLayer;
      if (l == null)
        return;

      var newExpression = (string)e.NewValue;
      l.m_DefinitionExpression = newExpression;
      foreach (RuntimeCoreNet.CoreFeatureCacheLayer fcl in l.CoreLayers)
      {
        fcl.DefinitionExpression = newExpression;
      }
    }

    private IEnumerable<CoreFeatureCacheLayer> CoreLayers
    {
      get { return base.CoreLayers.Cast<CoreFeatureCacheLayer>(); }
    }

    /// <summary>
    /// Gets or sets the feature table that provides the data of this layer.
    /// </summary>
    public FeatureTable FeatureTable
    {
      get { return m_table; }
      set
      {
        if (m_table != value)
        {
          // Once initialized, the core layers are already bound to the old table's source, so
          // swapping tables is refused rather than left inconsistent.
          if (Status == LayerStatus.Initialized)
            throw new InvalidOperationException("Changing source after initialization is not supported");

          m_table = value;

          // Set the renderer to be the renderer from the table, unless this was set directly
          //      on the FeatureLayer
          if (!m_isRendererOverridden)
          {
            Renderer = value != null ? value.DefaultRenderer : null;
            // The assignment above fires OnRendererPropertyChanged, which marks the renderer as
            // overridden; clearing the flag afterwards keeps a table-supplied renderer replaceable
            // when another table is assigned later.
            m_isRendererOverridden = false; // setting Feature on Renderer will cause m_isRendererOverriden to be set; reset it.
          }

          OnPropertyChanged("CopyrightText");
          OnPropertyChanged("FeatureTable");
          RaiseLegendChanged();
        }
      }
    }

    internal override async Task<RuntimeCoreNet.CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d)
    {
      if (m_table == null)
        throw new ArgumentNullException("FeatureTable");

      ICoreFeatureCacheLayerRequestDataCallback callbackHandler = null;
      GeodatabaseFeatureServiceTable ft = m_table as GeodatabaseFeatureServiceTable;
      if (ft != null)
      {
        // Service tables create their feature source lazily; this runs on a worker thread because
        // creating it may block.
        if (!ft.IsSourceSet)
          await Task.Run(() => { ft.CreateFeatureSource(spatialReference); });

        callbackHandler = new GeodatabaseFeatureServiceTable.DataRequestCallbackHandler(ft);
      }
      // The callback handler is null for non-service tables, so only service tables answer the
      // core layer's data requests.
      var coreLayer = new RuntimeCoreNet.CoreFeatureCacheLayer(m_table.GetSourceInternal(), callbackHandler, is3d);
      coreLayer.Visible = this.IsVisible;
      coreLayer.SelectionColor = SelectionColor.FromColorToCore();
      coreLayer.DefinitionExpression = DefinitionExpression;

      var cl = new RuntimeCoreNet.CoreLayerWrapper(coreLayer, this);
      // Label classes are read from the first 2D core layer only, and only while no Labeling has
      // been assigned; later core layers and 3D views reuse the Labeling value.
      if (_labelingIsUninitialized && !is3d)
      {
        LabelProperties cached = new LabelProperties();
        // Cleared before the Labeling assignment below, which clears it as well, so reading the
        // label classes happens at most once per layer.
        _labelingIsUninitialized = false;
        var bytes = cl.GetLabelClasses();
        // Stream layout: an enabled flag, an Int32 count, then that many label classes; a count of
        // zero or less reads no classes.
        using (var br = new BinaryReader(new MemoryStream(bytes)))
        {
          cached.IsEnabled = br.ReadBoolean();
          int len = br.ReadInt32();
          while (len-- > 0)
          {
            var labelClass = AttributeLabelClass.Read(br);
            cached.LabelClasses.Add(labelClass);
          }
        }

        // Labels start enabled even when the core layer reports them off; only when they were
        // already on is the set marked as loaded from the core layer.
        if (!cached.IsEnabled)
        {
          cached.IsEnabled = true;
        }
        else
        {
          cached.LoadedFromCoreLayer = true;
        }

        this.Labeling = cached;
      }

      return cl;
    }

    internal override void OnCoreLayerAdded(RuntimeCoreNet.CoreLayerWrapper coreLayer)
    {
      RuntimeCoreNet.CoreFeatureCacheLayer fcl = (RuntimeCoreNet.CoreFeatureCacheLayer)coreLayer.Layer;
      if (Renderer != null)
        fcl.Renderer = Renderer.GetCoreRenderer();

      // A null old value means the new core layer receives the full current label settings.
      coreLayer.HandleLabelingReplaced(null, Labeling);
    }

    internal override async Task<LayerInitializationInfo> OnInitializeAsync()
    {
      if (m_table == null)
        throw new ArgumentNullException("FeatureTable");

      SpatialReference sr = null;
      GeodatabaseFeatureServiceTable ft = m_table as GeodatabaseFeatureServiceTable;
      if (ft != null)
      {
        if (!ft.IsInitialized)
        {
          await ft.InitializeAsyncInternal(null, false).ConfigureAwait(false);
        }
        // A layer cannot be drawn without a known geometry type, so initialization fails instead
        // of producing an empty layer.
        if (ft.ServiceInfo.GeometryType == GeometryType.Unknown)
        {
          throw new ArgumentException(Esri.ArcGISRuntime.Properties.Resources.GetString("FeatureLayer_InvalidGeometryType"));
        }

        FullExtent = this.m_table.Extent;
        // The preferred spatial reference for a service table comes from the service's initial
        // extent; local tables supply their own.
        sr = ft.ServiceInfo.Extent.SpatialReference;

        // Set the renderer to be the renderer from the table, unless this was set directly
        //      on the FeatureLayer
        if (!m_isRendererOverridden)
        {
          // Renderer is a dependency property and this method resumes off the UI thread after
          // ConfigureAwait(false), so the assignment is marshalled back to the dispatcher.
          await Dispatcher.InvokeAsync(() =>
          {
            Renderer = ft.DefaultRenderer;
            // Same reset as in the FeatureTable setter: the renderer came from the service, not
            // the caller, so it must not count as an override.
            m_isRendererOverridden = false; // setting Feature on Renderer will cause m_isRendererOverriden to be set; reset it.
          });
        }

        OnPropertyChanged("CopyrightText");
      }
      else
      {
        if (m_table.GeometryType == GeometryType.Unknown)
        {
          throw new ArgumentException(Esri.ArcGISRuntime.Properties.Resources.GetString("FeatureLayer_InvalidGeometryType"));
        }

        FullExtent = this.m_table.Extent;
        sr = m_table.SpatialReference;
      }

      return new InitInfo(sr);
    }

    /// <summary>
    /// Represents a dependency property backing the <see cref="Labeling">Labeling</see> property.
    /// </summary>
    public static readonly System.Windows.DependencyProperty LabelingProperty =
      System.Windows.DependencyProperty.Register("Labeling", typeof(LabelProperties), typeof(FeatureLayer), new PropertyMetadata(null, OnLabelingPropertyChanged));

    /// <summary>
    /// Gets or sets the labeling settings.
    /// </summary>
    public LabelProperties Labeling
    {
      get { return (LabelProperties)GetValue(LabelingProperty); }
      set { SetValue(LabelingProperty, value); }
    }

    private static void OnLabelingPropertyChanged(DependencyObject d,
      DependencyPropertyChangedEventArgs e)
    {
      FeatureLayer fl = ((FeatureLayer)d);
      // Any explicit Labeling assignment, including null, stops CreateCoreLayerAsync from
      // replacing it with labels read from the core layer.
      fl._labelingIsUninitialized = false;
      foreach (var cl in fl.CoreLayerWrappers)
      {
        cl.HandleLabelingReplaced((LabelProperties)e.OldValue, (LabelProperties)e.NewValue);
      }
    }

    /// <summary>
    /// Destructor for FeatureLayer
    /// </summary>
    ~FeatureLayer()
    {
      if (_rendererChangedWeakEventListener != null)
        _rendererChangedWeakEventListener.Detach();
    }

    /// <summary>
    /// Overload for the default constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public FeatureLayer()
      : base()
    {
      // Assigning Labeling clears _labelingIsUninitialized, so the flag is set back to true after
      // it; swapping these two lines would disable loading labels from the core layer.
      Labeling = null;
      this._labelingIsUninitialized = true;
    }

    /// <summary>
    /// Constructor for FeatureLayer.
    /// </summary>
    public FeatureLayer(FeatureTable featureTable)
    {
      if (featureTable == null)
        throw new ArgumentNullException("featureTable");
      Labeling = null;
      this._labelingIsUninitialized = true;
      this.FeatureTable = featureTable;
    }

    /// <summary>
    /// Constructor for FeatureLayer with the specified URI.
    /// </summary>
    public FeatureLayer(Uri serviceUri)
    {
      if (serviceUri == null)
        throw new ArgumentNullException("serviceUri");
      Labeling = null;
      this._labelingIsUninitialized = true;
      FeatureTable = new GeodatabaseFeatureServiceTable(serviceUri, null);

    }

    /// <summary>
    /// Asynchronously performs a hit test using the specified screen point on this layer only.
    /// This method guarantees that hit tested graphics are rendered.
    /// </summary>
    public Task<long[]> HitTestAsync(Controls.ViewBase view, Point screenPoint, int maxHits = 1)
    {
      return HitTestAsync(view, screenPoint, maxHits, CancellationToken.None);
    }

    /// <summary>
    /// Asynchronously performs a hit test using the specified screen point on this layer only.
    /// This method guarantees that hit tested graphics are rendered.
    /// </summary>
    public Task<long[]> HitTestAsync(Controls.ViewBase view, Point screenPoint, int maxHits, CancellationToken cancellationToken)
    {
      // only pad the point so that there's a 1x1 pixel hit test area
      return HitTestAsync(view, new Rect(screenPoint.X - 0.5, screenPoint.Y - 0.5, 1, 1), maxHits, cancellationToken);
    }

    /// <summary>
    /// Asynchrnously performs a hit test using the specified intersecting rectangle in screen units on this layer only.
    /// This method guarantees that hit tested graphics are rendered.
    /// </summary>
    public Task<long[]> HitTestAsync(Controls.ViewBase view, System.Windows.Rect intersectingRectangle, int maxHits = 1)
    {
      return HitTestAsync(view, intersectingRectangle, maxHits, CancellationToken.None);
    }

    /// <summary>
    /// Asynchrnously performs a hit test using the specified intersecting rectangle in screen units on this layer only.
    /// This method guarantees that hit tested graphics are rendered.
    /// </summary>
    public Task<long[]> HitTestAsync(Controls.ViewBase view, System.Windows.Rect intersectingRectangle, int maxHits, CancellationToken cancellationToken)
    {
      if (view == null)
        throw new System.ArgumentNullException("view");
      if (maxHits < 1)
        throw new System.ArgumentOutOfRangeException("maxHits");

      RuntimeCoreNet.CoreFeatureCacheLayer fcl = (RuntimeCoreNet.CoreFeatureCacheLayer)GetCoreLayer(view);
      // The layer has no core layer for this view yet, for example before it is added or
      // initialized, so the result is null rather than an empty array.
      if (fcl == null)
      {
        return Task.FromResult<long[]>(null);
      }

      return HitTestHelper.HitTestAsync(fcl, view.GetCoreViewBase(), view.GetScaleFactor(), intersectingRectangle.Left, intersectingRectangle.Top, intersectingRectangle.Right, intersectingRectangle.Bottom, maxHits, cancellationToken);
    }

    /// <summary>
    /// Sets the visibility for the objectIDs in all layers of this FeatureLayer.
    /// See the <see cref="ResetFeatureVisibility"/> method to have all feature ids visibility set to True.
    /// </summary>
    /// <param name="objectIDs">Array of the objectIDs for which to change visibility.</param>
    /// <param name="isVisible">True makes the objectIDs be visible in the map view, False makes them invisible.</param>
    /// <see cref="ResetFeatureVisibility"/>
    /// <see cref="IsFeatureVisible"/>
    public void SetFeatureVisibility(IEnumerable<long> objectIDs, bool isVisible)
    {
      // Null or empty input changes nothing; the ids are applied to every core layer so all views
      // agree.
      if (objectIDs == null || !objectIDs.Any())
      {
        return;
      }

      foreach (var fcl in this.CoreLayers)
      {
        foreach (var objID in objectIDs)
        {
          fcl.SetFeatureVisibility(objID, isVisible);
        }
      }
    }

    /// <summary>
    /// Resets the feature visibility by setting all feature ids visibility to True.
    /// This method complements the <see cref="SetFeatureVisibility"/> method.
    /// </summary>
    /// <see cref="SetFeatureVisibility"/>
    /// <see cref="IsFeatureVisible"/>
    public void ResetFeatureVisibility()
    {
      foreach (var fcl in this.CoreLayers)
      {
        fcl.ResetFeatureVisibility();
      }
    }

    /// <summary>
    /// Checks if the feature is visible on the map
    /// </summary>
    /// <param name="objectId">The id of the feature to check</param>
    public bool IsFeatureVisible(long objectId)
    {
      // Visibility is read from the first core layer only, since SetFeatureVisibility keeps all of
      // them the same; with no core layers every feature counts as visible.
      bool visible = true;

      foreach (CoreFeatureCacheLayer fcl in this.CoreLayers)
      {
        visible = fcl.IsFeatureVisible(objectId);
        break; 
      }

      return visible;
    }

    /// <summary>
    /// Selects the specified features of this layer.
    /// </summary>
    public void SelectFeatures(long[] objectIds)
    {
      if (objectIds != null)
      {
        // The selection is copied before selecting so the change test compares against the state
        // before the call.
        var selected = new List<long>(this.SelectedFeatureIDs);
        bool hasChanged = false;
        foreach (var id in objectIds)
        {
          // A notification is needed only if at least one id is not already selected; re-selecting
          // selected ids raises nothing.
          if (!selected.Contains(id))
          {
            hasChanged = true;
            break;
          }
        }

        foreach (RuntimeCoreNet.CoreFeatureCacheLayer fcl in this.CoreLayers)
        {
          fcl.Select(objectIds);
        }

        if (hasChanged)
          OnPropertyChanged("SelectedFeatureIDs");
      }
    }

    /// <summary>
    /// Unselects the specified features of this layer.
    /// </summary>
    public void UnselectFeatures(long[] objectIds)
    {
      if (objectIds != null)
      {
        var selected = new List<long>(this.SelectedFeatureIDs);
        bool hasChanged = false;
        foreach (var id in objectIds)
        {
          // A notification is needed only if at least one id is currently selected.
          if (selected.Contains(id))
          {
            hasChanged = true;
            break;
          }
        }

        foreach (RuntimeCoreNet.CoreFeatureCacheLayer fcl in this.CoreLayers)
        {
          fcl.Unselect(objectIds);
        }

        if (hasChanged)
          OnPropertyChanged("SelectedFeatureIDs");
      }
    }

    /// <summary>
    /// Clears selection of the feature layer.
    /// </summary>
    public void ClearSelection()
    {
      // Checked before clearing, so clearing an empty selection raises no change notification.
      bool hasChanged = SelectedFeatureIDs.Any();

      foreach (RuntimeCoreNet.CoreFeatureCacheLayer fcl in this.CoreLayers)
      {
        fcl.ClearSelection();
      }

      if (hasChanged)
        OnPropertyChanged("SelectedFeatureIDs");
    }

    /// <summary>
    /// Gets the selected feature IDs across the entire feature layer.
    /// This property is dynamic and changes as a user makes and removes selections.
    /// </summary>
    public IEnumerable<long> SelectedFeatureIDs
    {
      // Ids are yielded lazily from every core layer in turn, so an id selected in several views
      // appears once per view, and the result changes as the selection changes.
      get
      {
        foreach (var fcl in CoreLayers)
        {
          long[] ids = fcl.GetSelectedIDs();
          if (ids == null)
            continue;

          foreach (long id in ids)
          {
            yield return id;
          }
        }
      }
    }

    Task<LayerLegendInfo> ILegendSupport.GetLegendInfosAsync()
    {
      // The legend task is cached until RaiseLegendChanged clears it after a renderer or table
      // change.
      if (this._legendInfosCached == null)
      {
        Renderer r;
        // Before initialization the table's default renderer is not read; any exception from
        // reading it is treated as no renderer.
        if (this.Renderer == null && this.Status == LayerStatus.Initialized)
        {
          try
          {
            r = this.FeatureTable.DefaultRenderer;
          }
          catch
          {
            r = null;
          }
        }
        else
        {
          r = this.Renderer;
        }
        var t = LegendRenderer.GenerateLegend(r);
        if (t != null)
        {
          this._legendInfosCached = t.ContinueWith<LayerLegendInfo>(_ =>
            {
              var legendInfo = _.Result;
              var ft = this.m_table as ArcGISFeatureTable;
              if (ft != null && ft.ServiceInfo != null)
              {
                legendInfo.LayerDescription = ft.ServiceInfo.Description;
                legendInfo.LayerName = ft.ServiceInfo.Name;
              }
              legendInfo.LayerType = "Feature Layer";
              return legendInfo;
            });
        }
      }

      // A null result from GenerateLegend is not cached, so each later call tries again.
      return this._legendInfosCached ?? Task.FromResult<LayerLegendInfo>(null);
    }

    private System.EventHandler<System.EventArgs> LegendChangedEventHandler;

    /// <summary>
    /// Raised when the legend is updated
    /// </summary>
    public event EventHandler<EventArgs> LegendChanged
    {
      // Lock-free add: retries the combine until no other thread has replaced the handler list in
      // between.
      add { EventHandler<EventArgs> prevHandler; EventHandler<EventArgs> handler = this.LegendChangedEventHandler; do { prevHandler = handler; var newHandler = (EventHandler<EventArgs>)System.Delegate.Combine(prevHandler, value); handler = System.Threading.Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.LegendChangedEventHandler, newHandler, prevHandler); } while (handler != prevHandler); }
      remove { EventHandler<EventArgs> prevHandler; EventHandler<EventArgs> handler = this.LegendChangedEventHandler; do { prevHandler = handler; var newHandler = (EventHandler<EventArgs>)System.Delegate.Remove(prevHandler, value); handler = System.Threading.Interlocked.CompareExchange<EventHandler<EventArgs>>(ref this.LegendChangedEventHandler, newHandler, prevHandler); } while (handler != prevHandler); }
    }

    private void RaiseLegendChanged()
    {
      this._legendInfosCached = null;
      // The handler is read twice, so a handler removed on another thread between the check and
      // the call can still run or see null.
      if (this.LegendChangedEventHandler != null)
      {
        this.LegendChangedEventHandler(this, System.EventArgs.Empty);
      }
    }

    string ICopyright.CopyrightText
    {
      get
      {
        var ft = this.m_table as ArcGISFeatureTable;
        return ft != null && ft.ServiceInfo != null ? ft.ServiceInfo.CopyrightText : null;
      }
    }

    private Task<LayerLegendInfo> _legendInfosCached;
    private bool _labelingIsUninitialized = true;
  }
}
