/*
 * Tree control that lists the layers of ArcGIS maps or layer collections, filtered by a layer-type
 * mask, and reports what the user selected. Each Initialize overload clears the tree and builds
 * new nodes. The overloads that take a mask store it and pass it down to MapTreeNode and
 * LayerTreeNode, which call LayerDropDownButton.isRequiredLayer for every layer they add. The
 * Selected properties read only the first selected node and return null, an empty string or -1
 * when that node is not of the expected type.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.Production.Engine;
using Infragistics.Shared;

namespace System.Windows.Forms
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class DataTreeView : UltraTree
  {
    /// <summary>
    /// Layer-type mask used by AddMap and AddLayers; it defaults to all layers until an Initialize
    /// overload that takes a mask replaces it.
    /// </summary>
    private LayerDropDownButton.pltsLayerType m_RequiredLayerTypes;

    public DataTreeView() : base()
    {
      m_RequiredLayerTypes = LayerDropDownButton.pltsLayerType.pltsLayerTypeAllLayers;
    }

    public void Initialize(IMaps ipMaps, LayerDropDownButton.pltsLayerType RequiredLayerTypes)
    {
      Nodes.Clear();
      m_RequiredLayerTypes = RequiredLayerTypes;

      for (int i = 0; i < ipMaps.Count; i++)
      {
        IMap ipMap = ipMaps[i];

        AddMap(ipMap);
      }
    }

    public void Initialize(IMap ipMap, LayerDropDownButton.pltsLayerType RequiredLayerTypes)
    {
      Nodes.Clear();
      m_RequiredLayerTypes = RequiredLayerTypes;

      AddMap(ipMap);
    }

    /// <summary>
    /// Each accepted layer in the enumeration becomes a top-level node, and ExpandAll then opens
    /// any group layer children.
    /// </summary>
    public void Initialize(IEnumLayer ipLayers, LayerDropDownButton.pltsLayerType RequiredLayerTypes)
    {
      Nodes.Clear();
      m_RequiredLayerTypes = RequiredLayerTypes;

      AddLayers(ipLayers);

      ExpandAll();
    }

    public void Initialize(IEnumDataset ipDatasets)
    {
      Nodes.Clear();

      ipDatasets.Reset();
      IDataset pDataset = ipDatasets.Next();

      ExpandAll();
    }

    public void Clear()
    {
      Nodes.Clear();
      SelectedLayer = null;
    }

    /// <summary>
    /// Replaces the tree's contents with a single map node whose layer children MapTreeNode builds
    /// from the stored mask.
    /// </summary>
    private void AddMap(IMap ipMap)
    {
      Nodes.Clear();

      MapTreeNode oMapTreeNode;

      oMapTreeNode = new MapTreeNode();
      oMapTreeNode.Initialize(ipMap, m_RequiredLayerTypes);
      Nodes.Add(oMapTreeNode);

      ExpandAll();
    }

    private void AddLayers(IEnumLayer ipLayers)
    {
      // Reset rewinds the enumeration so every layer is visited even if the caller already
      // advanced it; Next returns null after the last layer.
      ipLayers.Reset();
      ILayer pLayer = ipLayers.Next();

      while (pLayer != null)
      {
        if  (LayerDropDownButton.isRequiredLayer(pLayer, m_RequiredLayerTypes))
        {
          LayerTreeNode oLayerTreeNode;

          oLayerTreeNode = new LayerTreeNode();
          oLayerTreeNode.Initialize(pLayer, m_RequiredLayerTypes);
          Nodes.Add(oLayerTreeNode);
        }

        pLayer = ipLayers.Next();
      }
    }

    public ILayer SelectedLayer
    {
      get
      {
        if (this.SelectedNodes.Count > 0 && this.SelectedNodes[0] is LayerTreeNode)
        {
          return (this.SelectedNodes[0] as LayerTreeNode).Layer;
        }
        else
          return null;
      }
      // Top-level layer nodes, group layers included, are compared directly, and any other
      // top-level node, such as a map node, is searched with SelectLayerInSubNode. The loop stops
      // at the first match, and a layer that is not found selects nothing.
      set
      {
        for(int i = 0; i < Nodes.Count;i++)
        {
          if (Nodes[i] is LayerTreeNode)
          {
            if ((Nodes[i] as LayerTreeNode).Layer == value)
            {
              Nodes[i].Selected = true;
              break;
            }
          }
          else
          {
            if (SelectLayerInSubNode(Nodes[i], value))
              break;
          }
        }
      }
    }

    /// <summary>
    /// Depth-first search under oNode that selects the first layer node holding ipLayer and returns
    /// true. Group layer nodes are searched but never selected themselves, and false means there
    /// was no match anywhere below.
    /// </summary>
    public bool SelectLayerInSubNode(UltraTreeNode oNode, ILayer ipLayer)
    {
      for (int i = 0; i < oNode.Nodes.Count; i++)
      {
        if (oNode.Nodes[i] is LayerTreeNode)
        {
          if ((oNode.Nodes[i] as LayerTreeNode).Layer is IGroupLayer)
          {
            if (SelectLayerInSubNode(oNode.Nodes[i], ipLayer))
              return true;
          }
          else
          {
            if ((oNode.Nodes[i] as LayerTreeNode).Layer == ipLayer)
            {
              oNode.Nodes[i].Selected = true;
              return true;
            }
          }
        }
        else
        {
          if (SelectLayerInSubNode(oNode.Nodes[i], ipLayer))
            return true;
        }
      }
      return false;
    }


    public IDataset SelectedDataset
    {
        get
        {
            if (this.SelectedNodes.Count > 0 && this.SelectedNodes[0] is DatasetNode)
            {
                return (this.SelectedNodes[0] as DatasetNode).Dataset;
            }
            else
                return null;
        }
    }

    public string SelectedSubtypeName
    {
      get
      {
        if (this.SelectedNodes.Count > 0 && this.SelectedNodes[0] is SubtypeNode)
        {
          return (this.SelectedNodes[0] as SubtypeNode).SubtypeName;
        }
        else
          return "";
      }
    }

    public int SelectedSubtypeCode
    {
      get
      {
        if (this.SelectedNodes.Count > 0 && this.SelectedNodes[0] is SubtypeNode)
        {
          return (this.SelectedNodes[0] as SubtypeNode).SubtypeCode;
        }
        else
          return -1;
      }
    }
  }
}
