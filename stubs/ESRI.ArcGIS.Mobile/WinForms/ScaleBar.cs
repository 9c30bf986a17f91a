// Stand-in for the mobile GIS SDK: ScaleBar (ESRI.ArcGIS.Mobile.WinForms).
using System;
using System.Drawing;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.WinForms
{
    /// <summary>
    /// The map's scale bar: a bar of a round length in the chosen unit system, drawn in the
    /// lower left corner.
    /// </summary>
    public class ScaleBar
    {
        public ScaleBar()
        {
            Visible = true;
            UnitSystem = ScaleBarUnitSystem.Metric;
            BarColor = Color.Black;
            OutlineBarColor = Color.White;
            HaloColor = Color.White;
            TextColor = Color.Black;
            ProgressColor = Color.LightYellow;
            Font = SystemFonts.DefaultFont;
        }

        public bool Visible { get; set; }
        public ScaleBarUnitSystem UnitSystem { get; set; }
        public Color BarColor { get; set; }
        public Color OutlineBarColor { get; set; }
        public Color HaloColor { get; set; }
        public Color TextColor { get; set; }
        public Color ProgressColor { get; set; }
        public bool ShowProgress { get; set; }
        public Font Font { get; set; }

        /// <summary>
        /// Draws the bar for a map showing metersPerPixel ground meters in one pixel.
        /// </summary>
        public void Draw(Graphics graphics, Rectangle clientRectangle, double metersPerPixel)
        {
            // In this stub, Draw paints only the filled, outlined bar and its label, 8 pixels in
            // from the lower left. HaloColor, ProgressColor and ShowProgress are stored but never
            // used.
            if (!Visible || metersPerPixel <= 0 || double.IsNaN(metersPerPixel) || double.IsInfinity(metersPerPixel))
                return;
            Unit unit = UnitSystem == ScaleBarUnitSystem.Metric ? Unit.Meter : Unit.Foot;
            double unitsPerPixel = metersPerPixel / Unit.FromUnitToUnit(1, unit, Unit.Meter);
            double length = NiceLength(unitsPerPixel * clientRectangle.Width / 4);
            if (UnitSystem == ScaleBarUnitSystem.Metric && length >= 1000)
                unit = Unit.Kilometer;
            else if (UnitSystem != ScaleBarUnitSystem.Metric && length >= 5280)
                unit = Unit.Mile;
            double shown = NiceLength(metersPerPixel / Unit.FromUnitToUnit(1, unit, Unit.Meter) * clientRectangle.Width / 4);
            int width = (int)Math.Round(shown * Unit.FromUnitToUnit(1, unit, Unit.Meter) / metersPerPixel);
            Rectangle bar = new Rectangle(clientRectangle.Left + 8, clientRectangle.Bottom - 12, width, 4);
            using (SolidBrush barBrush = new SolidBrush(BarColor))
            using (Pen outline = new Pen(OutlineBarColor))
            using (SolidBrush textBrush = new SolidBrush(TextColor))
            {
                graphics.FillRectangle(barBrush, bar);
                graphics.DrawRectangle(outline, bar);
                graphics.DrawString(string.Format("{0} {1}", shown, unit.UnitName), Font, textBrush, bar.Left, bar.Top - Font.Height - 1);
            }
        }

        // 1, 2 or 5 times a power of ten, not above the value.
        private static double NiceLength(double value)
        {
            if (value <= 0)
                return 0;
            double power = Math.Pow(10, Math.Floor(Math.Log10(value)));
            double lead = value / power;
            return (lead >= 5 ? 5 : lead >= 2 ? 2 : 1) * power;
        }
    }
}
