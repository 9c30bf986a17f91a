/*
 * Placemark feature of a KML layer, built from a core feature whose parent is a feature or a
 * layer. It exposes the core's graphic type and the core's extent in WGS 84.
 */
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet;
using System.Windows.Threading;

namespace Esri.ArcGISRuntime.Layers
{
  public sealed class KmlPlacemark : KmlFeature
  {
    internal KmlPlacemark(CoreKmlFeature coreKmlFeature, KmlFeature parent, Dispatcher dispatcher)
    {
      this.InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
    }

    internal KmlPlacemark(CoreKmlFeature coreKmlFeature, KmlLayer parent, Dispatcher dispatcher)
    {
      this.InitializeKmlFeature(coreKmlFeature, parent, dispatcher);
    }

    public KmlGraphicType GraphicType
    {
      get
      {
        // This is a direct numeric cast with no range check, so KmlGraphicType must share its
        // numbering with the core's graphic type.
        return (KmlGraphicType) this.CoreKmlFeature.GraphicType;
      }
    }

    public Envelope Extent
    {
      get
      {
        CoreEnvelope3D extent = this.CoreKmlFeature.Extent;
        if (double.IsNaN(extent.XMin) || double.IsNaN(extent.XMax) || (double.IsNaN(extent.YMin) || double.IsNaN(extent.YMax)))
          return (Envelope) null;
        return new Envelope(extent, SpatialReferences.Wgs84);
      }
    }
  }
}
