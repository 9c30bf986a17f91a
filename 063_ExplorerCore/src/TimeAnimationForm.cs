using System;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The small window over the map that plays the time animation of a KML layer with time
    /// data; it shows the layer handed to it last.
    /// </summary>
    internal class TimeAnimationForm : Globalization.Form
    {
        private KmlLayer _kmlLayer;

        public TimeAnimationForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Width = 360;
            Height = 80;
            Text = Properties.Resources.TimeAnimation;
        }

        /// <summary>
        /// The layer whose time data is played; the title names it.
        /// </summary>
        public KmlLayer KmlLayer
        {
            get { return _kmlLayer; }
            set
            {
                _kmlLayer = value;
                Text = value == null ? Properties.Resources.TimeAnimation : Properties.Resources.TimeAnimation + " - " + value.Name;
            }
        }
    }
}
