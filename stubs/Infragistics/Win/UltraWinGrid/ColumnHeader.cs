// Stands in for the control suite's column header (Infragistics.Win.UltraWinGrid.ColumnHeader).
namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnHeader
    {
        internal ColumnHeader(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; set; }

        /// <summary>
        /// A fixed column stays in view when the grid scrolls sideways.
        /// </summary>
        public bool Fixed { get; set; }

        public int VisiblePosition { get; set; } = -1;

        public FixedHeaderIndicator FixedHeaderIndicator { get; set; } = FixedHeaderIndicator.Default;

        public Appearance Appearance { get; set; } = new Appearance();
    }
}
