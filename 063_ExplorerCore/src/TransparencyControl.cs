using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    /// <summary>
    /// Ribbon slider for transparency from 0 to 100 percent. Showing it reads the current value
    /// of what it edits (GetInitialValue); moving the thumb applies the new value
    /// (ApplyTransparency). Subclasses say what is edited.
    /// </summary>
    internal abstract class TransparencyControl : CustomControl
    {
        private TrackBar _trackBar;

        protected override Control OnCreateControl()
        {
            if (_trackBar == null)
            {
                _trackBar = new TrackBar()
                {
                    Minimum = 0,
                    Maximum = 100,
                    TickFrequency = 10,
                    SmallChange = 1,
                    LargeChange = 10,
                    Width = 120
                };
                _trackBar.ValueChanged += delegate(object sender, EventArgs e) { ApplyTransparency(_trackBar.Value); };
            }
            return _trackBar;
        }

        protected override void OnShow()
        {
            if (_trackBar != null)
                _trackBar.Value = Math.Max(0, Math.Min(100, GetInitialValue()));
        }

        internal abstract void ApplyTransparency(int value);

        internal abstract int GetInitialValue();
    }
}
