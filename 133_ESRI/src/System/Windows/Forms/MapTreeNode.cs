/*
 * Tree node for a map, labelled with the map name, that gets a LayerTreeNode child for each layer
 * the mask accepts.
 */
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace System.Windows.Forms
{
  [System.Runtime.InteropServices.ComVisible(false)]
  class MapTreeNode : UltraTreeNode
  {
    private IMap m_ipMap;

    public void Initialize(IMap ipMap, LayerDropDownButton.pltsLayerType RequiredLayerTypes)
    {
      this.Text = ipMap.Name;

      // A null UID with recursive set to false enumerates only the top-level layers; LayerTreeNode
      // adds the layers inside groups.
      IEnumLayer ipEnumLayers = ipMap.get_Layers(null, false);
      ILayer pLayer = ipEnumLayers.Next();
      while (pLayer != null)
      {
        if (LayerDropDownButton.isRequiredLayer(pLayer, RequiredLayerTypes))
        {
          LayerTreeNode oLayerTreeNode;

          oLayerTreeNode = new LayerTreeNode();
          oLayerTreeNode.Initialize(pLayer, RequiredLayerTypes);
          Nodes.Add(oLayerTreeNode);
        }

        pLayer = ipEnumLayers.Next();
      }
      m_ipMap = ipMap;
    }

    public IMap Map
    {
      get
      {
        return m_ipMap;
      }
    }
  }
}
