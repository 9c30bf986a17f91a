/*
 * Drop-down button that shows a DataTreeView in a popup so the user can pick a map layer, and that
 * defines the layer-type filter used by the tree classes. Clicking the button or pressing F4 opens
 * the popup and focuses the tree. Double-clicking or pressing Return in the tree closes the popup,
 * and on close the button takes the selected node's text. The static isRequiredLayer decides
 * whether a layer matches a mask of pltsLayerType flags, and the tree node classes call it for
 * each layer they add.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using Infragistics.Win.Misc;

namespace System.Windows.Forms
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class LayerDropDownButton : UltraDropDownButton
  {
    public ILayer m_ipSelectedLayer;

    protected UltraPopupControlContainer m_oContainer = new UltraPopupControlContainer();
    protected DataTreeView m_oTreeView = new DataTreeView();

    [System.Runtime.InteropServices.ComVisible(false)]
    public enum pltsLayerType : ulong { 
      pltsLayerTypePointFeatureLayer = 1,
      pltsLayerTypeLineFeatureLayer = 2,
      pltsLayerTypePolygonFeatureLayer = 4,
      pltsLayerTypeAnnotationFeatureLayer = 8,

      pltsLayerTypeAllFeatureLayers = 31,
      pltsLayerTypeRasterLayer = 32,
      pltsLayerTypeDataLayers = 127,
      pltsLayerTypeAllLayers = 255
    };

    public LayerDropDownButton()
    {
      m_oContainer.PopupControl = m_oTreeView;
      // The popup width is set once from the button's width at construction.
      m_oTreeView.Width = this.Width*2;
      m_oTreeView.Height = 400;

      PopupItemKey = "Temp";

      PopupItemProvider = m_oContainer;

      m_oContainer.Closed += new EventHandler(m_oContainer_Closed);
      m_oTreeView.DoubleClick +=new EventHandler(m_oTreeView_DoubleClick);
      m_oTreeView.KeyDown +=new KeyEventHandler(m_oTreeView_KeyDown);

      this.Click +=new EventHandler(DataDropDown_Click);
    }

    protected override void ButtonKeyDown(System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F4)
      {
        DropDown();
        m_oTreeView.Focus();
        m_oTreeView.Refresh();
      }
      else
        base.ButtonKeyDown(e);
    }

    private void DataDropDown_Click(object sender, EventArgs e)
    {
      DropDown();
      m_oTreeView.Focus();
      m_oTreeView.Refresh();
    }

    private void m_oTreeView_DoubleClick(object sender, EventArgs e)
    {
      m_oContainer.Close();
    }

    private void m_oTreeView_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        m_oContainer.Close();
      }
    }

    private void m_oContainer_Closed(object sender, EventArgs e)
    {
      // Text is copied only when exactly one node is selected; otherwise the button keeps its
      // previous text.
      if (m_oTreeView.SelectedNodes.Count == 1)
      {
        Text = m_oTreeView.SelectedNodes[0].Text;
      }
    }

    public void Initialize(IMap ipMap)
    {
      m_oTreeView.Initialize(ipMap, pltsLayerType.pltsLayerTypeAllLayers);
    }

    public void Initialize(IMap ipMap, pltsLayerType RequiredLayerTypes)
    {
      m_oTreeView.Initialize(ipMap, RequiredLayerTypes);
    }

    public void Initialize(IEnumLayer ipLayers)
    {
      m_oTreeView.Initialize(ipLayers, pltsLayerType.pltsLayerTypeAllLayers);
    }

    public void Clear()
    {
        m_oTreeView.Clear();
    }

    public ILayer SelectedLayer
    {
      get
      {
        return m_oTreeView.SelectedLayer;
      }
      // After the tree is asked to select the layer, the caption is taken from the first selected
      // node so that it matches the popup.
      set
      {
        m_oTreeView.SelectedLayer = value;
        if (m_oTreeView.SelectedNodes.Count > 0)
        {
          Text = m_oTreeView.SelectedNodes[0].Text;
        }
      }
    }

    /// <summary>
    /// Tests run in order. A group layer passes for any nonzero mask so that its filtered children
    /// can appear. The exact masks 255 and 127 decide at once, a raster layer passes when bit 32 is
    /// set, and mask 31 accepts any feature layer. Other feature layers are then matched by
    /// geometry and feature type. Example: with mask 6 (line and polygon), a polyline layer misses
    /// the earlier tests, fails the polygon test on geometry and returns true at the line test.
    /// </summary>
    public static bool isRequiredLayer(ILayer ipLayer, pltsLayerType RequiredLayerTypes)
    {
      // Again check first if this is a group layer

      if (ipLayer is IGroupLayer)
        return RequiredLayerTypes != 0;

      // Now check out the specific required types.

      if (RequiredLayerTypes == pltsLayerType.pltsLayerTypeAllLayers)
        return true;
      else if (RequiredLayerTypes == pltsLayerType.pltsLayerTypeDataLayers)
        return (ipLayer is IDataLayer);
      else if ((RequiredLayerTypes & pltsLayerType.pltsLayerTypeRasterLayer) != 0 && ipLayer is IRasterLayer)
        return true;
      else if ((RequiredLayerTypes & pltsLayerType.pltsLayerTypeRasterLayer) != 0 && ipLayer is IRasterLayer)
        return true;
      else if (RequiredLayerTypes == pltsLayerType.pltsLayerTypeAllFeatureLayers && ipLayer is IFeatureLayer)
        return true;
      else if (ipLayer is IFeatureLayer)
      {
        // A feature layer with a broken data source has no FeatureClass, so it does not match.
        if ((ipLayer as IFeatureLayer).FeatureClass == null)
          return false;
        esriGeometryType oGeomType = (ipLayer as IFeatureLayer).FeatureClass.ShapeType;
        ESRI.ArcGIS.Geodatabase.esriFeatureType oFeatureType = (ipLayer as IFeatureLayer).FeatureClass.FeatureType;

        if ((RequiredLayerTypes & pltsLayerType.pltsLayerTypeAnnotationFeatureLayer) != 0 && ipLayer is IAnnotationLayer)
        {
          if (oFeatureType == ESRI.ArcGIS.Geodatabase.esriFeatureType.esriFTAnnotation
            || oFeatureType == ESRI.ArcGIS.Geodatabase.esriFeatureType.esriFTDimension)
            return true;
        }
        // Annotation feature classes are excluded here, so they can match only through the
        // annotation flag above.
        if ((RequiredLayerTypes & pltsLayerType.pltsLayerTypePolygonFeatureLayer) != 0 && oGeomType == esriGeometryType.esriGeometryPolygon && oFeatureType != ESRI.ArcGIS.Geodatabase.esriFeatureType.esriFTAnnotation)
          return true;
        if ((RequiredLayerTypes & pltsLayerType.pltsLayerTypeLineFeatureLayer) != 0)
        {
          if (oGeomType == esriGeometryType.esriGeometryLine
            || oGeomType == esriGeometryType.esriGeometryPolyline)
            return true;
        }
        if ((RequiredLayerTypes & pltsLayerType.pltsLayerTypePointFeatureLayer) != 0)
        {
          if (oGeomType == esriGeometryType.esriGeometryPoint
            || oGeomType == esriGeometryType.esriGeometryMultipoint)
            return true;
        }
      }

      return false;
    }
  }
}
