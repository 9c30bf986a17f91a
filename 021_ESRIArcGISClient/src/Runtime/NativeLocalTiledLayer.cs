/*
 * Creates the native layer for a local tiled package from its full path and applies the owner's
 * brightness, contrast and gamma; Refresh does nothing.
 */
using System;


namespace ESRI.ArcGIS.Client.Runtime
{
  internal class NativeLocalTiledLayer : NativeLayer
  {
    private readonly ArcGISLocalTiledLayer _owner;

    public NativeLocalTiledLayer(ArcGISLocalTiledLayer layer)
      : base(layer)
    {
      _owner = layer;

    }

    public override bool Initialize()
    {
      IntPtr hLayer = IntPtr.Zero;
      var result = NativeLocalTileLayerMethods.PackageLayerCreate((Layer as ArcGISLocalTiledLayer).FullPath, out hLayer);
      if (result)
      {
        SetCommonProperties(hLayer);

        // The owner's values are cast to float for the native setters, which take the raw handle
        // directly.
        NativeLayerMethods.SetBrightness(hLayer, (float)_owner.Brightness);
        NativeLayerMethods.SetContrast(hLayer, (float)_owner.Contrast);
        NativeLayerMethods.SetGamma(hLayer, (float)_owner.Gamma);
      }
      return result;
    }

    public override void Refresh()
    {
    }
  }
}
