using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using View = ESRI.ArcGISExplorer.Mapping.View;

namespace ExplorerCore
{
    /// <summary>
    /// Tours the map through the places a folder (or KML node) holds: the viewpoints of its notes
    /// and views, one after the other, optionally only the visible ones.
    /// </summary>
    internal class TourHelper
    {
        /// <summary>
        /// How long each stop of a tour is shown.
        /// </summary>
        private const int StopMilliseconds = 4000;

        private static TourHelper _current;
        private readonly Timer _timer = new Timer() { Interval = StopMilliseconds };
        private readonly Queue<Viewpoint> _stops = new Queue<Viewpoint>();

        private TourHelper()
        {
            _timer.Tick += timer_Tick;
        }

        public static TourHelper Current
        {
            get
            {
                if (_current == null)
                    _current = new TourHelper();
                return _current;
            }
        }

        /// <summary>
        /// Whether the item holds at least one place to tour.
        /// </summary>
        public bool CanTour(MapItem item, bool visibleOnly)
        {
            return GetStops(item, visibleOnly).Count > 0;
        }

        /// <summary>
        /// Starts the tour of the item's places; a tour already running is replaced.
        /// </summary>
        public void PlayTour(MapItem item, bool visibleOnly)
        {
            _timer.Stop();
            _stops.Clear();
            foreach (Viewpoint stop in GetStops(item, visibleOnly))
                _stops.Enqueue(stop);
            if (_stops.Count == 0)
                return;
            ShowNextStop();
            _timer.Start();
        }

        /// <summary>
        /// Ends a running tour.
        /// </summary>
        public void StopTour()
        {
            _timer.Stop();
            _stops.Clear();
        }

        private static List<Viewpoint> GetStops(MapItem item, bool visibleOnly)
        {
            List<Viewpoint> stops = new List<Viewpoint>();
            IMapItemParent parent = item as IMapItemParent;
            if (parent == null)
                return stops;
            foreach (MapItem child in parent.ChildItems)
            {
                if (visibleOnly && !child.Visible)
                    continue;
                Viewpoint viewpoint = null;
                if (child is Note)
                    viewpoint = ((Note)child).Viewpoint;
                else if (child is View)
                    viewpoint = ((View)child).Viewpoint;
                if (viewpoint != null)
                    stops.Add(viewpoint);
            }
            return stops;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (_stops.Count == 0)
            {
                _timer.Stop();
                return;
            }
            ShowNextStop();
        }

        private void ShowNextStop()
        {
            Viewpoint stop = _stops.Dequeue();
            if (MapView.ActiveView != null)
                MapView.ActiveView.MapDisplay.ZoomTo(stop);
        }
    }
}
