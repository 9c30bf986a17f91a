using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Watches a gesture host for a straight stroke along one axis and raises Gestured with its
    /// direction once the stroke is longer than the threshold while staying within the allowed
    /// drift across the axis.
    /// </summary>
    public class LineGestureListener
    {
        public enum LineType
        {
            Horizontal,
            Vertical
        }

        public enum LineDirection
        {
            Up,
            Down,
            Left,
            Right
        }

        public class LineGestureEventArgs : EventArgs
        {
            public LineGestureEventArgs(LineDirection direction)
            {
                Direction = direction;
            }

            public LineDirection Direction { get; private set; }
        }

        private readonly LineType _lineType;
        private readonly int _threshold;
        private readonly int _maxDrift;
        private readonly int _minLength;
        private Point _start;
        private bool _tracking;

        public event EventHandler<LineGestureEventArgs> Gestured;

        /// <param name="host">Control to watch.</param>
        /// <param name="lineType">Axis of the stroke.</param>
        /// <param name="threshold">Largest drift across the axis.</param>
        /// <param name="maxDuration">Unused limit kept for callers; -1 for none.</param>
        /// <param name="minLength">Shortest stroke along the axis.</param>
        public LineGestureListener(IGestureHost host, LineType lineType, int threshold, int maxDuration, int minLength)
        {
            if (host == null)
                throw new ArgumentNullException("host");
            _lineType = lineType;
            _maxDrift = threshold;
            _threshold = threshold;
            _minLength = minLength;
            host.MouseDown += HostMouseDown;
            host.MouseUp += HostMouseUp;
        }

        private void HostMouseDown(object sender, MouseEventArgs e)
        {
            _start = new Point(e.X, e.Y);
            _tracking = true;
        }

        private void HostMouseUp(object sender, MouseEventArgs e)
        {
            if (!_tracking)
                return;
            _tracking = false;
            int along = _lineType == LineType.Vertical ? e.Y - _start.Y : e.X - _start.X;
            int across = _lineType == LineType.Vertical ? e.X - _start.X : e.Y - _start.Y;
            if (Math.Abs(along) < _minLength || Math.Abs(across) > _maxDrift)
                return;
            LineDirection direction;
            if (_lineType == LineType.Vertical)
                direction = along < 0 ? LineDirection.Up : LineDirection.Down;
            else
                direction = along < 0 ? LineDirection.Left : LineDirection.Right;
            EventHandler<LineGestureEventArgs> handler = Gestured;
            if (handler != null)
                handler(this, new LineGestureEventArgs(direction));
        }
    }
}
