// Stands in for the control suite's column scroll region (Infragistics.Win.UltraWinGrid.ColScrollRegion): the
// grid's sideways scroll position.
namespace Infragistics.Win.UltraWinGrid
{
    public class ColScrollRegion
    {
        private readonly UltraGrid m_oGrid;

        internal ColScrollRegion(UltraGrid oGrid)
        {
            m_oGrid = oGrid;
        }

        public void Scroll(ColScrollAction action)
        {
            int iFirst = m_oGrid.FirstDisplayedScrollingColumnIndex;
            if (iFirst < 0)
                return;
            int iTarget, iStep;
            switch (action)
            {
                case ColScrollAction.FirstColumn: iTarget = 0; iStep = 1; break;
                case ColScrollAction.LastColumn: iTarget = m_oGrid.Columns.Count - 1; iStep = -1; break;
                case ColScrollAction.Left:
                case ColScrollAction.PageLeft: iTarget = iFirst - 1; iStep = -1; break;
                default: iTarget = iFirst + 1; iStep = 1; break;
            }
            for (; iTarget >= 0 && iTarget < m_oGrid.Columns.Count; iTarget += iStep)
            {
                if (m_oGrid.Columns[iTarget].Visible && !m_oGrid.Columns[iTarget].Frozen)
                {
                    m_oGrid.FirstDisplayedScrollingColumnIndex = iTarget;
                    return;
                }
            }
        }
    }
}
