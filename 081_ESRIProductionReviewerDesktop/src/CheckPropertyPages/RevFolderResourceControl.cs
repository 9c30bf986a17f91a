/*
 * Provides a WinForms user control that lets a user pick one folder, either by typing into a text
 * box or through a catalog browse dialog, and turns that folder into a Reviewer folder resource.
 * The chosen path lives in m_sRevFolderPath, which only SetResource and the browse button write.
 * GetResource reads that path back out as a resource holding a one-element string array and an
 * "*.xml" filter property. Edits typed into the text box are not copied into m_sRevFolderPath;
 * they only raise RevFolderResourceControl_TextChanged for the hosting page.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// This class inherits IRevFolderResourceControl
    /// </summary>
    public class RevFolderResourceControl : UserControl, IRevFolderResourceControl
    {
        #region Current Folder Resource Control is implemented for folder input resource

        /// <summary>
        /// Constructor of RevFolderResourceControl.
        /// </summary>
        public RevFolderResourceControl()
            : base()
        {
            // Builds the group box, text box and browse button and wires their Click and
            // TextChanged handlers before the control is used.
            InitializeComponent();
        }

        #endregion

        #region Destructor of RevFolderResourceControl class
        /// <summary>
        /// Destructor of RevFolderResourceControl
        /// </summary>
        ~RevFolderResourceControl()
        {
            // Runs only when Dispose was never called, so disposing is false and the components
            // container is left alone.
            Dispose(false);
        }
        #endregion

        #region Public Method

        #region To get and set the folder title of ChooseFolderGroupBox
        /// <summary>
        /// Gets and Sets the FolderTitle of the group box
        /// </summary>
        public string FolderTitle
        {
            get
            {
                // The folder title is the group box caption itself, not a separate field.
                return ChooseFolderGroupBox.Text;
            }
            set
            {
                // Takes effect immediately, so it can be set before or after Initialize.
                ChooseFolderGroupBox.Text = value;
            }
        }
        #endregion

        #region To store all the folder resource control properties.
        /// <summary>
        /// Use to store all folder resource control properties
        /// </summary>
        /// <param name="ipApp">IApplication</param>
        /// <param name="ipResourceControlFilter">IResourceControlFilter</param>
        public void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
        {
            // A null filter leaves any previously stored filter in place rather than clearing it.
            if (ipResourceControlFilter != null)
            {
                m_ipResourceControlFilter = ipResourceControlFilter;
            }

            // A new hook helper is created on every call, so calling Initialize again replaces the
            // earlier hook.
            m_ipHookHelper = new HookHelperClass();
            m_ipHookHelper.Hook = ipApp;
        }
        #endregion

        #region To get the selected resource input folder path
        /// <summary>
        /// To get the selected resource input folder path 
        /// </summary>
        public string SelectedFolderPath
        {
            get
            {
                // Returns "" until SetResource or the browse dialog supplies a path; text typed
                // into the box does not change this value.
                return m_sRevFolderPath;
            }
        }
        #endregion

        #region To set the folder resource
        /// <summary>
        /// Used to set the folder resource IRevResource
        /// </summary>
        /// <param name="ipRevResource">IRevResource</param>
        public void SetResource(ESRI.Production.Engine.IRevResource ipRevResource)
        {
            // A null resource is ignored, keeping the current path and text.
            if (ipRevResource == null)
            {
                return;
            }

            IRevResourceName ipResName = ipRevResource as IRevResourceName;
            string strResName = ipResName.Name;

            try
            {
                // Only the first element of the resource's string array is used; a resource that
                // is not a string array, or an empty array, yields "".
                IStringArray strFolderPath = ipRevResource.Resource as IStringArray;
                string strFolder = "";
                if (strFolderPath != null && strFolderPath.Count > 0)
                {
                    strFolder = strFolderPath.get_Element(0);
                }

                // The field is set before the text box so that handlers of the TextChanged event,
                // raised by the next line, already see the new path.
                m_sRevFolderPath = strFolder;
                this.ChooseFolderTextbox.Text = strFolder;
            }
            catch (System.Exception)
            {
            }

        }
        #endregion

        #region To get the folder resource
        /// <summary>
        /// Used to get the folder resource IRevResource
        /// </summary>
        /// <returns>IRevResource</returns>
        public IRevResource GetResource()
        {
            IRevResource ipRevResource = null;
            try
            {
                // An empty path produces no resource, so the caller receives null.
                if (!string.IsNullOrEmpty(m_sRevFolderPath))
                {
                    ipRevResource = new RevFolderResourceClass();
                    IStringArray ipStrFolders = new StrArrayClass();
                    // The resource always holds exactly one folder, the current path.
                    ipStrFolders.Add(m_sRevFolderPath);

                    ipRevResource.Resource = ipStrFolders;

                    IRevResourceProperties ipResProp = ipRevResource as IRevResourceProperties;
                    // Restricts the folder resource to XML files, matching the XML filter used by
                    // the browse dialog.
                    ipResProp.AddResourceProperty("filter", "*.xml");
                }
            }
            catch (System.Exception)
            {
                // On failure the error is logged and null is returned, or a partly built resource
                // if the failure came after it was created.
                PLTSLogger.Log("RevResourceControl", "Unable to set folder resource to IRevResource.");
            }
            
            return ipRevResource;
        }
        #endregion

        #endregion

        #region Event handler

        #region User changes the folder path in the text box
        /// <summary>
        /// If user change the folder path in the folder option text box.
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Parameter passed in event.</param>
        private void ChooseFolderTextbox_TextChanged(object sender, EventArgs e)
        {
            // Forwards the text box's change as the control's own event only when a handler is
            // attached; it does not update m_sRevFolderPath.
            if (this.RevFolderResourceControl_TextChanged != null)
            {
                RevFolderResourceControl_TextChanged(this, e);
            }
        }
        #endregion

        #region To open the folder desitination from the browse dialog
        /// <summary>
        /// Open the folder desitination from the browse dialog
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Parameter passed in the event</param>
        private void BrowseFolderButton_Click(object sender, EventArgs e)
        {
            try
            {
                IGxDialog ipGxDialog = new GxDialogClass();
                // The dialog title comes from the resource string MetadataBrowseToFolder.
                ipGxDialog.Title = ReviewerDesktopDotNet.MetadataBrowseToFolder;

                IEnumGxObject ipGxObjs;
                // The custom filter decides which catalog objects the dialog lets the user pick.
                IGxObjectFilter ipGxObjFilter = new RevCustomXMLGxFilter();
                ipGxDialog.ObjectFilter = ipGxObjFilter;
                // Cancelling, or an empty result, leaves the current path unchanged.
                if (!ipGxDialog.DoModalOpen(this.Handle.ToInt32(), out ipGxObjs) || ipGxObjs == null)
                {
                    return;
                }

                // Only the first selected object is used, even if several are returned.
                IGxObject ipSelectedObj = ipGxObjs.Next();
                if (ipSelectedObj != null)
                {
                    // As in SetResource, the field is set before the text box so TextChanged
                    // handlers see the new path.
                    m_sRevFolderPath = ipSelectedObj.FullName;
                    this.ChooseFolderTextbox.Text = m_sRevFolderPath;
                }
            }
            catch (System.Exception ex)
            {
                // Errors are reported through the shared exception handler instead of propagating
                // out of the click event.
                ESRI.Production.Engine.ExceptionHandler.HandleException("PLTS Reviewer", ex);
            }
        }
        #endregion

        #endregion

        #region Private Variables

        #region Private Variables declaration
        /// <summary>
        /// Starts as "" so GetResource returns null until a path is chosen.
        /// </summary>
        private string m_sRevFolderPath = "";
        /// <summary>
        /// Created in Initialize and hooked to the application passed in there.
        /// </summary>
        private IHookHelper m_ipHookHelper;
        /// <summary>
        /// Stored by Initialize only when a non-null filter is given.
        /// </summary>
        private IResourceControlFilter m_ipResourceControlFilter;
        #endregion

        #endregion

        #region RevFolderResourceControl_TextChanged event handler
        /// <summary>
        /// The following event handler will invoke if the folder path text box contains changed text.
        /// </summary>
        public event EventHandler RevFolderResourceControl_TextChanged;
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer container; it stays null unless components are added to it, in which case
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, never from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevFolderResourceControl));
            this.ChooseFolderGroupBox = new System.Windows.Forms.GroupBox();
            this.BrowseFolderButton = new System.Windows.Forms.Button();
            this.ChooseFolderTextbox = new System.Windows.Forms.TextBox();
            this.ChooseFolderGroupBox.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.ChooseFolderGroupBox, "ChooseFolderGroupBox");
            this.ChooseFolderGroupBox.Controls.Add(this.BrowseFolderButton);
            this.ChooseFolderGroupBox.Controls.Add(this.ChooseFolderTextbox);
            this.ChooseFolderGroupBox.Name = "ChooseFolderGroupBox";
            this.ChooseFolderGroupBox.TabStop = false;

            resources.ApplyResources(this.BrowseFolderButton, "BrowseFolderButton");
            this.BrowseFolderButton.Name = "BrowseFolderButton";
            this.BrowseFolderButton.UseVisualStyleBackColor = true;
            this.BrowseFolderButton.Click += new System.EventHandler(this.BrowseFolderButton_Click);

            resources.ApplyResources(this.ChooseFolderTextbox, "ChooseFolderTextbox");
            this.ChooseFolderTextbox.Name = "ChooseFolderTextbox";
            this.ChooseFolderTextbox.TextChanged += new System.EventHandler(this.ChooseFolderTextbox_TextChanged);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ChooseFolderGroupBox);
            this.Name = "RevFolderResourceControl";
            resources.ApplyResources(this, "$this");
            this.ChooseFolderGroupBox.ResumeLayout(false);
            this.ChooseFolderGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the current path and raises the change notification that is forwarded to the host.
        /// </summary>
        private System.Windows.Forms.TextBox ChooseFolderTextbox;
        private System.Windows.Forms.Button BrowseFolderButton;
        private System.Windows.Forms.GroupBox ChooseFolderGroupBox;

        #endregion
    }
}
