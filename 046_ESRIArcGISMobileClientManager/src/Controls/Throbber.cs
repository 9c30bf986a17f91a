using System.Windows.Input;

namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    /// <summary>
    /// The application's busy indicator: while any caller is busy the mouse shows the wait
    /// cursor. Calls nest; each SetBusy is ended by one SetNotBusy.
    /// </summary>
    public sealed class Throbber
    {
        private static readonly Throbber m_instance = new Throbber();
        private int m_busyCount;

        private Throbber()
        {
        }

        public static Throbber Instance
        {
            get { return m_instance; }
        }

        public bool IsBusy
        {
            get { return m_busyCount > 0; }
        }

        public void SetBusy()
        {
            m_busyCount++;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void SetNotBusy()
        {
            if (m_busyCount > 0)
                m_busyCount--;
            if (m_busyCount == 0)
                Mouse.OverrideCursor = null;
        }
    }
}
