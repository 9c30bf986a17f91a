/*
 * Tree node for one layer, labelled with the layer name. For a group layer it recursively adds a
 * child node for each sub-layer that passes isRequiredLayer with the same mask, so nested groups
 * become nested nodes.
 */
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;



namespace System.Windows.Forms
{
  [System.Runtime.InteropServices.ComVisible(false)]
  class LayerTreeNode : UltraTreeNode
  {
    private ILayer m_ipLayer;
    
    public void Initialize(ILayer ipLayer, LayerDropDownButton.pltsLayerType RequiredLayerTypes)
    {
      if (ipLayer is IGroupLayer)
      {
        ICompositeLayer ipCompLayer;

        ipCompLayer = ipLayer as ICompositeLayer;
        for (int i = 0; i < ipCompLayer.Count; i++)
        {
          ILayer ipSubLayer;

          ipSubLayer = ipCompLayer.get_Layer(i);
          if (LayerDropDownButton.isRequiredLayer(ipSubLayer, RequiredLayerTypes))
          {
            LayerTreeNode oLayerTreeNode;

            oLayerTreeNode = new LayerTreeNode();
            oLayerTreeNode.Initialize(ipSubLayer, RequiredLayerTypes);
            Nodes.Add(oLayerTreeNode);
          }
        }

      }

        // Every layer sets its name and layer, whether or not it is a group; Layer returns null
        // until Initialize runs.
        this.Text = ipLayer.Name;
        m_ipLayer = ipLayer;
    }

    public ILayer Layer
    {
      get
      {
        return m_ipLayer;
      }
    }
  }
}
