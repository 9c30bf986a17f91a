// Stands in for the control suite's grid layout (Infragistics.Win.UltraWinGrid.UltraGridLayout): the grid's
// settings (Override), its bands' column layouts and the look of its parts.
using System;
using System.Collections.Generic;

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

        /// <summary>
        /// The grid the layout belongs to.
        /// </summary>
        internal UltraGrid Grid { get; set; }

        /// <summary>
        /// The grid's main element, for finding the row or cell at a point.
        /// </summary>
        public UIElement UIElement
        {
            get { return new UltraGridUIElement(Grid); }
        }

        /// <summary>
        /// The grid's bands; band 0, the rows of the data source itself, is always there.
        /// </summary>
        public IList<UltraGridBand> Bands
        {
            get
            {
                if (BandsSerializer.Bands.Count == 0)
                    BandsSerializer.Bands.Add(new UltraGridBand("Band 0", -1));
                return BandsSerializer.Bands;
            }
        }

        public GroupByBox GroupByBox { get; } = new GroupByBox();

        public Appearance Appearance { get; set; } = new Appearance();

        public UIElementBorderStyle BorderStyle { get; set; } = UIElementBorderStyle.Default;

        public DefaultableBoolean CaptionVisible { get; set; } = DefaultableBoolean.Default;

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public ScrollBounds ScrollBounds { get; set; } = ScrollBounds.Default;

        public ScrollStyle ScrollStyle { get; set; } = ScrollStyle.Default;

        public ViewStyleBand ViewStyleBand { get; set; } = ViewStyleBand.Default;

        public bool UseFixedHeaders { get; set; }

        public Scrollbars Scrollbars { get; set; } = Scrollbars.Default;

        public AutoFitStyle AutoFitStyle { get; set; } = AutoFitStyle.None;

        /// <summary>
        /// The stand-in grid shows one band.
        /// </summary>
        public ViewStyle ViewStyle { get; set; } = ViewStyle.SingleBand;

        public EmptyRowSettings EmptyRowSettings { get; } = new EmptyRowSettings();

        /// <summary>
        /// Sizes the grid's columns to their contents (the shown rows, or all rows).
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType)
        {
            if (Grid != null)
                Grid.AutoResizeColumns(autoSizeType == PerformAutoSizeType.VisibleRows ? System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells : System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells);
        }
    }
}
