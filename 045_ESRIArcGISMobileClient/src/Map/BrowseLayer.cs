/*
 * Draws a map overlay for browsing through a set of locations. Extra graphics and the selected
 * geometry are painted with a translucent cyan fill, line and marker, while a selected point gets
 * a pushpin. Changing SelectedIndex, or making the layer visible, calls
 * EnsureSelectedItemVisibility. That method either moves or zooms the map to the selection, or
 * raises DataChanged for the area to repaint. Subclasses supply SelectedLocation and Count;
 * FeatureBrowseLayer takes both from an indexed feature list. Symbols are built lazily and
 * released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
  public abstract class BrowseLayer : MapGraphicLayer
  {
    private const short DefaultPenWidth = 3;
    private const short DefaultPointSize = 6;
    // diplay feature layer as highlighted so a line or polygon is filled and displayed selected
    private static Color DefaultColor = Color.Cyan;
    /// <summary>
    /// Transparency value passed to CreateColorWithTransparency for the fill and marker interior;
    /// outlines use DefaultColor unchanged.
    /// </summary>
    private const short HalfTransparent = 50;

    private FeatureCaching.CompositeSymbol m_selectedPointSymbol;
    private FeatureCaching.CompositeSymbol m_selectionSymbol;
    private Geometry m_lastSelectedGeometry;
    /// <summary>
    /// Last repaint area: the padded extent of the current point selection joined with the previous
    /// selection's extent.
    /// </summary>
    private Envelope _invalidateExtent;

    /// <summary>
    /// Calling this constructor always throws; subclasses must chain to the constructor that takes
    /// a name.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public BrowseLayer()
      : base(null)
    {
      throw new InvalidOperationException("Do not use this constructor. It is only here to workaround a compiler bug.");
    }

    protected BrowseLayer(string name)
      : base(name)
    {
    }

    /// <summary>
    /// The name shown for the layer (its graphic layer name).
    /// </summary>
    public string LayerName
    {
      get { return Name; }
      set { Name = value; }
    }

    private readonly System.Collections.Generic.List<Geometry> m_graphics = new System.Collections.Generic.List<Geometry>();

    /// <summary>
    /// Extra geometries drawn by the layer over its features; cleared when browsing ends.
    /// </summary>
    public System.Collections.Generic.IList<Geometry> Graphics
    {
      get { return m_graphics; }
    }

    /// <summary>
    /// -1 means no selection; FeatureBrowseLayer also treats any index outside its list as no
    /// selection.
    /// </summary>
    private int m_selectedIndex = -1;
    public int SelectedIndex
    {
      get { return m_selectedIndex; }
      set
      {
        // Assigning the same index is ignored, so no visibility update or SelectedIndexChanged
        // event follows.
        if (m_selectedIndex == value)
          return;

        m_selectedIndex = value;
        OnSelectedIndexChanged(EventArgs.Empty);
      }
    }

    public abstract ILocation SelectedLocation { get; }

    /// <summary>
    /// Built on first use and reused afterwards; Dispose releases it and resets the field, so a
    /// later read builds a new one.
    /// </summary>
    protected virtual FeatureCaching.CompositeSymbol SelectedPointSymbol
    {
      get
      {
        if (m_selectedPointSymbol == null)
        {
          m_selectedPointSymbol = new FeatureCaching.CompositeSymbol(
            new FeatureCaching.Symbol[]
            {
              new ESRI.ArcGIS.Mobile.Client.Map.PushPinSymbol()
            });
        }

        return m_selectedPointSymbol;
      }
    }

    protected virtual FeatureCaching.CompositeSymbol SelectionSymbol
    {
      get
      {
        if (m_selectionSymbol == null)
        {
          m_selectionSymbol = new FeatureCaching.CompositeSymbol(
            new FeatureCaching.Symbol[]
            {
              new FillSymbol(Symbol.CreateColorWithTransparency(DefaultColor, HalfTransparent)),
              new LineSymbol(DefaultColor, DefaultPenWidth),
              new SimpleMarkerSymbol(DefaultColor, DefaultPenWidth, Symbol.CreateColorWithTransparency(DefaultColor, HalfTransparent), DefaultPointSize, SimpleMarkerStyle.Circle)
            });
        }

        return m_selectionSymbol;
      }
    }

    public override bool Visible
    {
      get
      {
        return base.Visible;
      }
      set
      {
        // Becoming visible re-runs the visibility check, so a selection made while hidden is
        // brought into view; hiding does nothing extra.
        base.Visible = value;
        if (value)
        {
          EnsureSelectedItemVisibility();
        }
      }
    }

    /// <summary>
    /// A point selection is padded by the large icon size in map units before it is tested against
    /// the map extent, so a pushpin near an edge counts as off screen. An off-screen point is
    /// centred without zooming; an on-screen point only triggers a repaint of the old and new pin
    /// areas. Other geometries always replace the map extent with their enlarged envelope. The
    /// geometry is then remembered for the next call's repaint area. Nothing happens without a
    /// selection or a valid map.
    /// </summary>
    public virtual void EnsureSelectedItemVisibility()
    {
      if (SelectedLocation == null || SelectedLocation.Geometry == null)
        return;

      if (Map == null || !Map.IsValid)
        return;

      Geometry geometry = SelectedLocation.Geometry;
      if (geometry.GeometryType == GeometryType.Point)
      {
        Envelope mapExtent = Map.Extent;
        Envelope selectedGeomtryExtent = new Envelope(SelectedLocation.Geometry.Extent);

        // we need to compensate for the point symbol icon size on the map
        m_pointSymbolMapSpace = Map.ToMap(Utility.GetIconSize(IconSize.Large));
        // Example: a point at (100, 200) with a pad of 5 map units gives an extent of 95..105 by
        // 195..205.
        selectedGeomtryExtent.XMax += m_pointSymbolMapSpace;
        selectedGeomtryExtent.XMin -= m_pointSymbolMapSpace;
        selectedGeomtryExtent.YMin -= m_pointSymbolMapSpace;
        selectedGeomtryExtent.YMax += m_pointSymbolMapSpace;

        if (!mapExtent.Contains(selectedGeomtryExtent))
        {
          // center the map at the item of interest. Move the map before zooming (so it does not zoom in place and
          // move to a different place)
          Coordinate geomCenter = selectedGeomtryExtent.Center;
          Map.CenterAt(geomCenter);
        }
        else
        {
          // Joining the previous selection's extent puts the old pin's area into the same repaint
          // as the new one. On the first selection there is no previous extent, so only the new
          // area is sent.
          Envelope invalidateExtent = GetLastLocationEnvelope();
          _invalidateExtent = new Envelope(selectedGeomtryExtent);
          if (invalidateExtent != null)
          {
            _invalidateExtent.Union(invalidateExtent);
          }

          OnDataChanged(new DataChangedEventArgs(_invalidateExtent));
        }
      }
      else
      {
        Envelope geometryEnvelope = new Envelope(SelectedLocation.Geometry.Extent);
        // zoom to have the feature fit in the middle 80% of the map.
        geometryEnvelope.Resize(1.2);
        Map.Extent = geometryEnvelope; 
        OnDataChanged(new DataChangedEventArgs(geometryEnvelope));
      }

      m_lastSelectedGeometry = SelectedLocation.Geometry;
    }

    /// <summary>
    /// Icon size in map units, NaN until a point is first selected; it is recomputed on every point
    /// selection because it comes from converting a screen size at the current map state.
    /// </summary>
    double m_pointSymbolMapSpace = double.NaN;

    /// <summary>
    /// Returns null when nothing was selected before. A previous point is padded with the value
    /// just computed by the calling point branch.
    /// </summary>
    private Envelope GetLastLocationEnvelope()
    {
      Envelope result = null;
      if (m_lastSelectedGeometry != null)
      {
        result = new Envelope(m_lastSelectedGeometry.Extent);
        if (m_lastSelectedGeometry.GeometryType == GeometryType.Point)
        {
          result.XMax += m_pointSymbolMapSpace;
          result.XMin -= m_pointSymbolMapSpace;
          result.YMin -= m_pointSymbolMapSpace;
          result.YMax += m_pointSymbolMapSpace;
        }
      }
      return result;
    }

    protected internal override void Draw(MapSurface mapSurface)
    {
      if (Map == null || !Map.IsValid)
        return;

      if (!Visible)
        return;

      // Extra graphics are drawn first, so the selection symbol is painted over them.
      foreach (Geometry graphic in m_graphics)
        SelectionSymbol.Draw(mapSurface, graphic);

      if (SelectedLocation == null || SelectedLocation.Geometry == null)
        return;

      Envelope mapExtent = mapSurface.Map.Extent;
      Geometry selectedGeometry = SelectedLocation.Geometry;
      // Skips the selection when it lies outside the visible extent or when the surface has
      // cancelled drawing.
      if (!selectedGeometry.Intersects(mapExtent))
        return;

      if (mapSurface.DrawingCanceled)
        return;

      Symbol symbol;
      if (selectedGeometry.GeometryType == GeometryType.Point)
      {
        symbol = SelectedPointSymbol;
      }
      else
      {
        symbol = SelectionSymbol;
      }

      symbol.Draw(mapSurface, selectedGeometry);
    }

    private EventHandler selectedIndexChanged;
    public virtual event EventHandler SelectedIndexChanged
    {
      add { this.selectedIndexChanged += value; }
      remove { this.selectedIndexChanged -= value; }
    }

    protected virtual void OnSelectedIndexChanged(EventArgs args)
    {
      // Visibility is adjusted before handlers run, so listeners see the map already moved to the
      // new selection.
      if (Map != null && Map.IsValid && Visible)
      {
        EnsureSelectedItemVisibility();
      }
      if (this.selectedIndexChanged != null)
        this.selectedIndexChanged(this, args);
    }

    public abstract int Count { get; }

    protected override void Dispose(bool disposing)
    {
      try
      {
        // Symbols are released only on explicit disposal; the finally block disposes the base
        // class in every case.
        if (!disposing)
          return;

        if (m_selectedPointSymbol != null)
          m_selectedPointSymbol.Dispose();
        m_selectedPointSymbol = null;

        if (m_selectionSymbol != null)
          m_selectionSymbol.Dispose();
        m_selectionSymbol = null;
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

  }

  /// <summary>
  /// T is constrained to Feature, so each list element is returned directly as the selected
  /// location.
  /// </summary>
  public class FeatureBrowseLayer<T> : BrowseLayer where T :  Feature
  {
    private IList<T> m_featureList;

    public FeatureBrowseLayer(string layerName, IList<T> featureList)
      : base(layerName)
    {
      m_featureList = featureList;
    }

    public IList<T> FeatureList
    {
      get { return m_featureList; }
      set
      {
        // Replacing the list resets the selection to none; this raises SelectedIndexChanged only
        // when an item was selected before.
        m_featureList = value;
        SelectedIndex = -1;
      }
    }

    public override ILocation SelectedLocation
    {
      get
      {
        if (m_featureList == null)
          return null;
        // Out-of-range indexes return null instead of throwing; for example, index 3 on a
        // three-item list has no location.
        if (SelectedIndex < 0)
          return null;
        if (SelectedIndex >= m_featureList.Count)
          return null;

        return m_featureList[SelectedIndex];
      }

    }

    public override int Count
    {
      get
      {
        // A null list counts as empty.
        if (m_featureList == null)
          return 0;
        return m_featureList.Count;
      }
    }
  }
}
