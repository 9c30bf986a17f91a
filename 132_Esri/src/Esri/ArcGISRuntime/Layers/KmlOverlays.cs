/*
 * Overlay feature types for a KML layer: an abstract base with an internal constructor, so only
 * this assembly can derive from it, and three sealed kinds. Each kind is built from a core KML
 * feature whose parent is either another feature or the layer itself. Construction always runs
 * through InitializeKmlOverlay into InitializeKmlFeature, so the overlay types add no setup of
 * their own. Only the ground overlay exposes extra data, its extent.
 */
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Esri.ArcGISRuntime.Layers
{
  /// <summary>Provides a base class for <see cref="T:Esri.ArcGISRuntime.Layers.KmlFeature" /> classes that corresond to KML Overlays.</summary>
  public abstract class KmlOverlay : KmlFeature
  {
    internal KmlOverlay()
    {
    }

    /// <summary>
    /// The two overloads differ only in parent type, a KmlFeature or a KmlLayer. Both forward their
    /// arguments unchanged to the matching InitializeKmlFeature overload.
    /// </summary>
    internal void InitializeKmlOverlay(CoreKmlFeature coreKmlFeature, KmlFeature parent, Dispatcher dispatcher)
    {
      this.InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
    }

    internal void InitializeKmlOverlay(CoreKmlFeature coreKmlFeature, KmlLayer parent, Dispatcher dispatcher)
    {
      this.InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
    }
  }

  /// <summary>Represents a Ground Overlay in a KML Layer.</summary>
  public sealed class KmlGroundOverlay : KmlOverlay
  {
    internal KmlGroundOverlay(CoreKmlFeature coreKmlFeature, KmlFeature parent, Dispatcher dispatcher)
    {
      this.InitializeKmlOverlay(coreKmlFeature, parent, dispatcher);
    }

    internal KmlGroundOverlay(CoreKmlFeature coreKmlFeature, KmlLayer parent, Dispatcher dispatcher)
    {
      this.InitializeKmlOverlay(coreKmlFeature, parent, dispatcher);
    }

    /// <summary>The bounding box in which the Ground Overlay exists.</summary>
    public Envelope Extent
    {
      get
      {
        CoreEnvelope3D extent = this.CoreKmlFeature.Extent;
        // If any X or Y bound is NaN the property returns null. Z bounds are not checked, so an
        // envelope whose Z values are NaN is still built, in WGS 84.
        if (double.IsNaN(extent.XMin) || double.IsNaN(extent.XMax) || (double.IsNaN(extent.YMin) || double.IsNaN(extent.YMax)))
          return (Envelope) null;
        return new Envelope(extent, SpatialReferences.Wgs84);
      }
    }
  }

  /// <summary>Represents a Photo Overlay in a KML Layer.</summary>
  public sealed class KmlPhotoOverlay : KmlOverlay
  {
    internal KmlPhotoOverlay(CoreKmlFeature coreKmlFeature, KmlFeature parent, Dispatcher dispatcher)
    {
      this.InitializeKmlOverlay(coreKmlFeature, parent, dispatcher);
    }

    internal KmlPhotoOverlay(CoreKmlFeature coreKmlFeature, KmlLayer parent, Dispatcher dispatcher)
    {
      this.InitializeKmlOverlay(coreKmlFeature, parent, dispatcher);
    }
  }

  /// <summary>Represents a Screen Overlay in a KML Layer.</summary>
  public sealed class KmlScreenOverlay : KmlOverlay
  {
    internal KmlScreenOverlay(CoreKmlFeature coreKmlFeature, KmlFeature parent, Dispatcher dispatcher)
    {
      this.InitializeKmlOverlay(coreKmlFeature, parent, dispatcher);
    }

    internal KmlScreenOverlay(CoreKmlFeature coreKmlFeature, KmlLayer parent, Dispatcher dispatcher)
    {
      this.InitializeKmlOverlay(coreKmlFeature, parent, dispatcher);
    }
  }
}
