using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace ESRI.ArcGIS.Desktop.Framework
{
  internal abstract class RTLBase
  {
        static bool s_isRightToLeft = false;
        static bool s_initialized = false;

        /// <summary>
        /// The right-to-left decision is taken from the current thread's culture at the first call
        /// and cached for the whole process.
        /// </summary>
        static private void Initialize()
        {
          CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;
          s_isRightToLeft = cultureInfo.TextInfo.IsRightToLeft;
          s_initialized = true;
        }

        internal static bool IsRTL
        {
            get {
                // This lazy initialization is not synchronized, but both racing threads compute
                // the same value from their own culture.
                if (s_initialized == false)
                {
                  Initialize();
                }
                return s_isRightToLeft;
            }
        }

        internal static void SetStyle(ref CreateParams createParams)
        {
            // These extended window style bits are set only for right-to-left cultures.
            if (IsRTL)
            {
              createParams.ExStyle |= 0x400000 | 0x00100000;
            }
        }

        internal static void ProcessChildren(Control control)
        {
          if (s_initialized == false)
          {
            Initialize();
          }
          // Only direct children are visited; tree views nested inside other containers are not
          // changed.
          if (s_isRightToLeft)
          {
            foreach (Control c in control.Controls)
            {
              if (c is TreeView)
              {
                ((TreeView)c).RightToLeftLayout = true;
              }
            }
          }
        }
    }

    /// <summary>
    /// RTLForm is a drop-in replacement for the Windows.Forms.Form class.
    /// For right-to-left cultures it mirrors the layout of its child tree views.
    /// </summary>
    public class RTLForm : System.Windows.Forms.Form
    {
        protected override void OnCreateControl() 
        {
            // The base creation runs first, so the children exist before they are adjusted.
            base.OnCreateControl();
            RTLBase.ProcessChildren(this);
        }
    }

    /// <summary>
    /// RTLUserControl is a drop-in replacement for the Windows Forms UserControl.
    /// For right-to-left cultures it mirrors the layout of its child tree views.
    /// </summary>
    public class RTLUserControl : System.Windows.Forms.UserControl
    {
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RTLBase.ProcessChildren(this);
        }
        /// <summary>
        /// When creating the form, we need to set MIRRORED & RTL styles. 
        /// </summary>
        /// <returns>CreateParams</returns>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                RTLBase.SetStyle(ref cp);
                return cp;
            }
        }
    }  
}
