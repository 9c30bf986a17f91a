/*
 * Exposes the Bing TileLayer type as a single static Type field.
 */
using System;
using ESRI.ArcGIS.Client.Bing;

namespace ESRI.ArcGIS.Client.Design.Types.Bing
{
  public class PlatformTypes
  {
    public static readonly Type BingLayerType = typeof(TileLayer);
  }
}
