/*
 * A Windows Forms user control that switches to right-to-left layout when RTLHelper.IsRTL is set,
 * and lets RTLHelper adjust its window styles and child controls.
 */
using System.Windows.Forms;

namespace ExplorerCore.Globalization
{
    internal class UserControl: System.Windows.Forms.UserControl
    {
        public UserControl()
        {
            if (RTLHelper.IsRTL)
            {
                RightToLeft = RightToLeft.Yes;
            }
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                RTLHelper.SetStyle(ref cp);
                return cp;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The base call runs first, so the child controls exist when they are processed.
            RTLHelper.ProcessChildren(this);
        }
    }
}
