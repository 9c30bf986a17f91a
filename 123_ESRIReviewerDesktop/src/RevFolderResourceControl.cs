/*
 * Lets the user pick a folder through a catalog browse dialog and turns that folder into a folder
 * resource for a reviewer check. The chosen path lives in m_sRevFolderPath, which only the browse
 * button and SetResource write. Text typed into the text box raises the control's TextChanged
 * event but does not change that field. GetResource wraps the path in a RevFolderResourceClass
 * holding a one-element string array and an "*.xml" filter property. SetResource reads the first
 * element of such an array back into the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.Reviewer.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Desktop.Common;
using ESRI.ArcGIS.Controls;
using ESRI.Reviewer.Public;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;

using ESRI.Reviewer.Desktop.CheckPropertyPages;
namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// This control allows the user to select a local directory with metadata.xml files.
    /// </summary>
    public class RevFolderResourceControl : UserControl, IRevFolderResourceControl, IRevResourceControl
    {
        /// <summary>
        /// Both are only stored by Initialize; nothing else in this class reads them.
        /// </summary>
        private IHookHelper m_ipHookHelper = null;
        private IResourceControlFilter m_ipResourceControlFilter = null;
        private System.Windows.Forms.TextBox ChooseFolderTextbox;
        private System.Windows.Forms.Button BrowseFolderButton;
        private System.Windows.Forms.GroupBox ChooseFolderGroupBox;
        /// <summary>
        /// Empty until a folder is browsed to or a resource is set; GetResource treats an empty
        /// value as no selection.
        /// </summary>
        private string m_sRevFolderPath = "";

        public event EventHandler RevFolderResourceControl_TextChanged = null;

        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public RevFolderResourceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs Dispose(false), so the designer container is not disposed from the finalizer.
        /// </summary>
        ~RevFolderResourceControl()
        {
            Dispose(false);
        }

        #endregion

        #region IRevFolderResourceControl Members

        public string FolderTitle
        {
            get
            {
                return ChooseFolderGroupBox.Text;
            }
            set
            {
                ChooseFolderGroupBox.Text = value;
            }
        }

        #endregion

        #region IRevResourceControl Members

        /// <summary>
        /// A null filter leaves any earlier filter in place, but a new hook helper is created on
        /// every call.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Framework.IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            if (ipResourceControlFilter != null)
            {
                m_ipResourceControlFilter = ipResourceControlFilter;
            }
            m_ipHookHelper = new HookHelperClass();
            m_ipHookHelper.Hook = ipApp;
            /* no other initialization neccessary */
        }

        /// <summary>
        /// A null resource returns without touching the control. If Resource is not a string array,
        /// or is an empty one, the stored path and the text box are reset to empty. Any exception
        /// in that step is swallowed and leaves the previous values.
        /// </summary>
        public void SetResource(ESRI.Production.Engine.IRevResource ipRevResource)
        {
            if (ipRevResource == null)
            {
                return;
            }
            IRevResourceName ipRevResName = ipRevResource as IRevResourceName;
            string sRevResourceName = ipRevResName.Name;   
            try
            {   
                IStringArray ipStrArr = ipRevResource.Resource as IStringArray;
                string sRevResourcePath = "";
                if (ipStrArr != null && ipStrArr.Count > 0)
                {
                    sRevResourcePath = ipStrArr.get_Element(0);
                }
                m_sRevFolderPath = sRevResourcePath;
                ChooseFolderTextbox.Text = sRevResourcePath;
               
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns null when no folder is stored. Exceptions are logged under "RevResourceControl"
        /// rather than thrown.
        /// </summary>
        public IRevResource GetResource()
        {
            IRevResource ipRevResource = null;
            try
            {
                if (String.IsNullOrEmpty(m_sRevFolderPath) == false)
                {
                    ipRevResource = new RevFolderResourceClass();
                    IStringArray ipStringArr = new StrArrayClass();
                    ipStringArr.Add(m_sRevFolderPath);
                    ipRevResource.Resource = ipStringArr;
                    //The .xml extension is important as the ProjectWorkspaceClass
                    //will open the folder using the RevCustomReader class, and we want all the extra filtering on further down the line and this flag is how it determines select all
                    //or select specific items
                    IRevResourceProperties ipRevResourceProps = ipRevResource as IRevResourceProperties;
                    ipRevResourceProps.AddResourceProperty("filter", "*.xml");
                }
            }
            catch (Exception)
            {
                PLTSLogger.Log("RevResourceControl", "Unable to set folder resource to IRevResource.");
            }
            return ipRevResource;
        }

        #endregion

        /// <summary>
        /// Forwards the text box's event args unchanged, with the control itself as sender, and
        /// only when someone has subscribed.
        /// </summary>
        private void ChooseFolderTextbox_TextChanged(object sender, EventArgs e)
        {
            if (RevFolderResourceControl_TextChanged != null)
            {
                RevFolderResourceControl_TextChanged(this, e);
            }           
        }

        /// <summary>
        /// Opens a modal catalog dialog filtered by RevCustomXMLGxFilter and keeps the full name of
        /// the first selected object. When nothing is returned the stored path is left alone, and
        /// any exception is swallowed.
        /// </summary>
        private void BrowseFolderButton_Click(object sender, EventArgs e)
        {
            try
            {
                IGxDialog ipGxDia = new GxDialogClass();
                IEnumGxObject ipEnumGxObj;
                IGxObjectFilter ipGxObjFilter = new RevCustomXMLGxFilter();
                ipGxDia.Title = ReviewerDesktopDotNet.MetadataBrowseToFolder;
                ipGxDia.ObjectFilter = ipGxObjFilter;  
                ipGxDia.DoModalOpen(this.Handle.ToInt32(), out ipEnumGxObj);
                IGxObject ipObject = ipEnumGxObj.Next();
                if (ipObject != null)
                {
                    m_sRevFolderPath = ipObject.FullName;
                    ChooseFolderTextbox.Text = m_sRevFolderPath;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same value that GetResource wraps; manual edits to the text box are not reflected here.
        /// </summary>
        public string SelectedFolderPath
        {
            get
            {
                return m_sRevFolderPath;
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevFolderResourceControl));
            this.ChooseFolderGroupBox = new System.Windows.Forms.GroupBox();
            this.BrowseFolderButton = new System.Windows.Forms.Button();
            this.ChooseFolderTextbox = new System.Windows.Forms.TextBox();
            this.ChooseFolderGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChooseFolderGroupBox
            // 
            resources.ApplyResources(this.ChooseFolderGroupBox, "ChooseFolderGroupBox");
            this.ChooseFolderGroupBox.Controls.Add(this.BrowseFolderButton);
            this.ChooseFolderGroupBox.Controls.Add(this.ChooseFolderTextbox);
            this.ChooseFolderGroupBox.Name = "ChooseFolderGroupBox";
            this.ChooseFolderGroupBox.TabStop = false;
            // 
            // BrowseFolderButton
            // 
            resources.ApplyResources(this.BrowseFolderButton, "BrowseFolderButton");
            this.BrowseFolderButton.Name = "BrowseFolderButton";
            this.BrowseFolderButton.UseVisualStyleBackColor = true;
            this.BrowseFolderButton.Click += new System.EventHandler(this.BrowseFolderButton_Click);
            // 
            // ChooseFolderTextbox
            // 
            resources.ApplyResources(this.ChooseFolderTextbox, "ChooseFolderTextbox");
            this.ChooseFolderTextbox.Name = "ChooseFolderTextbox";
            this.ChooseFolderTextbox.TextChanged += new System.EventHandler(this.ChooseFolderTextbox_TextChanged);
            // 
            // RevFolderResourceControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ChooseFolderGroupBox);
            this.Name = "RevFolderResourceControl";
            resources.ApplyResources(this, "$this");
            this.ChooseFolderGroupBox.ResumeLayout(false);
            this.ChooseFolderGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
