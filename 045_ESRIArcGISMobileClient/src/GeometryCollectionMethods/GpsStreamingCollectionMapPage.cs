/*
 * Drives the map page shown while GPS positions stream into a line or polygon sketch. The
 * constructor copies the start and end points, highlighted geometry and geometry type from a
 * GpsStreamingCollectionMethod. Show works out which attributes and collection pages to return to,
 * builds the menus and sketch once per showing, starts the streaming tool and subscribes to its
 * GoodPositionAcquired event. Each good position is marshalled to the map's UI thread, appended to
 * the geometry and turned into a live length or area read-out. The Stop soft key sets a shared
 * integer flag that makes later position events return, stops the tool and transitions back to the
 * collection map page.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using System.Collections.Generic;
using System.Threading;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
  public class GpsStreamingCollectionMapPage : MapPage
  {
    private Geometry _highlightedGeometry;
    private Point _startPoint;
    private Point _endPoint;
    private GeometryType _geometryType;
    private GpsStreamingCollectionMethod _gpsStreamingCollectionMethod;
    private GpsStreamingTool _tool;
    private GpsStreamingSettings _settings;
    private GpsConnection _gps;
    /// <summary>
    /// True between BuildContext and Hide, so a page shown again after Hide rebuilds its menus and
    /// subscribes to map key presses once more.
    /// </summary>
    private bool _contextBuilt;
    /// <summary>
    /// 0 while streaming is accepted and 1 once Stop has been pressed. It is accessed through
    /// Interlocked because position events may arrive off the UI thread while the soft key runs on
    /// it.
    /// </summary>
    private int _streamingLock;
    private EditAttributesPage _editAttributesPage;
    private GeometryCollectionMapPage _geometryCollectionMapPage;
    private ToolWidget _editAttributesWidget;

    internal GpsStreamingCollectionMapPage(GpsStreamingCollectionMethod collectionMethod)
    {
      if (collectionMethod == null)
      {
        throw new ArgumentNullException();
      }

      _gpsStreamingCollectionMethod = collectionMethod;
      _tool = _gpsStreamingCollectionMethod.Tool;
      _settings = _gpsStreamingCollectionMethod.Settings;
      _gps = MobileApplication.Current.GpsConnectionManager.Connection;

      _startPoint = _gpsStreamingCollectionMethod.StartPoint;
      _endPoint = _gpsStreamingCollectionMethod.EndPoint;
      _highlightedGeometry = _gpsStreamingCollectionMethod.HighlightedGeometry;
      if (HighlightGraphicLayer != null)
      {
        HighlightGraphicLayer.SetStartPoint(_startPoint);
        HighlightGraphicLayer.SetEndPoint(_endPoint);
        HighlightGraphicLayer.HighlightedGeometry = _highlightedGeometry;
      }
      _geometryType = _gpsStreamingCollectionMethod.Geometry.GeometryType;

      // The Edit Attributes widget exists only when the method has no start point. Show adds it to
      // the page under the same condition, and RaisePageDismissed detaches and disposes it.
      if (_startPoint == null)
      {
        _editAttributesWidget = new ToolWidget(ToolWidget.ToolWidgetType.EditAttributes);
        _editAttributesWidget.MouseUp += OnEditAttributesWidgetMouseUp;
      }
    }

    public override void Show()
    {
      // The return pages depend on how this page was reached: either directly from the attributes
      // page, or from the collection map page, whose own back page becomes the attributes page if
      // the as-cast succeeds and null otherwise.
      if (BackPage is EditAttributesPage)
      {
        _editAttributesPage = BackPage as EditAttributesPage;
        _geometryCollectionMapPage = _editAttributesPage.GeometryCollectionMapPage;
      }
      else if (BackPage is GeometryCollectionMapPage)
      {
        _geometryCollectionMapPage = BackPage as GeometryCollectionMapPage;
        _editAttributesPage = _geometryCollectionMapPage.BackPage as EditAttributesPage;
      }

      if (_startPoint == null && !ToolWidgets.Contains(_editAttributesWidget))
      {
        ToolWidgets.Add(_editAttributesWidget);
      }
      // base.Show sits in the finally block so the page is still shown even if BuildContext
      // throws.
      try
      {
        if (!_contextBuilt)
        {
          BuildContext();
        }
      }
      finally
      {
        base.Show();
      }

      _tool.GoodPositionAcquired += Tool_GoodPositionAcquired;

      // Check to see if the GPS tool was already in a started state before transitioning
      // Could happen in the case of toggling segment
      if (!_tool.IsConstructing)
      {
        _tool.Start();
        // Clearing the flag after Start re-enables the position handler, since a previous Stop
        // left it at 1.
        Interlocked.Exchange(ref _streamingLock, 0);
        if (_gpsStreamingCollectionMethod.Offsetting)
        {
          SecondaryInfoText = Resources.StreamingWithOffset;
        }
        else
        {
          SecondaryInfoText = Resources.StreamingEllipsis;
        }
      }
      else
      {
        // When the tool is already constructing, the handler is called once directly. This adds
        // the current position and refreshes the read-out without restarting the tool.
        Tool_GoodPositionAcquired(null, null);
      }
    }

    private void Tool_GoodPositionAcquired(object sender, EventArgs e)
    {
      // prevent overlapping the same tool
      if (Interlocked.CompareExchange(ref _streamingLock, 1, 1) == 1)
      {
        return;
      }
      // Calls raised off the UI thread are re-posted to the map's thread. The re-posted call
      // passes the flag check again, so a Stop that lands in between still discards it.
      if (SharedMap.InvokeRequired)
      {
        SharedMap.BeginInvoke(new System.Threading.ThreadStart(() => Tool_GoodPositionAcquired(sender, e)));
        return;
      }

      _gpsStreamingCollectionMethod.AddStreamedPositionToGeometry();

      string realTimeMeasurement = string.Empty;
      if (_geometryType == GeometryType.Line)
      {
        var polyline = SketchGeometry as Polyline;
        var realTimeSegmentLength = MeasureUtility.GetMeasurementsInRecommendedUnit(
                                      polyline,
                                      MobileApplication.Current.Settings.UnitSystem);
        // When no line measurement comes back, the status text falls back to the same streaming
        // message Show sets.
        if (realTimeSegmentLength.Count > 0)
        {
          realTimeMeasurement = realTimeSegmentLength[0];
        }
        else if (_gpsStreamingCollectionMethod.Offsetting)
        {
          realTimeMeasurement = Resources.StreamingWithOffset;
        }
        else
        {
          realTimeMeasurement = Resources.StreamingEllipsis;
        }

        SecondaryInfoText = realTimeMeasurement;
      }
      else if (_geometryType == GeometryType.Polygon)
      {
        var polygon = SketchGeometry as Polygon;
        var recommendedMeasurements = MeasureUtility.GetMeasurementsInRecommendedUnit(
                                  polygon,
                                  MobileApplication.Current.Settings.UnitSystem);
        // For polygons, a two-item result uses the second entry and a single-item result uses the
        // first. Any other count falls back to the streaming message.
        if (recommendedMeasurements.Count == 2)
        {
          realTimeMeasurement = recommendedMeasurements[1];
        }
        else if (recommendedMeasurements.Count == 1)
        {
          realTimeMeasurement = recommendedMeasurements[0];
        }
        else if (_gpsStreamingCollectionMethod.Offsetting)
        {
          realTimeMeasurement = Resources.StreamingWithOffset;
        }
        else
        {
          realTimeMeasurement = Resources.StreamingEllipsis;
        }

        SecondaryInfoText = realTimeMeasurement;
      }
    }

    /// <summary>
    /// Sets up the sketch, menus, icon and title for streaming. Its KeyDown subscription is
    /// balanced by the unsubscription in Hide.
    /// </summary>
    private void BuildContext()
    {
      SketchGeometry = _gpsStreamingCollectionMethod.Geometry;
      SharedMap.KeyDown += OnMapKeyDown;
      LeftSoftKey.Text = Resources.Stop;

      RightMenuItems.Clear();
      RightMenuItems.Add(ZoomFullExtentMenuItem);
      RightMenuItems.Add(GpsMenuItem);
      RightMenuItems.Add(LayerVisibilityMenuItem);
      RightMenuItems.Add(new SeparatorMenuItem());
      RightMenuItems.AddRange(DefaultLowerItems);

      Progress = 0;
      SmallIcon = Utility.GetResourceIcon("StreamGPS", IconSize.Small);
      Title = Resources.StreamGpsPositions;
      _contextBuilt = true;
    }

    private void OnMapKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Enter)
      {
        return;
      }

      // Enter opens the rocker menu as a modal dialog only when that menu has items. The using
      // block disposes the dialog once ShowDialog returns.
      if (RockerMenuItems.Count > 0)
      {
        using (MenuDialog<MenuDialogItem> rockerMenuDialog = new MenuDialog<MenuDialogItem>(null, RockerMenuItems, true, MobileApplication.Current.CurrentForm))
        {
          MobileApplication.Current.ShowDialog(rockerMenuDialog);
        }
      }
    }

    public override void Hide()
    {
      // Undoes both subscriptions made during Show and clears _contextBuilt. It does not stop the
      // tool, which is why Show checks IsConstructing when the page returns.
      SharedMap.KeyDown -= OnMapKeyDown;
      _tool.GoodPositionAcquired -= Tool_GoodPositionAcquired;
      _contextBuilt = false;
      base.Hide();
    }

    private void OnEditAttributesWidgetMouseUp(object sender, MouseEventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      // UpdateGeometry runs before the transition to the attributes page, with a wait cursor shown
      // around both steps.
      _gpsStreamingCollectionMethod.UpdateGeometry();

      MobileApplication.Current.Transition(_editAttributesPage);
      Cursor.Current = Cursors.Default;
    }

    protected override void LeftSoftKeyClick(Object sender, EventArgs e)
    {
      // The flag is set before unsubscribing and stopping, so any position event that is queued or
      // arrives later returns instead of adding a point after completion is reported.
      Interlocked.Exchange(ref _streamingLock, 1);
      _tool.GoodPositionAcquired -= Tool_GoodPositionAcquired;
      _tool.Stop();
      SecondaryInfoText = string.Empty;
      _gpsStreamingCollectionMethod.NotifyCollectionCompleted();
      Cursor.Current = Cursors.WaitCursor;

      MobileApplication.Current.Transition(_geometryCollectionMapPage);
      // Called with an argument, this binds to the inherited RaisePageDismissed(EventArgs), not to
      // the parameterless method defined below.
      this.RaisePageDismissed(EventArgs.Empty);

      Cursor.Current = Cursors.Default;
    }

    private bool _disposed;

    /// <summary>
    /// Only the first call has any effect. base.Dispose runs from the finally block whether or not
    /// disposing is true, and _disposed then blocks repeat calls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (_disposed)
      {
        return;
      }

      try
      {
        if (!disposing)
        {
          return;
        }

      }
      finally
      {
        base.Dispose(disposing);
        _disposed = true;
      }
    }

    /// <summary>
    /// Clears the status texts and progress, then unhooks and disposes the Edit Attributes widget
    /// if one was created. Setting the widget to null makes a second call skip that step, and the
    /// method ends by raising the inherited dismissal.
    /// </summary>
    public void RaisePageDismissed()
    {
      InfoText = string.Empty;
      SecondaryInfoText = string.Empty;
      Progress = 0;

      if (_editAttributesWidget != null)
      {
        _editAttributesWidget.MouseUp -= OnEditAttributesWidgetMouseUp;
        _editAttributesWidget.Dispose();
        _editAttributesWidget = null;
      }

      base.RaisePageDismissed(EventArgs.Empty);
    }
  }
}
