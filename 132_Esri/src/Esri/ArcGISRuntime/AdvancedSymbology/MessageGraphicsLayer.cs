using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using RuntimeCoreNet;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.AdvancedSymbology
{
  /// <summary>
  /// Underlying GraphicsLayer used to draw symbols in a MessageLayer.
  /// We do not want to render plain Graphics as part of a MessageLayer, so we need to prevent users from adding regular Graphics to an instance of this class. 
  /// </summary>
  public class MessageGraphicsLayer : Layer, IHittableGraphicsLayer
  {
    internal MessageGraphicsLayer(string name)
    {
      DisplayName = name;
    }

    internal override Task<LayerInitializationInfo> OnInitializeRequestedAsync()
    {
      return Task.FromResult<LayerInitializationInfo>(null);
    }

    internal override Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d)
    {
      // A second core layer means the layer was added to another map or re-added, which this layer
      // does not support.
      if (HasAnyCoreLayers)
        throw new InvalidOperationException("A MessageGraphicsLayer can only be added to a single Map and should not be added/remove/moved programmatically.");

      // Dynamic rendering mode is used for message graphics.
      var core = new CoreGraphicsLayer(CoreGraphicsRenderingMode.Dynamic, is3d);
      return Task.FromResult<CoreLayerWrapper>(new CoreMessageGraphicsLayerWrapper(core));
    }

    internal class CoreMessageGraphicsLayerWrapper : CoreGraphicsLayerWrapperBase
    {
      public CoreMessageGraphicsLayerWrapper(CoreGraphicsLayer coreGraphicsLayer) : base(coreGraphicsLayer) { }

      /// <summary>
      /// Each id yields a new Graphic snapshot, so changes to the returned graphics do not reach
      /// the core layer.
      /// </summary>
      public override List<Graphic> GetGraphics(IEnumerable<int> graphicIDs)
      {
        return graphicIDs.Select(CreateGraphicFromId).ToList();
      }

      private Graphic CreateGraphicFromId(int id)
      {
        ICoreGeometry coreGeometry;
        CoreAttributes coreAttributes;
        ICoreSymbol coreSymbol;
        bool isSelected;

        CoreGraphicsLayer.GetGraphicState(id, out coreGeometry, out coreAttributes, out coreSymbol, out isSelected);
        // The geometry takes the spatial reference of the core layer.
        var geometry = Geometry.Geometry.CreateFromCoreGeometry(coreGeometry, SpatialReference.Create(CoreGraphicsLayer.SpatialReference));
        var symbol = Symbol.CreateFromCoreSymbol(coreSymbol);
        return new Graphic(geometry, coreAttributes, symbol)
        {
          IsSelected = isSelected
        };
      }
    }
    
    /// <summary>
    /// Similar to <see cref="HitTestAsync(Esri.ArcGISRuntime.Controls.MapView,Point)"/> only the HitTest will return upto <paramref name="maxHits"/> Graphics (one Graphic per MessageId).
    /// 
    /// If you are displaying multiple graphics for a given Message, then "MessageId" determines how many graphics are returned.
    /// </summary>
    /// <param name="mapView"></param>
    /// <param name="screenPoint"></param>
    /// <param name="maxHits"></param>
    /// <returns></returns>
    public async Task<IEnumerable<Graphic>> HitTestAsync(Esri.ArcGISRuntime.Controls.MapView mapView, Point screenPoint, int maxHits)
    {
      if (mapView == null)
        throw new ArgumentNullException("mapView");
      // maxHits must be at least 1.
      if (maxHits < 1)
        throw new ArgumentOutOfRangeException("maxHits");

      // A layer not yet added to this map view has no core layer, so the result is empty rather
      // than an error.
      if (GetCoreLayer(mapView) == null)
        return Enumerable.Empty<Graphic>();

      // The screen point is converted from device-independent units to pixels, and a 1x1 pixel
      // tolerance is used. The final argument is maxHits.
      var results = await mapView.HitTestGraphicsLayerAsync(Utils.Enumerate(this), mapView.DipToPixels(screenPoint), new Size(1, 1), maxHits);

      if (results == null || results.Count == 0 || results[0].HitGraphics.Count == 0)
        return Enumerable.Empty<Graphic>();

      // Only the first result entry is returned, which covers this one layer.
      return results[0].HitGraphics;
    }

    /// <summary>
    /// Finds the first graphic that intersects with the given location.
    /// </summary>
    /// <param name="mapView">Map View being used for this operation.</param>
    /// <param name="screenPoint">Screen Point to test.</param>
    /// <returns>First Graphic that intersects with screenPoint.</returns>
    public async Task<Graphic> HitTestAsync(Esri.ArcGISRuntime.Controls.MapView mapView, Point screenPoint)
    {
      var hits = await HitTestAsync(mapView, screenPoint, 1);
      // Empty hits give null.
      return hits.FirstOrDefault();
    }

    internal override bool CanBeHostedInMultipleMaps { get { return false; } }
  }


}
