using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Collections.Specialized;
using RuntimeCoreNet;


namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>
  /// Represents a group layer containing one or more child layers.
  /// </summary>
  [System.Windows.Markup.ContentProperty("ChildLayers")]
  public class GroupLayer : Layer, ILegendSupport
  {
    #region Fields

    /// <summary>
    /// Snapshot of ChildLayers taken after every change; a Reset carries no item lists, so the
    /// removed and added sets are computed against this copy.
    /// </summary>
    private List<Layer> m_currentLayers;

    #endregion

    #region Construction
    /// <summary>
    /// Constructs a new GroupLayer.
    /// </summary>
    public GroupLayer()
      : base()
    {
      // Assigning through the dependency property runs OnLayerCollectionPropertyChanged, so the
      // change handler is attached from construction on.
      this.ChildLayers = new LayerCollection();
    }
    #endregion

    internal override Task<LayerInitializationInfo> OnInitializeAsync()
    {
      // A group layer produces no initialization info of its own; the task completes with null.
      return Task.FromResult<LayerInitializationInfo>(null);
    }

    #region Properties

    /// <summary>
    /// Gets or sets the group layer's child layer collection.
    /// </summary>
    public LayerCollection ChildLayers
    {
      get { return (LayerCollection)GetValue(ChildLayersProperty); }
      set { SetValue(ChildLayersProperty, value); }
    }

    /// <summary>
    /// Property changed handler for Layers property.
    /// </summary>
    /// <param name="d">Dependency object instance.</param>
    /// <param name="e">Property changed arguments.</param>
    private static void OnLayerCollectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      GroupLayer layer = (GroupLayer)d;
      LayerCollection oldLayers = (LayerCollection)e.OldValue;
      LayerCollection newLayers = (LayerCollection)e.NewValue;
      layer.HandleLayerCollectionChanged(oldLayers, newLayers);
    }

    /// <summary>
    /// Unhooks the old collection before hooking the new one, so only the current collection drives
    /// LayersChanged. The whole new contents are then reported as added.
    /// </summary>
    private void HandleLayerCollectionChanged(LayerCollection oldLayers, LayerCollection newLayers)
    {
      if (oldLayers != null)
      {
        oldLayers.CollectionChanged -= this.Layers_CollectionChanged;
        m_currentLayers = new List<Layer>();
      }

      if (newLayers != null)
      {
        newLayers.CollectionChanged += this.Layers_CollectionChanged;
        m_currentLayers = newLayers.ToList();
      }

      OnLayerCollectionChanged(oldLayers, m_currentLayers);
    }

    private void Layers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      // Extract the sets of removed and added layers
      IList<Layer> oldItems = e.OldItems != null
          ? e.OldItems.Cast<Layer>().ToArray()
          : null;
      IList<Layer> newItems = e.NewItems != null
          ? e.NewItems.Cast<Layer>().ToArray()
          : null;

      // The MSDN documentation for the Reset event action states that the old and the new item lists are null, 
      // so we need to pass in the old and new collection manually.
      if (e.Action == NotifyCollectionChangedAction.Reset)
      {
        // An empty collection after Reset means every layer in the snapshot was removed.
        if (this.ChildLayers.Count == 0)
        {
          oldItems = m_currentLayers;
          newItems = null;
        }
        else
        {
          // Otherwise both sides are diffed against the snapshot. For example, a snapshot {A,B}
          // and a collection now holding {B,C} give removed {A} and added {C}.
          oldItems = m_currentLayers.Except(this.ChildLayers).ToList();
          newItems = this.ChildLayers.Except(m_currentLayers).ToList();           
        }
      }

      // Signal that the layer collection has changed
      OnLayerCollectionChanged(oldItems, newItems);

      // Remember the current group layers
      m_currentLayers = this.ChildLayers.ToList();
    }

    #endregion

    #region Dependency property definitions
    /// <summary>
    /// DependancyProperty definition for layers.
    /// </summary>
    public static readonly DependencyProperty ChildLayersProperty =
        DependencyProperty.Register("ChildLayers", typeof(LayerCollection), typeof(GroupLayer), new PropertyMetadata(null, OnLayerCollectionPropertyChanged));
    #endregion

    #region Layers changed event

    /// <summary>
    /// Event to indicate a change in the group layer collection.
    /// </summary>
    internal event EventHandler<GroupLayersChangedEventArgs> LayersChanged;

    /// <summary>
    /// Event raised when the group layers have changed.
    /// </summary>
    /// <param name="removed">Removed layers.</param>
    /// <param name="added">Added layers.</param>
    internal void OnLayerCollectionChanged(IList<Layer> removed, IList<Layer> added)
    {
      // Either list may be null when that side has no items.
      if (this.LayersChanged != null)
        this.LayersChanged(this, new GroupLayersChangedEventArgs { Added = added, Removed = removed });
    }

    #endregion

    #region CreateCoreLayer() method

    internal override System.Threading.Tasks.Task<RuntimeCoreNet.CoreLayerWrapper> CreateCoreLayerAsync(Esri.ArcGISRuntime.Geometry.SpatialReference spatialReference, bool is3d)
    {
      // The core layer is built in 2D or 3D mode as requested, and the wrapper links it back to
      // this GroupLayer.
      RuntimeCoreNet.CoreGroupLayer groupLayer = new RuntimeCoreNet.CoreGroupLayer(is3d);
      return Task.FromResult<CoreLayerWrapper>(new CoreGroupLayerWrapper(groupLayer, this));
    }

    #endregion

    #region ILegendSupport implementation

    /// <summary>
    /// A group has no legend items of its own, so LegendItemInfos is null.
    /// </summary>
    Task<LayerLegendInfo> ILegendSupport.GetLegendInfosAsync()
    {
      // Return undefined legend
      var legendInfo = new LayerLegendInfo { LegendItemInfos = null };
      return Task.FromResult(legendInfo);
    }

    /// <summary>
    /// Event raised when the legend has changed.
    /// </summary>
    public event EventHandler<EventArgs> LegendChanged;    

    #endregion
  }
}
