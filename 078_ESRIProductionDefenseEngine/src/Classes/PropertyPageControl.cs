/*
 * Base user control for property pages whose hooks for apply, refresh, enable and close all do
 * nothing until a subclass overrides them.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Hidden from COM, so only managed code sees this control.
    /// </summary>
    [ComVisible(false)]
    public class PropertyPageControl : UserControl
    {

        public PropertyPageControl()
        {
        }

        public virtual void Apply()
        {

            //do nothing
        }

        public virtual void RefreshValues()
        {
            //do nothing
        }

        public virtual void SetEnabled(bool enabled)
        {
            //do nothing
        }

        public virtual void Close()
        {
            //do nothing
        }

    }
}
