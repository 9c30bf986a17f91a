// Stands in for the control suite's group-by row (Infragistics.Win.UltraWinGrid.UltraGridGroupByRow): the column
// rows are grouped by, the value the group shares and how the group row looks. The stand-in grid draws no group
// rows, so none is made by the grid itself.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridGroupByRow
    {
        private Appearance m_oAppearance = new Appearance();

        public UltraGridGroupByRow(UltraGridColumn column, object value)
        {
            Column = column;
            Value = value;
        }

        public UltraGridColumn Column { get; private set; }

        public object Value { get; private set; }

        public Appearance Appearance
        {
            get { return m_oAppearance; }
            set { m_oAppearance = value; }
        }
    }
}
