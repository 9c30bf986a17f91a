/*
 * Shows a design-time dialog where the user picks a service from the server named by a GIS
 * resource item and, for map and image services, sets extra properties; the choice is returned as
 * a resource definition string. Initialize must run before the form loads: it stores the item's
 * server, identity and allowed service types, and parses any existing value into
 * initialProperties. On Load the form checks the server address against the data source type,
 * fills the service tree from the server catalog and builds the matching properties panel. Each
 * later tree selection rebuilds that panel, and the Value getter turns the selected node and panel
 * controls back into a string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Design
{
    /// <summary>Defines the form to be used to edit a MapResource ResourceDefinition.</summary>
    public class ResourceDefinitionEditorForm : System.Windows.Forms.Form, IDesignEditorForm
    {
        #region private fields
        /// <summary>
        /// Panel keys for setPanelVisibility that are not service type names. The other keys it
        /// accepts are the service type strings themselves.
        /// </summary>
        private const string UnsupportedPixelType = "UnsupportedPixelType";
        private const string NoProperties = "NoProperties";

        private System.Windows.Forms.Label labelTitleDescription;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblProperties;
        private System.Windows.Forms.Label lblService;
        private System.Windows.Forms.TreeView treeService;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.ComboBox cboGrayScaleBand;
        private System.Windows.Forms.Panel pnlNoProperties;
        private System.Windows.Forms.Label lblNoSelection;
        private System.Windows.Forms.Panel pnlMap;
        private System.Windows.Forms.ComboBox cboDataFrame;
        private System.Windows.Forms.Label lblDataFrame;
        private System.Windows.Forms.RadioButton rdoColor;
        private System.Windows.Forms.RadioButton rdoGrayScale;
        private System.Windows.Forms.Label lblRenderAs;
        private System.Windows.Forms.Label labelPercent;
        private System.Windows.Forms.Label lblCompressionQuality;
        private System.Windows.Forms.TextBox tbQuality;
        private System.Windows.Forms.TrackBar sliderQuality;
        private System.Windows.Forms.ComboBox cboBlue;
        private System.Windows.Forms.Label lblBlue;
        private System.Windows.Forms.Label lblRed;
        private System.Windows.Forms.ComboBox cboGreen;
        private System.Windows.Forms.ComboBox cboRed;
        private System.Windows.Forms.Label lblGreen;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel pnlUnsupportedImageService;
        private System.Windows.Forms.Label lblUnsupportedImageService;
        private System.ComponentModel.IContainer components;

        //instance members
        private object m_contextInstance = null;
        /// <summary>
        /// Raw string passed to Initialize. It is null when the passed value was not a string.
        /// </summary>
        private string value = null;

        /// <summary>
        /// Context item cast to GISResourceItem. While it is null, Initialize stops early and Value
        /// returns null.
        /// </summary>
        private GISResourceItem resourceItem = null;
        /// <summary>
        /// Data source definition of the item, used as the server address. fillServicesTree sets it
        /// to null when the catalog cannot be read, and Load treats that as a reason to abort.
        /// </summary>
        private string server = null;
        /// <summary>
        /// Identity string from the item's definition. Where it is null or empty, a null Identity
        /// is passed when connecting.
        /// </summary>
        private string identity = null;
        private ResourceType resourceType;

        /// <summary>
        /// Service type names the tree accepts for the current item. Initialize fills it, and
        /// fillServicesTree matches each catalog entry against it.
        /// </summary>
        private List<string> serviceTypes = new List<string>();

        /// <summary>
        /// Values parsed from the incoming definition, used to preselect the service node and
        /// restore its data frame or image settings. The fields stay null while no value has been
        /// parsed.
        /// </summary>
        private InitialProperties initialProperties = new InitialProperties();

        /// <summary>
        /// Attached to each service node's Tag. Folder nodes carry no tag, and the tree uses that
        /// to tell them apart from services.
        /// </summary>
        private class ServiceTag
        {
            /// <summary>
            /// Full catalog name including any folder prefix, unlike the node text, which drops the
            /// prefix.
            /// </summary>
            public string Name;
            public string Type;
            /// <summary>
            /// Set once the image service turns out to have an unsupported pixel type. After that,
            /// Value returns null for this node.
            /// </summary>
            public bool Invalid = false;

            public ServiceTag(string service, string type)
            {
                this.Name = service;
                this.Type = type;
            }
        }

        private class InitialProperties
        {
            public string service;
            public string dataFrame;
            public ImageResourceDefinition imageResourceDefinition;
        }
        #endregion

        public ResourceDefinitionEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns imageList1, because the list was created with this.components, so
            // disposing the container also disposes the image list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Most sizes, positions and texts come from the form's resource file through
        /// ApplyResources. Only the event handlers, the slider range (maximum 100, ticks every 10)
        /// and the image list keys are set in code. The image list order (map, image, geocode, GP,
        /// folder) must match the indexes used in fillServicesTree.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourceDefinitionEditorForm));
            this.labelTitleDescription = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblProperties = new System.Windows.Forms.Label();
            this.lblService = new System.Windows.Forms.Label();
            this.treeService = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlImage = new System.Windows.Forms.Panel();
            this.cboGrayScaleBand = new System.Windows.Forms.ComboBox();
            this.rdoColor = new System.Windows.Forms.RadioButton();
            this.rdoGrayScale = new System.Windows.Forms.RadioButton();
            this.lblRenderAs = new System.Windows.Forms.Label();
            this.labelPercent = new System.Windows.Forms.Label();
            this.lblCompressionQuality = new System.Windows.Forms.Label();
            this.tbQuality = new System.Windows.Forms.TextBox();
            this.sliderQuality = new System.Windows.Forms.TrackBar();
            this.cboBlue = new System.Windows.Forms.ComboBox();
            this.lblBlue = new System.Windows.Forms.Label();
            this.lblRed = new System.Windows.Forms.Label();
            this.cboGreen = new System.Windows.Forms.ComboBox();
            this.cboRed = new System.Windows.Forms.ComboBox();
            this.lblGreen = new System.Windows.Forms.Label();
            this.pnlNoProperties = new System.Windows.Forms.Panel();
            this.lblNoSelection = new System.Windows.Forms.Label();
            this.pnlMap = new System.Windows.Forms.Panel();
            this.cboDataFrame = new System.Windows.Forms.ComboBox();
            this.lblDataFrame = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlUnsupportedImageService = new System.Windows.Forms.Panel();
            this.lblUnsupportedImageService = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderQuality)).BeginInit();
            this.pnlNoProperties.SuspendLayout();
            this.pnlMap.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlUnsupportedImageService.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitleDescription
            // 
            this.labelTitleDescription.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.labelTitleDescription, "labelTitleDescription");
            this.labelTitleDescription.Name = "labelTitleDescription";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.BackColor = System.Drawing.Color.White;
            this.labelTitle.Name = "labelTitle";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            // 
            // lblProperties
            // 
            resources.ApplyResources(this.lblProperties, "lblProperties");
            this.lblProperties.Name = "lblProperties";
            // 
            // lblService
            // 
            resources.ApplyResources(this.lblService, "lblService");
            this.lblService.Name = "lblService";
            // 
            // treeService
            // 
            this.treeService.HideSelection = false;
            resources.ApplyResources(this.treeService, "treeService");
            this.treeService.ImageList = this.imageList1;
            this.treeService.Name = "treeService";
            this.treeService.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeService_AfterSelect);
            this.treeService.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeService_BeforeSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "MapResource.gif");
            this.imageList1.Images.SetKeyName(1, "ImageServer.gif");
            this.imageList1.Images.SetKeyName(2, "GeocodeServer.gif");
            this.imageList1.Images.SetKeyName(3, "GPServer.gif");
            this.imageList1.Images.SetKeyName(4, "folder.gif");
            // 
            // pnlImage
            // 
            resources.ApplyResources(this.pnlImage, "pnlImage");
            this.pnlImage.Controls.Add(this.cboGrayScaleBand);
            this.pnlImage.Controls.Add(this.rdoColor);
            this.pnlImage.Controls.Add(this.rdoGrayScale);
            this.pnlImage.Controls.Add(this.lblRenderAs);
            this.pnlImage.Controls.Add(this.labelPercent);
            this.pnlImage.Controls.Add(this.lblCompressionQuality);
            this.pnlImage.Controls.Add(this.tbQuality);
            this.pnlImage.Controls.Add(this.sliderQuality);
            this.pnlImage.Controls.Add(this.cboBlue);
            this.pnlImage.Controls.Add(this.lblBlue);
            this.pnlImage.Controls.Add(this.lblRed);
            this.pnlImage.Controls.Add(this.cboGreen);
            this.pnlImage.Controls.Add(this.cboRed);
            this.pnlImage.Controls.Add(this.lblGreen);
            this.pnlImage.Name = "pnlImage";
            // 
            // cboGrayScaleBand
            // 
            this.cboGrayScaleBand.FormattingEnabled = true;
            resources.ApplyResources(this.cboGrayScaleBand, "cboGrayScaleBand");
            this.cboGrayScaleBand.Name = "cboGrayScaleBand";
            // 
            // rdoColor
            // 
            resources.ApplyResources(this.rdoColor, "rdoColor");
            this.rdoColor.Name = "rdoColor";
            this.rdoColor.TabStop = true;
            this.rdoColor.UseVisualStyleBackColor = true;
            this.rdoColor.CheckedChanged += new System.EventHandler(this.rdoColor_CheckedChanged);
            // 
            // rdoGrayScale
            // 
            resources.ApplyResources(this.rdoGrayScale, "rdoGrayScale");
            this.rdoGrayScale.Name = "rdoGrayScale";
            this.rdoGrayScale.TabStop = true;
            this.rdoGrayScale.UseVisualStyleBackColor = true;
            this.rdoGrayScale.CheckedChanged += new System.EventHandler(this.rdoGrayScale_CheckedChanged);
            // 
            // lblRenderAs
            // 
            resources.ApplyResources(this.lblRenderAs, "lblRenderAs");
            this.lblRenderAs.Name = "lblRenderAs";
            // 
            // labelPercent
            // 
            resources.ApplyResources(this.labelPercent, "labelPercent");
            this.labelPercent.Name = "labelPercent";
            // 
            // lblCompressionQuality
            // 
            resources.ApplyResources(this.lblCompressionQuality, "lblCompressionQuality");
            this.lblCompressionQuality.Name = "lblCompressionQuality";
            // 
            // tbQuality
            // 
            resources.ApplyResources(this.tbQuality, "tbQuality");
            this.tbQuality.Name = "tbQuality";
            this.tbQuality.TextChanged += new System.EventHandler(this.tbQuality_TextChanged);
            this.tbQuality.Leave += new System.EventHandler(this.tbQuality_Leave);
            // 
            // sliderQuality
            // 
            resources.ApplyResources(this.sliderQuality, "sliderQuality");
            this.sliderQuality.Maximum = 100;
            this.sliderQuality.Name = "sliderQuality";
            this.sliderQuality.TickFrequency = 10;
            this.sliderQuality.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.sliderQuality.Scroll += new System.EventHandler(this.sliderQuality_Scroll);
            // 
            // cboBlue
            // 
            this.cboBlue.FormattingEnabled = true;
            resources.ApplyResources(this.cboBlue, "cboBlue");
            this.cboBlue.Name = "cboBlue";
            // 
            // lblBlue
            // 
            resources.ApplyResources(this.lblBlue, "lblBlue");
            this.lblBlue.Name = "lblBlue";
            // 
            // lblRed
            // 
            resources.ApplyResources(this.lblRed, "lblRed");
            this.lblRed.Name = "lblRed";
            // 
            // cboGreen
            // 
            this.cboGreen.FormattingEnabled = true;
            resources.ApplyResources(this.cboGreen, "cboGreen");
            this.cboGreen.Name = "cboGreen";
            // 
            // cboRed
            // 
            this.cboRed.FormattingEnabled = true;
            resources.ApplyResources(this.cboRed, "cboRed");
            this.cboRed.Name = "cboRed";
            // 
            // lblGreen
            // 
            resources.ApplyResources(this.lblGreen, "lblGreen");
            this.lblGreen.Name = "lblGreen";
            // 
            // pnlNoProperties
            // 
            resources.ApplyResources(this.pnlNoProperties, "pnlNoProperties");
            this.pnlNoProperties.Controls.Add(this.lblNoSelection);
            this.pnlNoProperties.Name = "pnlNoProperties";
            // 
            // lblNoSelection
            // 
            resources.ApplyResources(this.lblNoSelection, "lblNoSelection");
            this.lblNoSelection.Name = "lblNoSelection";
            // 
            // pnlMap
            // 
            resources.ApplyResources(this.pnlMap, "pnlMap");
            this.pnlMap.Controls.Add(this.cboDataFrame);
            this.pnlMap.Controls.Add(this.lblDataFrame);
            this.pnlMap.Name = "pnlMap";
            // 
            // cboDataFrame
            // 
            this.cboDataFrame.FormattingEnabled = true;
            resources.ApplyResources(this.cboDataFrame, "cboDataFrame");
            this.cboDataFrame.Name = "cboDataFrame";
            // 
            // lblDataFrame
            // 
            resources.ApplyResources(this.lblDataFrame, "lblDataFrame");
            this.lblDataFrame.Name = "lblDataFrame";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.pnlMap);
            this.groupBox2.Controls.Add(this.pnlImage);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // pnlUnsupportedImageService
            // 
            resources.ApplyResources(this.pnlUnsupportedImageService, "pnlUnsupportedImageService");
            this.pnlUnsupportedImageService.Controls.Add(this.lblUnsupportedImageService);
            this.pnlUnsupportedImageService.Name = "pnlUnsupportedImageService";
            // 
            // lblUnsupportedImageService
            // 
            resources.ApplyResources(this.lblUnsupportedImageService, "lblUnsupportedImageService");
            this.lblUnsupportedImageService.Name = "lblUnsupportedImageService";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlUnsupportedImageService);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblProperties);
            this.Controls.Add(this.lblService);
            this.Controls.Add(this.treeService);
            this.Controls.Add(this.labelTitleDescription);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnlNoProperties);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResourceDefinitionEditorForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ResourceDefinitionEditorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sliderQuality)).EndInit();
            this.pnlNoProperties.ResumeLayout(false);
            this.pnlNoProperties.PerformLayout();
            this.pnlMap.ResumeLayout(false);
            this.pnlMap.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlUnsupportedImageService.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Required IDesignEditorForm implementation
        /// <summary>The default value.</summary>
        public object DefaultValue
        {
            // Returns null, so the editor offers no default value to fall back to.
            get { return null; }
        }
        /// <summary>Initializes the editor.</summary>
        public void Initialize(object contextInstance, object value)
        {
            // Must be called before the form loads, because Load reads resourceItem and server and
            // would fail on a null item.
            m_contextInstance = contextInstance;
            this.value = value as string;

            resourceItem = m_contextInstance as GISResourceItem;

            if (resourceItem == null)
                return;

            //get server;
            server = this.resourceItem.Definition.DataSourceDefinition;
            //get identity
            identity = this.resourceItem.Definition.Identity;

            //set the service types available for the service tree
            serviceTypes.Clear();
            // Map items may pick either map or image services, so both types go into the filter.
            // Any other item type leaves serviceTypes empty, and the tree then lists no services.
            if (m_contextInstance is MapResourceItem)
            {
                resourceType = ResourceType.Map;
                serviceTypes.Add("MapServer");
                serviceTypes.Add("ImageServer");
            }
            else if (m_contextInstance is GeocodeResourceItem)
            {
                resourceType = ResourceType.Geocode;
                serviceTypes.Add("GeocodeServer");
            }
            else if (m_contextInstance is GeoprocessingResourceItem)
            {
                resourceType = ResourceType.Geoprocessing;
                serviceTypes.Add("GPServer");
            }

            //Does this ADF control have an initial value?
            if (!String.IsNullOrEmpty(this.value))
            {
                // A fresh InitialProperties is made only when there is a value. With no value, the
                // existing instance is kept as it is.
                this.initialProperties = new InitialProperties();
                //is it an image resourdefinition?
                if (ImageResourceBase.IsImageResourceDefinition(this.value))
                {
                    this.initialProperties.imageResourceDefinition = new ImageResourceDefinition(this.value);
                    this.initialProperties.service = this.initialProperties.imageResourceDefinition.Service;
                }
                else if(this.value.Contains("@"))
                {
                    MapResourceBase.FromResourceDefinition(value as string, out this.initialProperties.service, out this.initialProperties.dataFrame);
                }
                else
                {
                    //must be ArcGISResource type
                    this.initialProperties.service = this.value;
                }
            }

        }

        /// <summary>Indicates whether the value should be used.</summary>
        public bool PropertyInUse
        {
            get { return true; }
        }

        /// <summary>The value.</summary>
        public object Value
        {
            get
            {

                // Null is returned when there is no item or no selected node. A node without a
                // tag, such as a folder, also gives null.
                if ( (resourceItem == null) || (this.treeService.SelectedNode == null) || (this.treeService.SelectedNode.Tag == null))
                    return null;

                ServiceTag tag = this.treeService.SelectedNode.Tag as ServiceTag;

                if (tag.Invalid)
                    return null;

                //is it a Map Resource
                if (tag.Type == "MapServer")
                {
                    return MapResourceBase.ToResourceDefinition(tag.Name, cboDataFrame.Text);
                }
                else if (tag.Type == "ImageServer")
                {
                    GeoImageDescription description = new GeoImageDescription();

                    // Color mode stores three band IDs in red, green, blue order, while gray scale
                    // stores one. For example, with rdoColor checked and Band_1, Band_2, Band_3
                    // chosen, BandIDs gets the IDs BandIDFromName returns for those names, in that
                    // order.
                    if (rdoColor.Checked)
                    {
                        description.BandIDs = new int[3];
                        description.BandIDs[0] = ImageResourceBase.BandIDFromName(cboRed.Text);
                        description.BandIDs[1] = ImageResourceBase.BandIDFromName(cboGreen.Text);
                        description.BandIDs[2] = ImageResourceBase.BandIDFromName(cboBlue.Text);
                    }
                    else
                    {
                        description.BandIDs = new int[1];
                        description.BandIDs[0] = ImageResourceBase.BandIDFromName(cboGrayScaleBand.Text);
                    }

                    // Quality is parsed from the text box, which tbQuality_Leave keeps as a whole
                    // number from 0 to 100 once focus leaves it. The Specified flag marks the
                    // quality as set on the description.
                    description.CompressionQuality = Convert.ToInt32(tbQuality.Text);
                    description.CompressionQualitySpecified = true;
                    ImageResourceDefinition def = new ImageResourceDefinition(tag.Name, description);
                    return def.ToString();
                }
                else
                {
                    return tag.Name;
                }
            }
        }
        #endregion

        private void ResourceDefinitionEditorForm_Load(object sender, EventArgs e)
        {
            // A wait cursor shows while the catalog is read. The abort paths below return before
            // the cursor is reset.
            this.Cursor = Cursors.WaitCursor;

            bool isInternetServer = server.StartsWith("http:", StringComparison.InvariantCultureIgnoreCase) || server.StartsWith("https:", StringComparison.InvariantCultureIgnoreCase);

            // An internet data source needs an http(s) address, and a local one must not have one.
            // On a mismatch the form shows an error and closes with Abort before any connection is
            // tried.
            if (resourceItem.Definition.DataSourceType == "ArcGIS Server Internet" &&
                !isInternetServer )
            {
                MessageBox.Show(ResourceUtility.GetResourceString("DataSourceDefinitionErrorInternet"), ResourceUtility.GetResourceString("ArcGISResourceDefinitionEditor"),
                            System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
                this.Close();
                this.DialogResult = DialogResult.Abort;
                return;
            }
            else if (resourceItem.Definition.DataSourceType == "ArcGIS Server Local" &&
                isInternetServer)
            {
                MessageBox.Show(ResourceUtility.GetResourceString("DataSourceDefinitionErrorLocal"), ResourceUtility.GetResourceString("ArcGISResourceDefinitionEditor"),
                            System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
                this.Close();
                this.DialogResult = DialogResult.Abort;
                return;
            }

            // The tree is filled before the server check below, because a failed catalog read
            // inside fillServicesTree is what sets server to null.
            fillServicesTree();

            // This one check covers both an empty address and a catalog failure reported by
            // fillServicesTree.
            if (string.IsNullOrEmpty(server))
            {
                this.Close();
                this.DialogResult = DialogResult.Abort;
                return;
            }

            //setup the properties panel
            setupPropertiesPanel(true);

            // setupPropertiesPanel(true) above passes initializing, so the stored data frame is
            // restored only on this first build.
            this.Cursor = Cursors.Default;
        }
        private void treeService_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each new selection rebuilds the panel with initializing false. Map services then
            // show the server's default data frame instead of the stored one. Image settings are
            // matched by service name and do not depend on the flag.
            setupPropertiesPanel(false);
        }

        private void treeService_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            //do not allow selection of folder nodes
            if (e.Node.Tag == null)
                e.Cancel = true;
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Internet here means any address beginning with "http", compared with case, which is
            // looser than the scheme check in Load.
            bool isInternet = false;
            if (!String.IsNullOrEmpty(server))
            {
                if (server.StartsWith("http"))
                    isInternet = true;
            }

            // The help topic is chosen by resource type and, for map items, by the selected node's
            // service type. No selection, or a map service, uses the map topic.
            if (resourceType == ResourceType.Geocode)
            {
                if (isInternet)
                    VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/5437dc74-e870-462f-a8d6-dc2891507fa1.htm");
                else
                    VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/5437dc74-e870-462f-a8d6-dc2891507fa1.htm");
            }
            else if (resourceType == ResourceType.Geoprocessing)
            {
                if (isInternet)
                    VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/6cc0f73a-50d2-4832-83c8-5e81da9afd7a.htm");
                else
                    VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/6cc0f73a-50d2-4832-83c8-5e81da9afd7a.htm");
            }
            else if (resourceType == ResourceType.Map)
            {
                ServiceTag tag = (this.treeService.SelectedNode == null) ? null : this.treeService.SelectedNode.Tag as ServiceTag;
                if ((tag == null) || (tag.Type == "MapServer"))
                {
                    if (isInternet)
                        VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/8ea1c057-ff52-4b8d-8bbd-bb45b2d95621.htm");
                    else
                        VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/8ea1c057-ff52-4b8d-8bbd-bb45b2d95621.htm");
                }//selected service is an ImageServer
                else if (tag.Type == "ImageServer")
                {
                    if (isInternet)
                        VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/8ea1c057-ff52-4b8d-8bbd-bb45b2d95621.htm");
                    else
                        VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/8ea1c057-ff52-4b8d-8bbd-bb45b2d95621.htm");
                }
            }
        }

        private void tbQuality_Leave(object sender, EventArgs e)
        {
            // Runs when the text box loses focus. Empty text is filled from the slider, text that
            // does not parse falls back to the slider value, and numbers are clamped to 0..100.
            // For example, '150' becomes 100, '-5' becomes 0, and 'abc' becomes the current slider
            // value.
            if (this.tbQuality.Text == string.Empty)
                this.tbQuality.Text = this.sliderQuality.Value.ToString();
            else
            {
                int value;
                if (!int.TryParse(tbQuality.Text, out value))
                    value = this.sliderQuality.Value;

                if (value < 0)
                    value = 0;
                else if (value > 100)
                    value = 100;

                // Writing Text back raises TextChanged, which now sees a valid number and turns
                // the text black again.
                sliderQuality.Value = value;
                this.tbQuality.Text = value.ToString();
            }
        }

        private void tbQuality_TextChanged(object sender, EventArgs e)
        {
            int value;

            // Only a number from 0 to 100 moves the slider. Anything else turns the text red and
            // leaves the slider untouched, so an out-of-range value is never assigned to the
            // TrackBar here.
            if (Int32.TryParse(tbQuality.Text, out value) && value >= 0 && value <= 100)
            {
                tbQuality.ForeColor = System.Drawing.Color.Black;
                // Setting Value in code does not raise the slider's Scroll event, so this does not
                // loop back into the text box.
                sliderQuality.Value = value;
            }
            else
                tbQuality.ForeColor = System.Drawing.Color.Red;
        }

        private void sliderQuality_Scroll(object sender, EventArgs e)
        {
            // The new text raises TextChanged, which assigns the same value back to the slider
            // without any visible change.
            this.tbQuality.Text = this.sliderQuality.Value.ToString();
        }

        private void rdoGrayScale_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button unchecks the other, so either event can trigger the
            // refresh; both handlers call the same method.
            setEnabledOnOptions();
        }

        private void rdoColor_CheckedChanged(object sender, EventArgs e)
        {
            setEnabledOnOptions();
        }

        private void setEnabledOnOptions()
        {
            // The gray scale band and the three color band combos are enabled to match whichever
            // render mode is checked.
            cboGrayScaleBand.Enabled = rdoGrayScale.Checked;
            cboRed.Enabled = rdoColor.Checked;
            cboGreen.Enabled = rdoColor.Checked;
            cboBlue.Enabled = rdoColor.Checked;
        }
        private void fillServicesTree()
        {
            // Clears the tree first, then filters the catalog by serviceTypes, groups services
            // under folder nodes and preselects the service named in initialProperties.
            treeService.Nodes.Clear();

            try
            {

                // Local Identity object built from the string field of the same name. It stays
                // null when no identity string was given.
                Identity identity = null;

                if (!String.IsNullOrEmpty(this.identity))
                    identity = Identity.FromString(this.identity);

                Catalog roCatalog = Catalog.Create(server, identity);

                ServiceDescription[] servicesInCatalog = roCatalog.GetServiceDescriptions();

                Dictionary<string, TreeNode> folderNodes = new Dictionary<string, TreeNode>();
                List<TreeNode> serviceNodes = new List<TreeNode>();

                TreeNode nodeToSelect = null;

                for (int n = 0; n < servicesInCatalog.Length; n++)
                {
                    if (serviceTypes.Contains(servicesInCatalog[n].Type))
                    {
                        string serviceName = servicesInCatalog[n].Name;
                        // A name in folder/service form goes under a folder node, split at the
                        // first '/'. For example, 'A/B/C' becomes folder 'A' with child 'B/C'. A
                        // name with no slash, or one starting with '/' (pos 0), stays at the root
                        // under its full name.
                        int pos = serviceName.IndexOf('/');
                        TreeNode folderNode = null;

                        if (pos > 0) //the folder/document pattern
                        {
                            string folderName = serviceName.Substring(0, pos);
                            serviceName = serviceName.Substring(pos + 1);

                            // The dictionary shares folder nodes, so every service of one folder
                            // lands under a single node. These nodes get the folder image (index
                            // 4) and no Tag.
                            if (!folderNodes.ContainsKey(folderName))
                            {
                                folderNode = new TreeNode(folderName);
                                folderNode.ImageIndex = 4;
                                folderNode.SelectedImageIndex = 4;
                                folderNodes.Add(folderName, folderNode);
                            }
                            else
                                folderNode = folderNodes[folderName];
                        }

                        TreeNode node = new TreeNode(serviceName);
                        // The tag keeps the full catalog name. For example, 'Sub/Roads' is stored
                        // in the tag, while the node text shows only 'Roads'.
                        node.Tag = new ServiceTag(servicesInCatalog[n].Name, servicesInCatalog[n].Type);
                        // Image indexes match the keys set on imageList1. Every type that can pass
                        // the serviceTypes filter has a case here.
                        switch (servicesInCatalog[n].Type)
                        {
                            case "MapServer":
                                node.ImageIndex = 0;
                                node.SelectedImageIndex = 0;
                                break;
                            case "ImageServer":
                                node.ImageIndex = 1;
                                node.SelectedImageIndex = 1;
                                break;
                            case "GeocodeServer":
                                node.ImageIndex = 2;
                                node.SelectedImageIndex = 2;
                                break;
                            case "GPServer":
                                node.ImageIndex = 3;
                                node.SelectedImageIndex = 3;
                                break;
                        }

                        if (folderNode != null)
                            folderNode.Nodes.Add(node);
                        else
                            serviceNodes.Add(node);


                        // Compares with the full service name from the incoming value. If several
                        // nodes matched, the last one wins.
                        if (this.initialProperties.service == servicesInCatalog[n].Name)
                            nodeToSelect = node;
                    }
                }

                // All folder nodes are added before any root-level service.
                foreach (KeyValuePair<string,TreeNode> item in folderNodes)
                {
                    treeService.Nodes.Add(item.Value);
                }

                foreach (TreeNode item in serviceNodes)
                {
                    treeService.Nodes.Add(item);
                }

                // Setting SelectedNode here can raise AfterSelect, which builds the panel with
                // initializing false. Load then calls setupPropertiesPanel(true), so the incoming
                // settings are applied afterwards.
                if (nodeToSelect != null)
                    this.treeService.SelectedNode = nodeToSelect;

            }
            catch (Exception)
            {
                MessageBox.Show(ResourceUtility.GetResourceString("UnableToConnectToServerSpecifiedInDataSource"),
                                ResourceUtility.GetResourceString("ArcGISResourceDefinitionEditor"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any error while connecting or listing services shows a message. Clearing server
                // here makes Load abort right after this method returns.
                server = null;
            }
        }

        private void setupPropertiesPanel(bool initializing)
        {
            // Geocode and GP items have no extra properties, so they only get the narrow layout.
            if (this.resourceType == ResourceType.Geocode)
            {
                this.setPanelVisibility("GeocodeServer");
                return;
            }
            else if (this.resourceType == ResourceType.Geoprocessing )
            {
                this.setPanelVisibility("GPServer");
                return;
            }
            else if (this.resourceType == ResourceType.Map)
            {
                //setup the properties
                if ((this.treeService.SelectedNode == null) || (this.treeService.SelectedNode.Tag == null))
                {
                    setupNoProperties();
                    return;
                }

                ServiceTag tag = this.treeService.SelectedNode.Tag as ServiceTag;
                // Connection errors while reading data frames or image info are shown together
                // with the exception text. Both setup methods switch panel visibility before
                // calling the server, so the new panel is already showing when an error occurs.
                try
                {
                    if (tag.Type == "MapServer")
                        setupMapServiceProperties(initializing);
                    else if (tag.Type == "ImageServer")
                        setupImageServiceProperties(initializing);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("{0}\r\nError: {1}", ResourceUtility.GetResourceString("MapResourceEditorUnableToConnectToSpecifiedService"),
                        ex.Message), ResourceUtility.GetResourceString("ArcGISResourceDefinitionEditor"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void setupMapServiceProperties(bool initializing)
        {
            this.setPanelVisibility("MapServer");

            this.cboDataFrame.Items.Clear();

            ServiceTag tag = this.treeService.SelectedNode.Tag as ServiceTag;
            string defaultDataFrame;

            // Asks the server for the service's data frames and its default one. A null result
            // leaves the combo box empty and skips the focus call.
            string[] dataFrames = MapResourceBase.GetDataFrames(this.server, tag.Name, this.identity, out defaultDataFrame);

            if (dataFrames == null)
                return;

            for (int n = 0; n < dataFrames.Length; n++)
            {
                cboDataFrame.Items.Add(dataFrames[n]);
            }

            // The server default is set first. The stored data frame replaces it only while
            // initializing, for the same service, and when the list contains it. For example, a
            // stored frame the server no longer lists keeps the default.
            this.cboDataFrame.Text = defaultDataFrame;

            if (initializing)
            {
                if ((this.initialProperties.service == tag.Name) &&
                    (cboDataFrame.Items.Contains(this.initialProperties.dataFrame)))
                {
                    this.cboDataFrame.Text = this.initialProperties.dataFrame;
                }
            }

            cboDataFrame.Focus();
        }

        private void setupColorBands(bool enabled)
        {
            // Passing true selects color mode and enables the red, green and blue combos. Passing
            // false selects gray scale and also disables the color radio button, as happens for
            // single-band services.
            rdoGrayScale.Checked = !enabled;
            rdoColor.Checked = enabled;

            cboRed.Enabled = enabled;
            cboBlue.Enabled = enabled;
            cboGreen.Enabled = enabled;

            rdoColor.Enabled = enabled;
        }

        private void setupImageServiceProperties(bool initializing)
        {
            this.setPanelVisibility("ImageServer");

            cboGrayScaleBand.Items.Clear();
            cboRed.Items.Clear();
            cboBlue.Items.Clear();
            cboGreen.Items.Clear();

            ServiceTag tag = this.treeService.SelectedNode.Tag as ServiceTag;
            ImageServiceInfo serviceInfo = null;
            // The proxy is disposed right after the service info is read. An empty identity string
            // is passed as a null Identity.
            using (ImageServerProxy ro = ImageServerProxy.Create(server, tag.Name, string.IsNullOrEmpty(identity) ? null : Identity.FromString(identity)))
            {
                serviceInfo = ro.GetServiceInfo();
            }

            // These pixel types show the unsupported panel, which also disables OK, and mark the
            // tag invalid. Every other pixel type fills the band lists.
            switch (serviceInfo.PixelType)
            {
                case rstPixelType.PT_CHAR:
                case rstPixelType.PT_SHORT:
                case rstPixelType.PT_ULONG:
                case rstPixelType.PT_LONG:
                case rstPixelType.PT_FLOAT:
                    this.lblUnsupportedImageService.Text = string.Format(ResourceUtility.GetResourceString("UnsupportedPixelTypeErrorMessage"), serviceInfo.PixelType.ToString());
                    this.setPanelVisibility(UnsupportedPixelType);
                    tag.Invalid = true;
                    break;
                default:
                    //Add the items
                    if (serviceInfo.BandCount == 1)
                        this.setupColorBands(false);
                    else
                        this.setupColorBands(true);

                    // Band names are made from index n, starting at 0. Gray scale lists every
                    // band, while the RGB combos get items only when there is more than one band.
                    for (int n = 0; n < serviceInfo.BandCount; n++)
                    {
                        string bandName = ImageResourceBase.BandNameFromID(n);
                        this.cboGrayScaleBand.Items.Add(bandName);

                        if (serviceInfo.BandCount > 1)
                        {
                            this.cboRed.Items.Add(bandName);
                            this.cboBlue.Items.Add(bandName);
                            this.cboGreen.Items.Add(bandName);
                        }

                    }

                    //set them the defaults
                    bool defaulted = false;

                    // Incoming image settings apply whenever the selected service matches the
                    // stored service name, whatever the initializing flag.
                    if (this.initialProperties.service == tag.Name)
                    {
                        if (this.initialProperties.imageResourceDefinition != null)
                        {
                            GeoImageDescription description = this.initialProperties.imageResourceDefinition.GetGeoImageDescription(null, 0, 0);

                            if ((description.BandIDs != null) && (description.BandIDs.Length > 0))
                            {
                                //init the compression settings
                                defaulted = true;
                                // One band ID means gray scale, and two or more mean color. With
                                // exactly two IDs, blue reuses the second band. For example, IDs
                                // {0,1} give red from 0, green from 1 and blue from 1.
                                if (description.BandIDs.Length == 1)
                                {
                                    //init gray scale
                                    this.cboGrayScaleBand.Text = ImageResourceBase.BandNameFromID(description.BandIDs[0]);
                                    rdoGrayScale.Checked = true;
                                    rdoColor.Checked = false;
                                }
                                else
                                {
                                    //init color bands
                                    this.cboRed.Text = ImageResourceBase.BandNameFromID(description.BandIDs[0]);
                                    this.cboGreen.Text = ImageResourceBase.BandNameFromID(description.BandIDs[1]);
                                    if (description.BandIDs.Length == 2)
                                        this.cboBlue.Text = ImageResourceBase.BandNameFromID(description.BandIDs[1]);
                                    else
                                        this.cboBlue.Text = ImageResourceBase.BandNameFromID(description.BandIDs[2]);

                                    rdoGrayScale.Checked = !true;
                                    rdoColor.Checked = true;
                                }

                                // Setting Text raises TextChanged, which also moves the slider
                                // when the value lies within 0..100.
                                this.tbQuality.Text = description.CompressionQuality.ToString();
                                this.sliderQuality.Value = description.CompressionQuality;
                            }
                        }
                    }

                    // Defaults are quality 0, gray band Band_1, and red, green, blue set to
                    // Band_1, Band_2, Band_3. A two-band service repeats Band_2 for blue, the same
                    // as the two-ID case above.
                    if (!defaulted)
                    {
                        tbQuality.Text = "0";
                        sliderQuality.Value = 0;
                        cboGrayScaleBand.Text = "Band_1";

                        if (serviceInfo.BandCount > 1)
                        {
                            cboRed.Text = "Band_1";
                            cboGreen.Text = "Band_2";

                            if (serviceInfo.BandCount == 2)
                                cboBlue.Text = "Band_2";
                            else
                                cboBlue.Text = "Band_3";
                        }
                    }

                    this.sliderQuality.Focus();

                    break;
            }

        }

        private void setupNoProperties()
        {
            setPanelVisibility(NoProperties);
        }

        /// <summary>
        /// Decides in one place which panels show, the form width and whether OK is enabled. OK is
        /// disabled only for the unsupported pixel type case.
        /// </summary>
        private void setPanelVisibility(string panelType)
        {
            switch (panelType)
            {
                case "MapServer":

                    expandCollapseForm(true);

                    this.pnlNoProperties.Visible = false;
                    this.pnlImage.Visible = false;
                    this.pnlMap.Visible = true;
                    this.lblProperties.Visible = true;
                    this.pnlUnsupportedImageService.Visible = false;
                    this.groupBox2.Visible = true;
                    this.btnOK.Enabled = true;
                    break;
                case "ImageServer":
                    expandCollapseForm(true);

                    this.pnlNoProperties.Visible = false;
                    this.pnlMap.Visible = false;
                    this.pnlImage.Visible = true;
                    this.lblProperties.Visible = true;
                    this.pnlUnsupportedImageService.Visible = false;
                    this.groupBox2.Visible = true;
                    this.btnOK.Enabled = true;
                    break;
                case "GeocodeServer":
                case "GPServer":
                    // Geocode and GP collapse the form and hide the properties group, since there
                    // is nothing to set for them.
                    expandCollapseForm(false);

                    this.pnlNoProperties.Visible = false;
                    this.pnlMap.Visible = false;
                    this.pnlImage.Visible = false;
                    this.lblProperties.Visible = false;
                    this.pnlUnsupportedImageService.Visible = false;
                    this.groupBox2.Visible = false;
                    this.btnOK.Enabled = true;
                    break;
                case UnsupportedPixelType:
                    expandCollapseForm(true);

                    this.pnlMap.Visible = false;
                    this.pnlImage.Visible = false;
                    this.pnlNoProperties.Visible = false;
                    this.lblProperties.Visible = true;
                    this.pnlUnsupportedImageService.Visible = true;
                    this.groupBox2.Visible = false;
                    this.btnOK.Enabled = false;
                    break;
                case NoProperties:
                    expandCollapseForm(true);

                    this.pnlMap.Visible = false;
                    this.pnlImage.Visible = false;
                    this.pnlNoProperties.Visible = true;
                    this.lblProperties.Visible = true;
                    this.pnlUnsupportedImageService.Visible = false;
                    this.groupBox2.Visible = false;
                    this.btnOK.Enabled = true;
                    break;

            }
        }

        private void expandCollapseForm(bool expand)
        {

            // The expanded width of 653 leaves room for the properties area beside a 228-wide
            // tree. The collapsed width of 409 lets the tree widen to 392 and fill the form.
            if (expand)
            {
                this.Width = 653;
                treeService.Width = 228;
            }
            else
            {
                this.Width = 409;
                treeService.Width = 392;
            }

        }
    }
}
