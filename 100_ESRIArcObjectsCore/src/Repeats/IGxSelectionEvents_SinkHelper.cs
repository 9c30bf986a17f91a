/*
 * Relays IGxSelectionEvents selection-change callbacks to one assignable delegate and does nothing
 * while that delegate is null.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IGxSelectionEvents_SinkHelper : IGxSelectionEvents {
        public IGxSelectionEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// A_2 is passed by ref, so a value the handler writes back is returned to the caller; with
        /// no handler it stays as passed in.
        /// </summary>
        public void OnSelectionChanged(IGxSelection A_1, ref object A_2) {
            if (m_OnSelectionChangedDelegate != null) {
                this.m_OnSelectionChangedDelegate(A_1, ref A_2);
                return;
            }
        }

        internal IGxSelectionEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnSelectionChangedDelegate = null;
        }
    }
}
