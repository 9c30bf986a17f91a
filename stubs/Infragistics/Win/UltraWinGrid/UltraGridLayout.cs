// Stands in for the control suite's grid layout (Infragistics.Win.UltraWinGrid.UltraGridLayout): the grid's
// settings (Override), its bands' column layouts and the look of its parts.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        internal UltraGridLayout(Action oApplySettings, Action oApplyBands)
        {
            Override = new UltraGridOverride(oApplySettings);
            BandsSerializer = new BandsSerializer(oApplyBands);
        }

        public UltraGridOverride Override { get; private set; }

        public BandsSerializer BandsSerializer { get; private set; }

        public GroupByBox GroupByBox { get; } = new GroupByBox();

        public Appearance Appearance { get; set; } = new Appearance();

        public UIElementBorderStyle BorderStyle { get; set; } = UIElementBorderStyle.Default;

        public DefaultableBoolean CaptionVisible { get; set; } = DefaultableBoolean.Default;

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public ScrollBounds ScrollBounds { get; set; } = ScrollBounds.Default;

        public ScrollStyle ScrollStyle { get; set; } = ScrollStyle.Default;

        public ViewStyleBand ViewStyleBand { get; set; } = ViewStyleBand.Default;
    }
}
