/*
 * Base WinForms user control with empty virtual hooks for activation, deactivation, showing and
 * hiding.
 */
using System.Windows.Forms;

namespace ESRI.ArcGISExplorer.Application
{
    public class DockWindow : UserControl
    {
        public virtual void OnActivate() { }
        public virtual void OnDeactivate() { }
        public virtual void OnShow() { }
        public virtual void OnHide() { }
    }

}
