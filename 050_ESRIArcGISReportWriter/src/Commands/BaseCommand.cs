// Written from its callers: the base of the report writer's COM commands. The desktop application
// loads a command through ICommand and hands it its hook in OnCreate; the caption, name, category,
// message, tooltip and bitmap are kept in the protected fields the commands set.
using System.Drawing;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReportWriter.Commands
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
        protected bool m_enabled = true;

        /// <summary>
        /// The application the command was created in; null until OnCreate is handed a hook that
        /// is an IApplication.
        /// </summary>
        protected IApplication _app;

        public virtual bool Enabled { get { return m_enabled; } }
        public virtual string Name { get { return m_name; } }
        public virtual string Caption { get { return m_caption; } }
        public virtual string Category { get { return m_category; } }
        public virtual string Message { get { return m_message; } }
        public virtual string Tooltip { get { return m_toolTip; } }
        public virtual Bitmap Bitmap { get { return m_bitmap; } }
        public virtual bool Checked { get { return false; } }
        public virtual string HelpFile { get { return null; } }
        public virtual int HelpContextID { get { return 0; } }

        // The host reads the bitmap as a GDI handle.
        int ICommand.Bitmap { get { return m_bitmap != null ? m_bitmap.GetHbitmap().ToInt32() : 0; } }

        public virtual void OnCreate(object hook)
        {
            _app = hook as IApplication;
        }

        public virtual void OnClick()
        {
        }
    }
}
