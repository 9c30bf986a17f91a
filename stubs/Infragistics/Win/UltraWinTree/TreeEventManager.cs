// Stands in for the control suite's tree event manager (Infragistics.Win.UltraWinTree.TreeEventManager): switches
// the tree's events off and on, all at once or one by one.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
    public class TreeEventManager
    {
        private readonly HashSet<TreeEventIds> m_oDisabled = new HashSet<TreeEventIds>();

        public bool AllEventsEnabled { get; set; } = true;

        public void SetEnabled(TreeEventIds eEvent, bool blnEnabled)
        {
            if (blnEnabled)
            {
                m_oDisabled.Remove(eEvent);
                m_oEnabledWhileAllOff.Add(eEvent);
            }
            else
            {
                m_oDisabled.Add(eEvent);
                m_oEnabledWhileAllOff.Remove(eEvent);
            }
        }

        /// <summary>
        /// With all events off, an event switched on by SetEnabled still fires.
        /// </summary>
        public bool IsEnabled(TreeEventIds eEvent)
        {
            if (m_oDisabled.Contains(eEvent))
                return false;
            return AllEventsEnabled || m_oEnabledWhileAllOff.Contains(eEvent);
        }

        private readonly HashSet<TreeEventIds> m_oEnabledWhileAllOff = new HashSet<TreeEventIds>();
    }
}
