/*
 * Base form for renderer property pages. It keeps a dirty flag and the page site and exposes its
 * window handle. Initialize and Apply throw unless a derived form overrides them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ESRI.Production.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BaseRendererPropertyPageForm : Form, IRendererPropertyPageForm
    {
        private bool m_blnIsDirty = false;
        private ESRI.ArcGIS.Framework.IComPropertyPageSite m_ipPageSite = null;
        private System.ComponentModel.Container components = null;

        public BaseRendererPropertyPageForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseRendererPropertyPageForm));
            this.SuspendLayout();
            // 
            // BaseRendererPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BaseRendererPropertyPageForm";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }
        #endregion

        #region IRendererPropertyPageForm Members

        public virtual void Initialize(ESRI.ArcGIS.Carto.IFeatureRenderer ipRenderer, ESRI.ArcGIS.Carto.IGeoFeatureLayer ipFlayer)
        {
            throw new Exception("Base class must override");
        }

        public virtual void Apply(ESRI.ArcGIS.Carto.IFeatureRenderer ipRenderer, ESRI.ArcGIS.Carto.IGeoFeatureLayer ipFlayer)
        {
            throw new Exception("Base class must override");
        }

        public bool IsDirty()
        {
            return m_blnIsDirty;
        }

        /// <summary>
        /// Clears the flag without notifying the page site.
        /// </summary>
        public void SetClean()
        {
            m_blnIsDirty = false;
        }

        /// <summary>
        /// Notifies the page site of the change, so SetPageSite must have been called first because
        /// m_ipPageSite starts as null.
        /// </summary>
        public void SetDirty()
        {
            m_blnIsDirty = true;
            m_ipPageSite.PageChanged();
        }

        public void SetPageSite(ESRI.ArcGIS.Framework.IComPropertyPageSite ipSite)
        {
            m_ipPageSite = ipSite;
        }

        public IntPtr WindowHandle
        {
            get { return this.Handle; }
        }

        #endregion
    }
}
