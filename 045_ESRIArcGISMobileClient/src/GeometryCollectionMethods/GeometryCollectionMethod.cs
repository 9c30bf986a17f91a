/*
 * Drives geometry capture. A caller hands a target geometry to StartGeometryCollection, which
 * stores it, raises the static CollectionStarting event and then runs the
 * OnStartGeometryCollection hook. Completion or cancellation goes through
 * RaiseCollectionCompleted, which notifies static CollectionCompleted listeners before the
 * instance's OnGeometryCollectionCompleted hook. The GPS streaming subclass checks the GPS
 * connection, may ask for a lateral offset, and builds a streaming tool and map page. It then
 * copies streamed positions into the target geometry and disposes its page when collection
 * completes. Both events are static, so their listeners hear every instance.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using Microsoft.WindowsMobile.Status;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Client.Tasks;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
  public class GeometryCollectionMethod {

    /// <summary>
    /// The target geometry passed to StartGeometryCollection; null until the first start.
    /// </summary>
    protected internal Geometry Geometry {
      get { return m_geometry; }
    }

    protected internal Geometry HighlightedGeometry { get; set; }
    protected internal Point StartPoint { get; set; }
    protected internal Point EndPoint { get; set; }

    // required geometry = GeometryType.Point, GeometryType.Polyline, etc
    private Geometry m_geometry;

    public void StartGeometryCollection(Geometry geometry) {
      m_geometry = geometry;
      m_geometry.CurrentPartIndex = geometry.CurrentPartIndex;
      m_geometry.CurrentCoordinateIndex = geometry.CurrentCoordinateIndex;
      GeometryCollectionMethod.RaiseCollectionStarting(this, new GeometryCollectionStartingEventArgs(m_geometry));
      OnStartGeometryCollection();
    }

    /// <summary>
    /// Sets the highlight and endpoint properties before delegating, so they are already in place
    /// when the CollectionStarting event and the OnStartGeometryCollection hook run.
    /// </summary>
    public void StartGeometryCollection(Geometry geometry, Geometry highlightedGeometry,
      Point startPoint, Point endPoint) {
      HighlightedGeometry = highlightedGeometry;
      StartPoint = startPoint;
      EndPoint = endPoint;
      StartGeometryCollection(geometry);
    }

    protected virtual void OnStartGeometryCollection()
    {
    }

    /// <summary>
    /// Raises completion with the cancelled flag false; NotifyCollectionCancelled differs only by
    /// passing true. Both report the current target geometry.
    /// </summary>
    protected internal void NotifyCollectionCompleted()
    {
      GeometryCollectionCompletedEventArgs e = new GeometryCollectionCompletedEventArgs(Geometry, false);
      RaiseCollectionCompleted(this, e);
    }

    protected internal void NotifyCollectionCancelled()
    {
      GeometryCollectionCompletedEventArgs e = new GeometryCollectionCompletedEventArgs(Geometry, true);
      RaiseCollectionCompleted(this, e);
    }

    /// <summary>
    /// Static backing delegate shared by every instance; the custom event accessors below make
    /// changes to it under a lock on the type.
    /// </summary>
    static private EventHandler<GeometryCollectionCompletedEventArgs> CollectionCompletedEvent;

    /// <summary>
    /// Static handlers run first and the instance hook second, so a subclass tidies up, for example
    /// by disposing its page, only after listeners have seen the result. The hook runs even when no
    /// handler is attached.
    /// </summary>
    protected static void RaiseCollectionCompleted(GeometryCollectionMethod gcm, GeometryCollectionCompletedEventArgs e) {
      if (CollectionCompletedEvent != null) {
        CollectionCompletedEvent(gcm, e);
      }
      gcm.OnGeometryCollectionCompleted();
    }

    protected virtual void OnGeometryCollectionCompleted()
    {
    }

    public static event EventHandler<GeometryCollectionCompletedEventArgs> CollectionCompleted
    {
      add
      {
        lock(typeof(GeometryCollectionMethod)){
          CollectionCompletedEvent += value;
        }
      }
      remove
      {
        lock(typeof(GeometryCollectionMethod)){
          CollectionCompletedEvent -= value;
        }
      }
    }

    static private EventHandler<GeometryCollectionStartingEventArgs> CollectionStartingEvent;

    /// <summary>
    /// Unlike the completed path, this one has no instance hook; StartGeometryCollection calls
    /// OnStartGeometryCollection itself right after raising the event.
    /// </summary>
    protected static void RaiseCollectionStarting(GeometryCollectionMethod gcm, GeometryCollectionStartingEventArgs e)
    {
      if (CollectionStartingEvent != null)
      {
        CollectionStartingEvent(gcm, e);
      }
    }

    public static event EventHandler<GeometryCollectionStartingEventArgs> CollectionStarting
    {
      add
      {
        lock (typeof(GeometryCollectionMethod))
        {
          CollectionStartingEvent += value;
        }
      }
      remove
      {
        lock (typeof(GeometryCollectionMethod))
        {
          CollectionStartingEvent -= value;
        }
      }
    }
    
  } // GeometryCollectionMethod

  /// <summary>
  /// Collects from streamed GPS positions: StreamingGeometry is handed to the streaming tool, and
  /// AddStreamedPositionToGeometry copies its current coordinate into the target geometry.
  /// </summary>
  public class GpsStreamingCollectionMethod : GeometryCollectionMethod
  {
    internal Geometry StreamingGeometry { get; set; }
    private GpsStreamingTool m_tool;
    private GpsStreamingSettings m_settings;
    internal GpsStreamingTool Tool
    {
      get { return m_tool; }
    }
    internal GpsStreamingSettings Settings
    {
      get { return m_settings; }
    }

    private GpsStreamingCollectionMapPage m_gscmp;

    private bool _offsetting;
    private LateralOffsetDirection _offsetDirection;
    private double _offsetDistance;
    private Unit _offsetUnit;
    internal bool Offsetting { get { return _offsetting; } }
    internal LateralOffsetDirection OffsetDirection { get { return _offsetDirection; } }
    internal double OffsetDistance { get { return _offsetDistance; } }
    internal Unit OffsetUnit { get { return _offsetUnit; } }
    /// <summary>
    /// Records offset values for the next streaming tool; _offsetting stays true until
    /// OnGeometryCollectionCompleted clears it.
    /// </summary>
    internal void SetOffset(LateralOffsetDirection streamOffsetDirection, double streamOffsetDistance, Unit streamOffsetUnit) {
      _offsetDirection = streamOffsetDirection;
      _offsetDistance = streamOffsetDistance;
      _offsetUnit = streamOffsetUnit;
      _offsetting = true;
    }

    internal bool WithOffset { get; set; }

    internal void StartGeometryCollection(Geometry geometry, Geometry highlightedGeometry,
      Point startPoint, Point endPoint, bool withOffset) {

      // Without a GPS connection the method returns silently: no properties change, and neither
      // CollectionStarting nor CollectionCompleted is raised.
      if (!Utility.CheckGpsConnectionStatus()) {
        return;
      }

      HighlightedGeometry = highlightedGeometry;
      StartPoint = startPoint;
      EndPoint = endPoint;
      WithOffset = withOffset;
      StartGeometryCollection(geometry);
    }

    /// <summary>
    /// Defaults to true; each start resets it to whether the target geometry was empty at that
    /// moment.
    /// </summary>
    private bool m_allowRestartStreaming = true;
    internal bool AllowRestartStreaming
    {
      get { return m_allowRestartStreaming; }
    }

    protected override void OnStartGeometryCollection()
    {
      // display offset dialog to have the streamed data be offset when WithOffset = true
      if (WithOffset)
      {
        Cursor.Current = Cursors.WaitCursor;
        GpsStreamingOffsetDialog dlg = new GpsStreamingOffsetDialog();
        Cursor.Current = Cursors.Default;
        DialogResult result = MobileApplication.Current.ShowDialog(dlg);
        // Cancelling the offset dialog ends the run as cancelled. CollectionStarting has already
        // been raised by then, so listeners see a start followed by a cancelled completion, and no
        // new tool or page is created.
        if (result == DialogResult.Cancel) {
          dlg.Dispose();
          NotifyCollectionCancelled();
          return;
        }
        SetOffset(dlg.LateralOffsetDirection, dlg.Distance, dlg.Units);
        dlg.Dispose();
      }

      m_allowRestartStreaming = Utility.IsEmpty(Geometry);

      // in all cases we will start streaming using the current gps streaming settings: the gps stream drawing only
      // 'animates' the currently collected points.
      m_settings = MobileApplication.Current.Project.CurrentGpsStreamingSettings;
      // Only polygon and polyline targets get a fresh streaming geometry; for other types
      // StreamingGeometry keeps its previous value, which is null on a new instance.
      if (Geometry.GeometryType == GeometryType.Polygon)
      {
        StreamingGeometry = new Polygon();
      }
      else if (Geometry.GeometryType == GeometryType.Polyline)
      {
        StreamingGeometry = new Polyline();
      }

      m_tool = new GpsStreamingTool(MobileApplication.Current.Project.CurrentGpsQualityFilter,
        MobileApplication.Current.GpsConnectionManager.Connection, StreamingGeometry,
        MobileApplication.Current.Project.SpatialReference, m_settings);
      // The offset reaches the tool only when the dialog supplied one during the current run,
      // because completion clears _offsetting.
      if (_offsetting)
      {
        m_tool.SetOffset(_offsetDirection, _offsetDistance, _offsetUnit);
      }

      // show map page in streaming mode.
      m_gscmp = new GpsStreamingCollectionMapPage(this);
      Cursor.Current = Cursors.WaitCursor;
      MobileApplication.Current.Transition(m_gscmp, true);
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Returns to the existing streaming map page without building a new tool or page. It throws
    /// when OnStartGeometryCollection has not yet created them.
    /// </summary>
    internal void CollectOnMapPage()
    {
      if (m_tool == null)
      {
        throw new ArgumentNullException("StreamingTool");
      }

      if (m_gscmp == null)
      {
        throw new ArgumentNullException("StreamingCollectionMapPage");
      }

      Cursor.Current = Cursors.WaitCursor;
      MobileApplication.Current.Transition(m_gscmp, true);
      Cursor.Current = Cursors.Default;
    }

    // start with the current point to insert (for first streamed point) and then add every
    // successive calculated position
    internal void AddStreamedPositionToGeometry()
    {
      // added streamed data point.
      if (StreamingGeometry != null && !StreamingGeometry.IsEmpty)
      {
        // Nothing is added while the streaming geometry is null or still empty. Otherwise a clone
        // of its current coordinate is inserted after the target's current coordinate.
        Coordinate currentCoordinate = StreamingGeometry.CurrentCoordinate;
        Geometry.InsertCoordinateAfter(currentCoordinate.Clone());
      }
    }

    internal void UpdateGeometry()
    {
    }

    protected override void OnGeometryCollectionCompleted()
    {
      // Clearing the flag first means the next start uses an offset only if its own dialog sets
      // one.
      _offsetting = false;

      // dispose the streaming map page
      if (m_gscmp != null)
      {
        // Disposes the map page created by OnStartGeometryCollection; the field still keeps the
        // reference.
        m_gscmp.Dispose();
      }

      base.OnGeometryCollectionCompleted();
    }
  }

  
}
