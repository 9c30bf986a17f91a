/*
 * Collects a geometry by GPS averaging, and can also open an offset collection page for an
 * existing geometry. Starting a collection stores the highlighted geometry, the start and end
 * points and the mode flags. OnStartGeometryCollection then builds a GpsAveragingTool from the
 * project's current quality filter, the GPS connection, the geometry and the project spatial
 * reference. When WithUI is set, it moves on to a collection map page. That page is disposed when
 * the collection completes.
 */
using System;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
  [Obsolete("Gps Averaging method is removed from the application")]
  public class GpsAveragingCollectionMethod : GeometryCollectionMethod
  {
    private OffsetCollectionMapPage _offsetCollectionPage;

    public GpsAveragingCollectionMethod()
    { }

    internal OffsetCollectionMapPage OffsetCollectionMapPage
    {
      get
      {
        // Each read builds a new page bound to this method and replaces the stored one.
        _offsetCollectionPage = new OffsetCollectionMapPage(this);
        return _offsetCollectionPage;
      }
    }

    private GpsAveragingTool m_tool;

    internal GpsAveragingTool Tool
    {
      get { return m_tool; }
    }

    private GpsAveragingSettings m_settings;


    internal GpsAveragingSettings Settings
    {
      get { return m_settings; }
    }

    internal bool AsRefPoint { get; set; }

    internal bool WithUI { get; set; }

    internal void StartGeometryCollection(
        Geometry geometry,
        Geometry highlightedGeometry,
        Point startPoint,
        Point endPoint,
        bool asRefPoint,
        bool withUI)
    {
      // These values are stored before the collection starts, so OnStartGeometryCollection reads
      // the new WithUI value.
      HighlightedGeometry = highlightedGeometry;
      StartPoint = startPoint;
      EndPoint = endPoint;
      AsRefPoint = asRefPoint;
      WithUI = withUI;

      StartGeometryCollection(geometry);
    }

    internal void StartCollectionByOffsetting()
    {
      // Offsetting needs an existing shape; an empty geometry throws ArgumentNullException.
      if (this.Geometry.IsEmpty)
        throw new ArgumentNullException("Empty geometry");

      Cursor.Current = Cursors.WaitCursor;
      MobileApplication.Current.Transition(OffsetCollectionMapPage, true);
      Cursor.Current = Cursors.Default;
    }

    protected override void OnStartGeometryCollection()
    {
      Project proj = MobileApplication.Current.Project;
      m_settings = proj.CurrentGpsAveragingSettings;

      m_tool = new GpsAveragingTool(
        proj.CurrentGpsQualityFilter,
        MobileApplication.Current.GpsConnectionManager.Connection,
        this.Geometry,
        MobileApplication.Current.Project.SpatialReference
        );

      // Without UI the tool and settings are prepared, but no page is shown.
      if (!WithUI)
        return;

      CollectOnMapPage();
    }

    internal void CollectOnMapPage()
    {
      // might be null if the gps is currently active and we are recallin this method
      if (m_tool == null)
        throw new ArgumentNullException("AveragingTool");

      // if we don't have a GPS connection we have a problem
      if (!MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
      {
        // Opens the GPS connection when it is closed, so the averaging page has a data source.
        MobileApplication.Current.StartGps(false);
      }
      Cursor.Current = Cursors.WaitCursor;
      // Kept in a field so OnGeometryCollectionCompleted can dispose it.
      m_gacmp = new GpsAveragingCollectionMapPage(this);
      MobileApplication.Current.Transition(m_gacmp, true);
      Cursor.Current = Cursors.Default;
    }

    private GpsAveragingCollectionMapPage m_gacmp;

    protected override void OnGeometryCollectionCompleted()
    {

      // The page is disposed before the base completion logic runs.
      if (m_gacmp != null)
        m_gacmp.Dispose();

      base.OnGeometryCollectionCompleted();
    }
  }
}
