namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Describes a group layer: the layers (single or group) it holds.
  /// </summary>
  [Serializable]
  public class GroupLayerInfo : LayerInfoBase
  {
    private List<LayerInfoBase> layers = new List<LayerInfoBase>();

    public List<LayerInfoBase> Layers
    {
      get { return layers; }
    }
  }
}
