using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// The dialog that sets how fast a fly-along moves (0 slowest, 50 normal, 100 fastest).
    /// </summary>
    internal class FlyAlongNavigationOptionsForm : Globalization.Form
    {
        private readonly int _initialSpeed;
        private readonly TrackBar _speedTrackBar = new TrackBar() { Minimum = 0, Maximum = 100, TickFrequency = 10, Width = 260 };

        public FlyAlongNavigationOptionsForm(int speed)
        {
            _initialSpeed = Math.Max(0, Math.Min(100, speed));
            TableLayoutPanel table = DialogLayout.Begin(this, Properties.Resources.FlyAlong);
            DialogLayout.Add(table, Properties.Resources.SpeedLabel, _speedTrackBar);
            FlowLayoutPanel ends = new FlowLayoutPanel() { AutoSize = true };
            ends.Controls.Add(new Label() { Text = Properties.Resources.FlyAlongSpeedSlow, AutoSize = true });
            ends.Controls.Add(new Label() { Text = Properties.Resources.FlyAlongSpeedFast, AutoSize = true });
            DialogLayout.Add(table, "", ends);
            DialogLayout.End(this, table);
            _speedTrackBar.Value = _initialSpeed;
        }

        public int SpeedNavigation
        {
            get { return _speedTrackBar.Value; }
        }

        /// <summary>
        /// Whether the speed was changed.
        /// </summary>
        public bool UpdateSpeed
        {
            get { return _speedTrackBar.Value != _initialSpeed; }
        }

        /// <summary>
        /// Whether the view along the line has to be prepared again; the lookout is kept by the
        /// display, so this dialog never changes it.
        /// </summary>
        public bool UpdateLookout
        {
            get { return false; }
        }
    }
}
