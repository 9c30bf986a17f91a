// Stand-in for the mobile GIS SDK: GpsDisplay (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.Collections.Generic;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// Shows the GPS position of a connection on a map: a marker (and, with ShowTrail, the
    /// positions before it), with AutoPan keeping the position in view.
    /// </summary>
    public class GpsDisplay : IDisposable
    {
        private readonly PositionLayer _layer;
        private readonly List<Coordinate> _trail = new List<Coordinate>();
        private GpsConnection _gpsConnection;
        private Map _map;

        public GpsDisplay()
        {
            _layer = new PositionLayer(this);
            ShowTrail = true;
        }

        public bool AutoPan { get; set; }

        public bool ShowTrail { get; set; }

        public GpsConnection GpsConnection
        {
            get { return _gpsConnection; }
            set
            {
                if (_gpsConnection != null)
                    _gpsConnection.GpsChanged -= GpsChanged;
                _gpsConnection = value;
                _trail.Clear();
                if (_gpsConnection != null)
                    _gpsConnection.GpsChanged += GpsChanged;
            }
        }

        /// <summary>
        /// The map the position is drawn on; null takes it off.
        /// </summary>
        public Map Map
        {
            get { return _map; }
            set
            {
                if (_map == value)
                    return;
                if (_map != null)
                    _map.RemoveGraphicLayer(_layer);
                _map = value;
                if (_map != null)
                    _map.AddGraphicLayer(_layer);
            }
        }

        private Coordinate CurrentCoordinate
        {
            get
            {
                if (_gpsConnection == null || !_gpsConnection.IsOpen || _map == null || _map.SpatialReference == null)
                    return null;
                if (double.IsNaN(_gpsConnection.Latitude) || double.IsNaN(_gpsConnection.Longitude))
                    return null;
                return _map.SpatialReference.FromWgs84(_gpsConnection.Longitude, _gpsConnection.Latitude);
            }
        }

        private void GpsChanged(object sender, EventArgs e)
        {
            Map map = _map;
            if (map == null || (_gpsConnection.GpsChangeType & GpsChangeType.Position) == 0)
                return;
            if (map.InvokeRequired)
            {
                map.BeginInvoke(new EventHandler(GpsChanged), sender, e);
                return;
            }
            Coordinate position = CurrentCoordinate;
            if (position == null)
                return;
            if (ShowTrail)
                _trail.Add(position);
            if (AutoPan && !map.Extent.Contains(position))
                map.CenterAt(position);
            map.Invalidate();
        }

        public void Dispose()
        {
            GpsConnection = null;
            Map = null;
        }

        private sealed class PositionLayer : MapGraphicLayer
        {
            private readonly GpsDisplay _owner;

            public PositionLayer(GpsDisplay owner)
                : base("GPS")
            {
                _owner = owner;
            }

            protected internal override void Draw(MapSurface mapSurface)
            {
                Coordinate position = _owner.CurrentCoordinate;
                if (position == null)
                    return;
                Graphics graphics = mapSurface.Graphics;
                if (_owner.ShowTrail)
                {
                    foreach (Coordinate c in _owner._trail)
                    {
                        System.Drawing.Point p = Map.ToClient(c);
                        graphics.FillEllipse(Brushes.SteelBlue, p.X - 2, p.Y - 2, 4, 4);
                    }
                }
                System.Drawing.Point point = Map.ToClient(position);
                graphics.FillEllipse(Brushes.LimeGreen, point.X - 6, point.Y - 6, 12, 12);
                graphics.DrawEllipse(Pens.Black, point.X - 6, point.Y - 6, 12, 12);
            }
        }
    }
}
