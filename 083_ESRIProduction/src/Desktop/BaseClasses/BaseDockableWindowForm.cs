/*
 * Base class for Windows Forms windows that also serve as IDockableWindowForm. It stores a UID
 * definition and exposes the form's enabled state and its window handle as an integer. Setting
 * DisableRefresh to true makes Refresh do nothing until it is set back to false.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.CartoUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Desktop.BaseClasses
{
    #region interface IDockableWindowForm

    [ComVisible(false)]
    public class BaseDockableWindowForm : System.Windows.Forms.Form, IDockableWindowForm 
    {
        protected UID m_ipDefinition;
        protected bool m_blnDisableRefresh;

        public BaseDockableWindowForm()
        {
            InitializeComponent();
        }

        #region IDockableWindowForm

        public virtual UID Definition 
        { 
            get 
            { 
                return m_ipDefinition; 
            }
            set 
            { 
                m_ipDefinition = value; 
            }
        }

        public virtual bool Enabled
        {
            get
            {
                // The cast reaches Control.Enabled, which this property hides; without it the
                // getter would call itself.
                return ((System.Windows.Forms.Control)this).Enabled;
            }
            set
            {
                ((System.Windows.Forms.Control)this).Enabled = value;
            }
        }

        public virtual int Handle 
        { 
            get 
            { 
                // Casting to IWin32Window reads the native IntPtr handle instead of this int
                // property, which would otherwise recurse.
                return ((System.Windows.Forms.IWin32Window)this).Handle.ToInt32(); 
            } 
        }

        public override void Refresh()
        {
            // While refresh is disabled, calls are dropped, not queued, so nothing repaints when
            // the flag is cleared.
            if (!m_blnDisableRefresh)
                base.Refresh();
        }

        #endregion

        #region IAutoRefreshWindow

        /// <summary>
        /// Write-only: callers set the flag but cannot read it back.
        /// </summary>
        public bool DisableRefresh
        {
            set
            {
                m_blnDisableRefresh = value;
            }
        }

        #endregion

        #region BaseDockableWindowForm disposing

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion BaseDockableWindowForm disposing

        #region Windows Form Designer generated code

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "BaseLicensedForm";
        }
        #endregion
    }

    #endregion
}
