// Stands in for the suite's spreadsheet library (Infragistics.Excel): how a worksheet is shown.
namespace Infragistics.Excel
{
    public class WorksheetDisplayOptions
    {
        private readonly FrozenPaneSettings m_oFrozen = new FrozenPaneSettings();

        public bool PanesAreFrozen { get; set; }
        public FrozenPaneSettings FrozenPaneSettings { get { return m_oFrozen; } }
    }
}
