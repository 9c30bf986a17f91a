// Written from its callers: the base class of the maker's managed COM commands, which the desktop application and
// the toolbar control load through ICommand. The command's caption, name, category, message, tooltip, help and
// bitmap are kept in the protected fields the subclasses set.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ADF.BaseClasses
{
    [ComVisible(true)]
    public abstract class BaseCommand : ICommand
    {
        protected Bitmap m_bitmap;
        protected string m_caption;
        protected string m_category;
        protected string m_message;
        protected string m_name;
        protected string m_toolTip;
        protected string m_helpFile;
        protected int m_helpID;
        protected bool m_enabled = true;
        protected bool m_checked;
        private IntPtr m_hBitmap = IntPtr.Zero;

        protected BaseCommand()
        {
        }

        protected BaseCommand(Bitmap bitmap, string caption, string category, int helpContextID, string helpFile, string message, string name, string toolTip)
        {
            m_bitmap = bitmap;
            m_caption = caption;
            m_category = category;
            m_helpID = helpContextID;
            m_helpFile = helpFile;
            m_message = message;
            m_name = name;
            m_toolTip = toolTip;
        }

        public virtual bool Enabled
        {
            get { return m_enabled; }
        }

        public virtual bool Checked
        {
            get { return m_checked; }
        }

        public virtual string Name
        {
            get { return m_name; }
        }

        public virtual string Caption
        {
            get { return m_caption; }
        }

        public virtual string Tooltip
        {
            get { return m_toolTip; }
        }

        public virtual string Message
        {
            get { return m_message; }
        }

        public virtual string HelpFile
        {
            get { return m_helpFile; }
        }

        public virtual int HelpContextID
        {
            get { return m_helpID; }
        }

        public virtual string Category
        {
            get { return m_category; }
        }

        /// <summary>
        /// A GDI handle of m_bitmap (made once), or 0 when the command has no bitmap.
        /// </summary>
        public virtual int Bitmap
        {
            get
            {
                if (m_bitmap == null)
                    return 0;
                if (m_hBitmap == IntPtr.Zero)
                    m_hBitmap = m_bitmap.GetHbitmap();
                return m_hBitmap.ToInt32();
            }
        }

        public abstract void OnCreate(object hook);

        public virtual void OnClick()
        {
        }
    }
}
