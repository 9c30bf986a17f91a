/*
 * Provides a dockable window that shows one bitmap of an error location. RevLocationErrorViewer is
 * both the dockable-window definition and the viewer interface that the Reviewer extension calls.
 * Initialize registers it as the extension's location error viewer, and setting LocationImage
 * passes a bitmap handle to the hosted form. RevLocationErrorViewerDialog is that form: a picture
 * box sized to the image it shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using Microsoft.Win32;
using stdole;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Desktop.Properties;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Public.Desktop;

namespace ESRI.Reviewer.Desktop
{
    [ClassInterface(ClassInterfaceType.None), Guid("6E3462D0-6C54-4e3d-9FD4-8C51941FC6A5")]
    public class RevLocationErrorViewer : ESRI.ArcGIS.Framework.IDockableWindowDef, ESRI.Reviewer.Public.Desktop.IRevLocationErrViewer
    {
        /// <summary>
        /// Application reference set by OnCreate or Initialize and cleared by OnDestroy.
        /// </summary>
        private ESRI.ArcGIS.Framework.AppRef m_ipApp;

        #region Dockable Window Functions

        [ComRegisterFunction()]
        private static void Reg(string regKey)
        {
            MxDockableWindows.Register(regKey);
        }

        [ComUnregisterFunction()]
        private static void Unreg(string regKey)
        {
            MxDockableWindows.Unregister(regKey);
        }

        public string Caption
        {
            get
            {
                return m_ipForm.Text;
            }
        }

        public int ChildHWND
        {
            get
            {
                // The form's window handle is narrowed to int for the interface.
                return (int)(m_ipForm.Handle);
            }
        }

        public string Name
        {
            get
            {
                return "Reviewer Image Viewer";
            }
        }

        public void OnCreate(object hook)
        {
            m_ipApp = (AppRef)hook;

        }

        public void OnDestroy()
        {
            m_ipApp = null;
            // Caption, ChildHWND and LocationImage all need the form, so none of them may be used
            // after this call.
            m_ipForm = null;
        }

        #endregion Dockable Window Functions

        /// <summary>
        /// Hands the host this object through its viewer interface, giving callers access to
        /// LocationImage.
        /// </summary>
        public object UserData
        {
            get
            {
                ESRI.Reviewer.Public.Desktop.IRevLocationErrViewer ipThis = this as ESRI.Reviewer.Public.Desktop.IRevLocationErrViewer;
                object obj = (object)ipThis;
                return obj;
            }
        }

        /// <summary>
        /// The int is treated as a bitmap handle and forwarded to the form.
        /// </summary>
        public int LocationImage
        {
            set
            {
                m_ipForm.LocationImage = (IntPtr)value;
            }
        }

        /// <summary>
        /// The form is created together with this object, before OnCreate runs.
        /// </summary>
        private RevLocationErrorViewerDialog m_ipForm = new RevLocationErrorViewerDialog();

        #region IRevLocationErrViewer Interface

        /// <summary>
        /// Looks up the Reviewer extension by its class identifier and, if it is found, registers
        /// this object as its location error viewer; otherwise nothing is registered.
        /// </summary>
        public void Initialize(AppRef App)
        {
            m_ipApp = App;
            ESRI.ArcGIS.esriSystem.IExtensionManager ipExtMgr = m_ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
            ESRI.ArcGIS.esriSystem.IExtension ipExt = ipExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
            ESRI.Reviewer.Public.Desktop.IRevExtension ipRevExt = ipExt as ESRI.Reviewer.Public.Desktop.IRevExtension;
            ESRI.Reviewer.Public.Desktop.IRevTableGUIProperties ipGUIProp = new RevTableGUIProperties();
            if (ipRevExt != null)
            {
                ipRevExt.LocationErrorViewer = (ESRI.Reviewer.Public.Desktop.IRevLocationErrViewer)this;
            }
        }

        #endregion

    }

    #region certain ERROR

    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevLocationErrorViewerDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictLocError;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sizes the picture box to the image's height and width before showing it.
        /// </summary>
        public System.Drawing.Image putLocImage
        {
            set
            {
                this.pictLocError.Height = value.Height;
                this.pictLocError.Width = value.Width;
                pictLocError.Image = value;
            }
        }

        public RevLocationErrorViewerDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public System.IntPtr LocationImage
        {
            set
            {
                // Image.FromHbitmap builds a new image from the handle; only the box height is set
                // from it, and Refresh repaints the box at once.
                Image img = System.Drawing.Image.FromHbitmap(value);
                this.pictLocError.Height = img.Height;
                pictLocError.Image = img;
                pictLocError.Refresh();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevLocationErrorViewerDialog));
            this.pictLocError = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictLocError)).BeginInit();
            this.SuspendLayout();
            // 
            // pictLocError
            // 
            resources.ApplyResources(this.pictLocError, "pictLocError");
            this.pictLocError.Name = "pictLocError";
            this.pictLocError.TabStop = false;
            // 
            // RevLocationErrorViewerDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictLocError);
            this.Name = "RevLocationErrorViewerDialog";
            ((System.ComponentModel.ISupportInitialize)(this.pictLocError)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
