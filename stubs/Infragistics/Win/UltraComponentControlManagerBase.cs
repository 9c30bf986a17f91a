// Stands in for the control suite's base of components that manage controls on a form
// (Infragistics.Win.UltraComponentControlManagerBase): a Component with a Visible switch.
using System.ComponentModel;

namespace Infragistics.Win
{
    public class UltraComponentControlManagerBase : Component
    {
        private bool m_bVisible = true;

        public virtual bool Visible
        {
            get { return m_bVisible; }
            set { m_bVisible = value; }
        }
    }
}
