// Stands in for the control suite's group-by box settings (Infragistics.Win.UltraWinGrid.GroupByBox); the
// stand-in grid draws no group-by box, the settings are kept.
namespace Infragistics.Win.UltraWinGrid
{
    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();

        public Appearance BandLabelAppearance { get; set; } = new Appearance();

        public Appearance PromptAppearance { get; set; } = new Appearance();

        public UIElementBorderStyle BorderStyle { get; set; } = UIElementBorderStyle.Default;

        public bool Hidden { get; set; }

        /// <summary>
        /// Text shown in the box while no column is grouped.
        /// </summary>
        public string Prompt { get; set; }
    }
}
