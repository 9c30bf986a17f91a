// Stands in for the control suite's tree column settings (Infragistics.Win.UltraWinTree.ColumnSettings).
namespace Infragistics.Win.UltraWinTree
{
    public class ColumnSettings
    {
        /// <summary>
        /// The column set of the root nodes.
        /// </summary>
        public UltraTreeColumnSet RootColumnSet { get; set; }
    }
}
