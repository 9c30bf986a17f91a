// Stands in for the control suite's grid event switch (Infragistics.Win.UltraWinGrid.GridEventManager): events
// switched off here are not raised by the grid.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class GridEventManager
    {
        private readonly HashSet<GridEventIds> m_oDisabled = new HashSet<GridEventIds>();

        internal GridEventManager()
        {
        }

        public void SetEnabled(GridEventIds eventId, bool enabled)
        {
            if (enabled)
                m_oDisabled.Remove(eventId);
            else
                m_oDisabled.Add(eventId);
        }

        public bool IsEnabled(GridEventIds eventId)
        {
            return !m_oDisabled.Contains(eventId);
        }
    }
}
