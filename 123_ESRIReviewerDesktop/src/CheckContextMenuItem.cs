using System;
using System.Windows.Forms;
using ESRI.Reviewer.Public.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Subclassed MenuItem that contains the associated Check.
    /// </summary>
    [ComVisible(false)] 
    public class CheckContextMenuItem : MenuItem
    {
        private IRevCheck m_ipRevCheck;
        private bool m_bIsDisposed = false;
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CheckContextMenuItem()
        {
            m_ipRevCheck = null;
        }
        /// <summary>
        /// Default Destructor
        /// </summary>
        ~CheckContextMenuItem()
        {
            m_ipRevCheck = null;
        }
        /// <summary>
        /// The flag makes repeated Dispose calls harmless. Releasing the COM object is best effort,
        /// and any failure is swallowed so that base disposal still runs.
        /// </summary>
        protected override void  Dispose(bool disposing)
        {
            if (!m_bIsDisposed)
            {
                m_bIsDisposed = true;
                if (m_ipRevCheck != null)
                {
                    try
                    {
                        Marshal.ReleaseComObject(m_ipRevCheck);
                    }
                    catch
                    {
                    }
                }
                m_ipRevCheck = null;
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Constructor where a display name and an associated check can be specified.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="ipRevCheck"></param>
        public CheckContextMenuItem(String name, IRevCheck ipRevCheck)
        {
            this.Text = name;
            m_ipRevCheck = ipRevCheck;
        }
        /// <summary>
        /// The check associated with this MenuItem.
        /// </summary>
        public IRevCheck RevCheck
        {
            get
            {
                return m_ipRevCheck;
            }
            // Setting a new value does not release the previous COM object; only Dispose releases
            // the current one.
            set
            {
                m_ipRevCheck = value;
            }
        }
    }
}
