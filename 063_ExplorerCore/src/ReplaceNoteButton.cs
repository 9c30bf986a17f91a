/*
 * Lets the user redraw the geometry of the first selected Note. OnClick captures the note,
 * highlights it and clones its geometry. A point is tracked and replaced at once, while a polyline
 * or polygon starts a track whose delegate, TrackPolyline or TrackPolygon, finishes the work when
 * tracking ends. The fields carry state from OnClick into those callbacks, so each click
 * overwrites them. Polygon tracking swaps the symbol to a transparent fill with a cyan outline,
 * and both the completed and cancelled paths restore the saved colors and clear the highlight.
 */
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;
using Application = ESRI.ArcGISExplorer.Application.Application;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
    /// <summary>
    /// Button implementation that supports redrawing the geometry of the selected Note
    /// on the map display.
    /// </summary>
    class ReplaceNoteButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        private Note _noteToReplace;
        private Geometry _oldGeometry;
        private Color _colorUsed;
        private Color _colorOutlined;

        protected override void OnClick()
        {
            _noteToReplace = AppCore.Current.SelectedItems.GetFirst() as Note;
            _noteToReplace.Graphic.Highlight = true;
            // The old geometry is cloned before any change so that its center can later be
            // compared with the new shape's center when the note's viewpoint is shifted.
            _oldGeometry = _noteToReplace.Graphic.Geometry.Clone();

            if (_noteToReplace.Graphic.Geometry.GeometryType == GeometryType.Point)
            {
                Geometry tracked = null;
                // TrackPoint returns the sketched point directly, so the point case ends here
                // without a callback; an empty result keeps the old geometry.
                tracked = MapView.ActiveView.MapDisplay.TrackPoint(DisplayEffect.Sketch);
                if (!tracked.IsEmpty)
                {
                    _noteToReplace.Graphic.Geometry = tracked;
                }
                _noteToReplace.Graphic.Highlight = false;
                return;
            }

            if (_noteToReplace.Graphic.Geometry.GeometryType == GeometryType.Polyline)
            {
                // This call only begins tracking; TrackPolyline receives the finished sketch.
                MapView.ActiveView.MapDisplay.BeginTrackPolyline(new TrackDelegate(TrackPolyline), Color.Red, 2);
            }

            if (_noteToReplace.Graphic.Geometry.GeometryType == GeometryType.Polygon)
            {
                // The original colors are saved so that TrackPolygon can put them back after the
                // temporary cyan outline on a transparent fill.
                _colorUsed = _noteToReplace.Graphic.Symbol.Color;
                _colorOutlined = _noteToReplace.Graphic.Symbol.OutlineColor;
                _noteToReplace.Graphic.Symbol.OutlineColor = Color.Cyan;
                _noteToReplace.Graphic.Symbol.Color = Color.Transparent;
                // The shape type picks the matching tracker, so an arrow, circle or envelope note
                // is redrawn as the same kind of shape; any other shape type falls back to a
                // general polygon.
                switch (_noteToReplace.Graphic.ShapeType)
                {
                    case ShapeType.Arrow:
                        MapView.ActiveView.MapDisplay.BeginTrackArrow(new TrackDelegate(TrackPolygon), Color.Red, 2);
                        break;
                    case ShapeType.Circle:
                        MapView.ActiveView.MapDisplay.BeginTrackCircle(new TrackDelegate(TrackPolygon), Color.Red, 2);
                        break;
                    case ShapeType.Envelope:
                        MapView.ActiveView.MapDisplay.BeginTrackEnvelope(new TrackDelegate(TrackPolygon), Color.Red, 2);
                        break;
                    default:
                        MapView.ActiveView.MapDisplay.BeginTrackPolygon(new TrackDelegate(TrackPolygon), Color.Red, 2);
                        break;
                }
            }
        }

        private void TrackPolyline(TrackingInfo trackingInfo)
        {
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                Polyline tracked = trackingInfo.Geometry as Polyline;
                _noteToReplace.Graphic.Highlight = false;

                try
                {
                    // A polyline needs at least two points; a shorter sketch leaves the old
                    // geometry in place.
                    if (tracked.PointCount() > 1)
                    {
                        if (!trackingInfo.Geometry.IsEmpty)
                        {
                            if (_noteToReplace.Viewpoint != null)
                            {
                                // If the note has a viewpoint, it is moved by the offset between
                                // the old and new centers; a null result keeps the existing
                                // viewpoint.
                                Viewpoint vp = EditHelper.MoveViewpoint(_noteToReplace, _oldGeometry.GetCenter(), trackingInfo.Geometry.GetCenter());
                                if (vp != null)
                                    _noteToReplace.Viewpoint = vp;
                            }
                            _noteToReplace.Visible = true;
                        }
                        _noteToReplace.Graphic.Geometry = trackingInfo.Geometry;
                    }
                }
                catch
                {
                }
            }
            else if (trackingInfo.Status == TrackStatus.Cancelled)
            {
                _noteToReplace.Graphic.Highlight = false;
            }
        }

        private void TrackPolygon(TrackingInfo trackingInfo)
        {
            if (trackingInfo.Status == TrackStatus.Completed)
            {
                _noteToReplace.Graphic.Highlight = false;
                _noteToReplace.Graphic.Symbol.Color = _colorUsed;
                _noteToReplace.Graphic.Symbol.OutlineColor = _colorOutlined;

                if (!trackingInfo.Geometry.IsEmpty)
                {
                    if (_noteToReplace.Viewpoint != null)
                    {
                        Viewpoint vp = EditHelper.MoveViewpoint(_noteToReplace, _oldGeometry.GetCenter(), trackingInfo.Geometry.GetCenter());
                        if (vp != null)
                            _noteToReplace.Viewpoint = vp;
                    }
                    _noteToReplace.Visible = true;
                }
                // Envelope tracking yields an Envelope, which is turned into a polygon before it
                // is stored; any other shape replaces the geometry only if it has at least one
                // ring.
                if (_noteToReplace.Graphic.ShapeType == ShapeType.Envelope)
                {
                    Envelope tracked = trackingInfo.Geometry as Envelope;
                    if (!tracked.IsEmpty)
                        _noteToReplace.Graphic.Geometry = tracked.GetPolygon();
                }
                else
                {
                    Polygon tracked = trackingInfo.Geometry as Polygon;
                    if (tracked.RingCount > 0)
                        _noteToReplace.Graphic.Geometry = tracked;
                }
            }
            else if (trackingInfo.Status == TrackStatus.Cancelled)
            {
                // Cancelling still restores the saved colors, so the note does not keep the
                // temporary tracking symbol.
                _noteToReplace.Graphic.Highlight = false;
                _noteToReplace.Graphic.Symbol.Color = _colorUsed;
                _noteToReplace.Graphic.Symbol.OutlineColor = _colorOutlined;
            }
        }

        protected override void OnUpdate()
        {
            Enabled = EditHelper.EnableButton();
        }
    }
}
