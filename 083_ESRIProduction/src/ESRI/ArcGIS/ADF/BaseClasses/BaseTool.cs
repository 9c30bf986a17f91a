// Written from its callers: the base class of the maker's managed COM tools (a command that also takes the
// map's mouse and key events through ITool); the cursor is kept in the protected field the subclasses set.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ADF.BaseClasses
{
    [ComVisible(true)]
    public abstract class BaseTool : BaseCommand, ITool
    {
        protected Cursor m_cursor;
        protected bool m_deactivate = true;

        protected BaseTool()
        {
        }

        /// <summary>
        /// The handle of m_cursor, or 0 for the default cursor.
        /// </summary>
        public virtual int Cursor
        {
            get { return m_cursor == null ? 0 : m_cursor.Handle.ToInt32(); }
        }

        public virtual void OnMouseDown(int Button, int Shift, int X, int Y)
        {
        }

        public virtual void OnMouseMove(int Button, int Shift, int X, int Y)
        {
        }

        public virtual void OnMouseUp(int Button, int Shift, int X, int Y)
        {
        }

        public virtual void OnDblClick()
        {
        }

        public virtual void OnKeyDown(int keyCode, int Shift)
        {
        }

        public virtual void OnKeyUp(int keyCode, int Shift)
        {
        }

        public virtual bool OnContextMenu(int X, int Y)
        {
            return false;
        }

        public virtual void Refresh(int hDC)
        {
        }

        /// <summary>
        /// Whether the tool lets itself be switched off (m_deactivate).
        /// </summary>
        public virtual bool Deactivate()
        {
            return m_deactivate;
        }
    }
}
