/*
 * Form that shows one error-location image in a picture box. The image is set either from a
 * managed Image or from a GDI bitmap handle. Both setters resize the box to the image's height,
 * but only the Image setter also matches its width.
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
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Desktop;
using ESRI.Production.Reviewer.Desktop.Properties;
using ESRI.Production.Reviewer.Utils;
using ESRI.Production.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RevLocationErrorViewerDialog : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictLocError;

        private System.ComponentModel.IContainer components = null;

        public System.Drawing.Image putLocImage
        {
            set
            {
                // The box is sized before the image is assigned, so the box matches the picture it
                // is about to show.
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
                // Image.FromHbitmap builds a new managed bitmap from the handle. The caller still
                // owns the GDI handle and must free it.
                Image img = System.Drawing.Image.FromHbitmap(value);
                this.pictLocError.Height = img.Height;
                pictLocError.Image = img;
                // Repaints immediately instead of waiting for the next paint message.
                pictLocError.Refresh();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created only when the designer adds components, so only then is there
            // anything extra to release.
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
}
