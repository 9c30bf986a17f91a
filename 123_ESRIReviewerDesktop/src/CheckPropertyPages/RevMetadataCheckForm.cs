/*
 * Builds the settings page for a metadata check. The user picks a workspace or a folder as the
 * data location, ticks metadata sources in a tree, chooses a metadata standard, and sets whether
 * to validate against that standard and its content. The standard list holds one built-in entry
 * plus one entry per *.cfg file in the configuration directory. Choosing an entry loads and
 * compiles its XSD into an XmlSchemaSet, which the content-validation dialog receives.
 * ParseRevCheckConfig fills the fields from a saved configuration, UpdateState at the end of
 * Initialize copies them into the controls, and GetRevCheckConfig writes them back under fixed
 * string keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Xml.Linq; //Needs .NET Framework 3.5

using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;

using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    public class RevMetadataCheckForm : BaseReviewerPropertyPageForm
    {
        #region Private Data 
        /// <summary>
        /// Gap in pixels between the vertically stacked controls that Initialize positions.
        /// </summary>
        private const int m_c_iPadding = 4;
        /// <summary>
        /// Distance in pixels from the top of basePanel to the data-location group box.
        /// </summary>
        private const int m_c_iTopOffset = 68;
        /// <summary>
        /// Directory suffix where {0} becomes Path.DirectorySeparatorChar. Initialize appends it to
        /// the metadata directory reported by the system utilities.
        /// </summary>
        private const string m_c_sPreloadedSchemaDirectory = "Metadata{0}Schemas";
        /// <summary>
        /// Same pattern as above, appended to the configuration directory.
        /// CreateSchemaComboBoxItems scans the resulting path for cfg files.
        /// </summary>
        private const string m_c_sCfgDirectory = "Metadata{0}Config";
        /// <summary>
        /// Search pattern for the cfg files; each file that names a schema becomes one combo box
        /// entry.
        /// </summary>
        private const string m_c_sCfgFilenameExtension = "*.cfg";
        /// <summary>
        /// Child element of a cfg file's root that holds the schema location, read by
        /// GetSchemaInfo.
        /// </summary>
        private const string m_c_sCfgFileSchemaURLElement = "validationSchemaURL";
        /// <summary>
        /// Child element of a cfg file's root that holds the translator path relative to the
        /// configuration directory.
        /// </summary>
        private const string m_c_sCfgTranslatorElement = "translator";
        /// <summary>
        /// Relative path of the built-in schema file under m_sPreLoadedSchemaPath; {0} becomes the
        /// directory separator.
        /// </summary>
        private const string m_c_sESRISchemaFile = "{0}ESRISchema.xsd";
        private const string m_c_sESRISchemaName = "ESRI Metadata";
        /// <summary>
        /// Relative path of the local copy used when a configuration refers to m_c_sURLFGDCPath.
        /// </summary>
        private const string m_c_sFGDCSchemaFile = "{0}fgdc-std-001-1998{0}fgdc-std-001-1998.xsd";
        private const string m_c_sFGDCSchemaName = "FGDC Metadata 1.0";
        /// <summary>
        /// Relative path of the local copy used when a configuration refers to m_c_sURLISOPath.
        /// </summary>
        private const string m_c_sLocalISOPath = "{0}iso_19139{0}gmd{0}metadataEntity.xsd";
        /// <summary>
        /// Remote schema location that Initialize maps, in upper case, to its local copy in
        /// m_dicCachedSchemas.
        /// </summary>
        private const string m_c_sURLISOPath = "http://www.isotc211.org/schemas/2005/gmd/metadataEntity.xsd";
        /// <summary>
        /// Second remote location mapped to a local file the same way, so schema loading reads from
        /// disk instead.
        /// </summary>
        private const string m_c_sURLFGDCPath = "http://www.fgdc.gov/schemas/metadata/fgdc-std-001-1998.dtd";
        /// <summary>
        /// Appended to a source's full location path; if that file exists, GetRevCheckConfig turns
        /// metadata export off.
        /// </summary>
        private const string m_c_sShapeFileXMLExtension = ".shp.xml";

        /// <summary>
        /// Parameter keys under which GetRevCheckConfig stores and ParseRevCheckConfig reads
        /// values. Changing any of them stops saved configurations from being read back.
        /// </summary>
        private const string m_c_sMetadataResourceTypeKey = "MetadataResourceType";
        private const string m_c_sMetadataSourceKey = "MetadataSourceCollection";
        private const string m_c_sXPathExpressionKey = "XPathExpressionCollection";
        private const string m_c_sXPathSchemaKey = "MetadataStandard";
        private const string m_c_sXPathSchemaNameKey = "MetadataStandardName";
        private const string m_c_sValidateMetadataStandardKey = "ValidateMetadataStandard";
        private const string m_c_sValidateMetadataContentKey = "ValidateMetadtaContent";
        private const string m_c_sExportMetadataKey = "ExportMetadata";
        private const string m_c_sValidateUsingDTDKey = "ValidateUsingDTD";
        private const string m_c_sExportTranslaterKey = "ExportTranslator";

        #region Fields

        /// <summary>
        /// Mirrors the validate-standard check box and is written to the configuration.
        /// </summary>
        private bool m_bValidateSchema = false;
        /// <summary>
        /// Mirrors the validate-content check box; when true, GetRevCheckConfig requires
        /// m_xpathExpressions to be set.
        /// </summary>
        private bool m_bValidateContent = false;
        /// <summary>
        /// Copied from the selected entry's UseNamespacePrefix after a successful schema load and
        /// passed to the content-validation dialog.
        /// </summary>
        private bool m_bUsePrefix = false;

        /// <summary>
        /// Set by the radio button handlers and restored from the configuration; UpdateState uses
        /// it to choose which radio button to check.
        /// </summary>
        private ESRI.Production.Engine.reviewerResourceType m_eResourceType = 0;

        /// <summary>
        /// True while the selected entry has a differing secondary schema and the folder location
        /// is active; passed to the content-validation dialog.
        /// </summary>
        private bool m_bCustomSchema = false;

        #endregion Fields

        #region GUI Variables
        private System.ComponentModel.IContainer components = null;
        private ComboBox cmbMetadataStandard;
        private GroupBox grpMetadataSource;
        private GroupBox grpMetadataStandard;
        private GroupBox grpCheckOptions;
        private Button btnSelectAll;
        private Button btnClearAll;
        private Button btnConfigure;
        private Button btnSelectCustom;
        private CheckBox chkValidateMetadataStandard;
        private CheckBox chkValidateMetadataContent;
        private GroupBox grpBoxDataLocation;
        private RadioButton radFolder;
        private RadioButton radWorkspace;
        /// <summary>
        /// Reset before each schema read and set by ValidationCallback when the reader reports a
        /// problem.
        /// </summary>
        private bool m_bSchemaValidationFailed;
        private Panel pnlSourceTreeContainer;
        /// <summary>
        /// Created once in Initialize, reused for every Configure click, and disposed only from
        /// Dispose(true).
        /// </summary>
        private RevMetadataContentValidationDialog m_validateForm;
        #endregion GUI Variables

        #region Engine Variables
        /// <summary>
        /// Null until the user confirms the content dialog or a configuration supplies expressions.
        /// </summary>
        private ESRI.Reviewer.Engine.RevXPathExpressionCollection m_xpathExpressions;
        /// <summary>
        /// Sources restored from the configuration and used to pre-check the tree.
        /// GetRevCheckConfig replaces it with the tree's checked sources.
        /// </summary>
        private ESRI.Reviewer.Engine.RevMetadataSourceCollection m_metadataSources;
        #endregion Engine Variables

        #region Cached Properties
        /// <summary>
        /// Metadata directory plus the schemas suffix; base path for every local schema file.
        /// </summary>
        private string m_sPreLoadedSchemaPath;
        /// <summary>
        /// Configuration directory plus the config suffix; scanned for cfg files.
        /// </summary>
        private string m_sCfgPath;
        /// <summary>
        /// Path of the schema LoadSchema reads; either a local file or the value from the entry or
        /// the configuration.
        /// </summary>
        private string m_sSchemaPath;
        /// <summary>
        /// Entry name stored in the configuration; SelectCurrentSchema matches on it without regard
        /// to case.
        /// </summary>
        private string m_sSchemaName;
        private string m_sTranslatorPath;
        /// <summary>
        /// Text of the last schema read or compile failure, appended to the invalid-schema message.
        /// </summary>
        private string m_sValidationFailureString;

        /// <summary>
        /// Replaced only when LoadSchema succeeds, so it always holds the last schema that
        /// compiled.
        /// </summary>
        private System.Xml.Schema.XmlSchemaSet m_xmlSchemas;

        /// <summary>
        /// Found among the base class's resource controls by GetResourceControlReferences; null if
        /// none was listed.
        /// </summary>
        private IRevResourceControl m_ipWorkspaceControl;
        private IRevResourceControl m_ipFolderControl;

        /// <summary>
        /// Created in Initialize and sized to fill pnlSourceTreeContainer; shows the sources of the
        /// current resource.
        /// </summary>
        private ESRI.Reviewer.Engine.RevMetadataSourcesTree m_ipSourcesTree;

        /// <summary>
        /// Key is a remote schema location in upper case; value is the local file to use instead.
        /// </summary>
        private Dictionary<String, String> m_dicCachedSchemas;
        private ESRI.Reviewer.Engine.ISystemUtilities m_ipSysUtils;
        /// <summary>
        /// Entries built by CreateSchemaComboBoxItems. The first is always the built-in entry with
        /// its custom-schema alternative.
        /// </summary>
        private List<SchemaPath> m_schemaPaths;

        // Configurable label popup
        private ToolTip m_cmbMetadataStandardToolTip;
        #endregion Cached Properties

        #endregion Private Data

        #region Constructors
        /// <summary>
        /// Builds the standard combo box in code rather than in the designer, then sets the
        /// starting state of the options.
        /// </summary>
        public RevMetadataCheckForm()
        {
            InitializeComponent();
            var app = new System.ComponentModel.ComponentResourceManager(typeof(RevMetadataCheckForm));

            // Create the metadata standard combo box as a custom combo box that can refresh its items.
            cmbMetadataStandard = new RefreshingComboBox();
            // The custom-schema button is the only designer child of the group here, so
            // Controls[0] is that button. The combo box takes its top and ends 20 pixels left of
            // it.
            int iComboBoxTop = grpMetadataStandard.Controls[0].Top; // "Top" of the combo box is set in the designer so it must be overriden.
            int iComboBoxWidth = grpMetadataStandard.Controls[0].Left - 20;   // "Width" of the combo box is set in the designer so it must be overriden.
            cmbMetadataStandard.Top = iComboBoxTop;
            cmbMetadataStandard.Width = iComboBoxWidth;
            // Owner drawing sends every item through cmbMetadataStandard_DrawItem, which draws the
            // text and shows the tooltip.
            cmbMetadataStandard.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbMetadataStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMetadataStandard.FormattingEnabled = true;
            app.ApplyResources(this.cmbMetadataStandard, "cmbMetadataStandard");
            cmbMetadataStandard.Name = "cmbMetadataStandard";
            cmbMetadataStandard.SelectedIndexChanged += new System.EventHandler(m_cmbBoxSchema_SelectedIndexChanged);
            cmbMetadataStandard.DrawItem += new System.Windows.Forms.DrawItemEventHandler(cmbMetadataStandard_DrawItem);
            cmbMetadataStandard.DropDownClosed += new System.EventHandler(cmbMetadataStandard_DropDownClosed);
            // Added after the position reads above, so Controls[0] still refers to the button at
            // that point.
            grpMetadataStandard.Controls.Add(this.cmbMetadataStandard);


            // Setting Checked raises CheckedChanged, but both resource controls are still null
            // here, so the handlers take no action.
            radWorkspace.Checked = true;
            radFolder.Checked = false;

            // The options stay disabled until a schema entry loads without errors in
            // m_cmbBoxSchema_SelectedIndexChanged.
            chkValidateMetadataContent.Enabled = false;
            chkValidateMetadataStandard.Enabled = false;
            btnConfigure.Enabled = false;

            m_xpathExpressions = null;

            m_dicCachedSchemas = new Dictionary<string, string>();
            m_schemaPaths = new List<SchemaPath>();
            m_ipSysUtils = new ESRI.Reviewer.Engine.SystemUtilitiesClass();

            // Initializes the configurable label popup.
            m_cmbMetadataStandardToolTip = new System.Windows.Forms.ToolTip();
            // Zero delays make the tooltip appear as soon as an item is highlighted.
            m_cmbMetadataStandardToolTip.AutoPopDelay = 0;
            m_cmbMetadataStandardToolTip.InitialDelay = 0;
            m_cmbMetadataStandardToolTip.ReshowDelay = 0;
            m_cmbMetadataStandardToolTip.UseFading = true;
            m_cmbMetadataStandardToolTip.UseAnimation = true;
            m_cmbMetadataStandardToolTip.ShowAlways = true;
        }

        /// <summary>
        /// Hides the item tooltip when the list closes so it does not stay on the form.
        /// </summary>
        private void cmbMetadataStandard_DropDownClosed(object sender, EventArgs e)
        {
            m_cmbMetadataStandardToolTip.Hide(this.cmbMetadataStandard);
        }

        /// <summary>
        /// Draws each list item and shows its full text in a tooltip beside the highlighted one.
        /// </summary>
        private void cmbMetadataStandard_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 means no item is being drawn, so there is nothing to show.
            if (e.Index == -1)
                return;
            //Set the location of where the balloon tooltip should pop up to be where the drop down width starts with the first metadata item 
            Point toolTipLocation = new Point(cmbMetadataStandard.Location.X,  cmbMetadataStandard.Location.Y + cmbMetadataStandard.Height * (e.Index + 2) + grpMetadataStandard.Top);
            
            // Location is in form coordinates, so the group box top is added to the combo box's
            // own position. Example: Height 21 and index 0 give combo Y + 42 + group top.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                m_cmbMetadataStandardToolTip.Show(cmbMetadataStandard.Items[e.Index].ToString(), this, toolTipLocation);
            }            
            // The background is painted first so the selection highlight sits under the black text
            // drawn at the item bounds.
            e.DrawBackground();
            e.Graphics.DrawString(cmbMetadataStandard.Items[e.Index].ToString(), e.Font, Brushes.Black, new Point(e.Bounds.X, e.Bounds.Y));
        }

        /// <summary>
        /// Finalizer
        /// </summary>
        ~RevMetadataCheckForm()
        {
            // Runs the non-disposing path, which leaves managed members such as the validation
            // dialog alone.
            Dispose(false);
            m_ipSysUtils = null;
        }

        #endregion Constructors

        #region Public overrides

        /// <summary>
        /// From IRevCheckDialog
        /// </summary>
        /// <param name="ipUnknown"></param>
        public override void Initialize(object ipUnknown)
        {
            // Sets up the page after the base class. The resource controls are located before the
            // handlers are attached and before layout, both of which depend on them.
            base.Initialize(ipUnknown);
            m_validateForm = new RevMetadataContentValidationDialog();
            // The tree is placed inside the panel at 0,0 and sized to fill it.
            m_ipSourcesTree = new ESRI.Reviewer.Engine.RevMetadataSourcesTree();
            m_ipSourcesTree.Parent = pnlSourceTreeContainer;
            m_ipSourcesTree.Top = 0;
            m_ipSourcesTree.Left = 0;
            m_ipSourcesTree.Width = pnlSourceTreeContainer.Width;
            m_ipSourcesTree.Height = pnlSourceTreeContainer.Height;
            GetResourceControlReferences();
            try
            {
                // Register the event handlers for the resource controls so we get a better
                // idea when the text is changed so the helper can be changed
                if (m_ipWorkspaceControl != null)
                {
                    ((RevWorkspaceControl)m_ipWorkspaceControl).RevWorkspaceControl_TextChanged += new EventHandler(RevWorkspaceControl_TextChanged);
                }

                if (m_ipFolderControl != null)
                {
                    ((RevFolderResourceControl)m_ipFolderControl).RevFolderResourceControl_TextChanged += new EventHandler(RevFolderControl_TextChanged);
                }
            }
            catch (Exception e)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("Metadata check form", e.Message);
                }
            }

            // Stacks the controls downward, each 4 pixels below the last. Example: a location
            // group at top 68 with height 50 puts the workspace control at 122.
            grpBoxDataLocation.Top = basePanel.Top + m_c_iTopOffset;
            grpBoxDataLocation.Left = iLeftPos;
            if (m_ipFolderControl != null && m_ipWorkspaceControl != null)
            {
                Control ctlWorkspace = m_ipWorkspaceControl as Control;
                Control ctlFolder = m_ipFolderControl as Control;

                ctlWorkspace.Top = grpBoxDataLocation.Top + grpBoxDataLocation.Height + m_c_iPadding;
                ctlFolder.Top = ctlWorkspace.Top + ctlWorkspace.Height + m_c_iPadding;
                grpMetadataSource.Top = ctlFolder.Top + ctlFolder.Height + m_c_iPadding;

                grpMetadataStandard.Top = grpMetadataSource.Top + grpMetadataSource.Height + m_c_iPadding;
                grpCheckOptions.Top = grpMetadataStandard.Top + grpMetadataStandard.Height + m_c_iPadding;

                grpMetadataSource.Left = grpBoxDataLocation.Left;
                grpMetadataStandard.Left = grpBoxDataLocation.Left;
                // Lines up the combo box with the first radio button in the data-location group.
                cmbMetadataStandard.Left = grpBoxDataLocation.Controls[0].Left;

                grpCheckOptions.Left = grpBoxDataLocation.Left;

                // The workspace is the default location, so only its control starts enabled.
                ctlWorkspace.Enabled = true;
                ctlFolder.Enabled = false;
            }

            // Records the options group's position and height in the base class's layout fields.
            iLeftPos = grpCheckOptions.Left;
            iTopPos = grpCheckOptions.Top;
            iHeight = grpCheckOptions.Height;

            UpdateControls();

            m_sCfgPath = m_ipSysUtils.GetDirectoryPath(ESRI.Reviewer.Engine.reviewerDirectoryPath.reviewerConfigDirectory) + string.Format(m_c_sCfgDirectory, Path.DirectorySeparatorChar);
            m_sPreLoadedSchemaPath = m_ipSysUtils.GetDirectoryPath(ESRI.Reviewer.Engine.reviewerDirectoryPath.reviewerMetadataDirectory) + string.Format(m_c_sPreloadedSchemaDirectory, Path.DirectorySeparatorChar);
            // Dictionary.Add throws on a duplicate key, so Initialize must run only once per form.
            m_dicCachedSchemas.Add(m_c_sURLISOPath.ToUpper(), m_sPreLoadedSchemaPath + string.Format(m_c_sLocalISOPath, Path.DirectorySeparatorChar));
            m_dicCachedSchemas.Add(m_c_sURLFGDCPath.ToUpper(), m_sPreLoadedSchemaPath + string.Format(m_c_sFGDCSchemaFile, Path.DirectorySeparatorChar));

            // The entries are built first, then copied into the combo box; both need m_sCfgPath
            // and the cached schema map set above.
            CreateSchemaComboBoxItems();
            PopulateSchemaComboBox();

            // Copies the values loaded by ParseRevCheckConfig into the controls; they appear only
            // if parsing ran before Initialize.
            UpdateState();
        }

        /// <summary>
        /// Build RevCheckConfig from the dialog
        /// </summary>
        /// <returns></returns>
        public override ESRI.Production.Engine.IRevCheckConfig GetRevCheckConfig()
        {
            // Builds the configuration from the page. Returns null, after showing a message, when
            // no standard is chosen or content validation has no expressions. Also returns null if
            // any step throws.
            ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig = null;
            Public.Engine.CheckConfigHelperClass ipCheckConfigHelper = null;
            bool bUsesDTD = false;
            bool bExportMetadata = false;

            if (cmbMetadataStandard.SelectedItem == null)
            {
                MessageBox.Show(ReviewerDesktopDotNet.MetadataMissingStandardMessage, ReviewerDesktopDotNet.MetadataMissingStandardTitle);
                return null;
            }
            else
            {
                // The built-in entry sets the DTD flag. Any other entry requests export, but only
                // when the workspace location is active.
                if ((((SchemaPath)cmbMetadataStandard.SelectedItem).Name == m_c_sESRISchemaName))
                {
                    bUsesDTD = true;
                }
                else
                {
                    if (radWorkspace.Checked)
                    {
                        bExportMetadata = true;
                    }
                }
            }

            // The tree's checked sources replace the stored ones before either validation below,
            // even when null is then returned.
            m_metadataSources = m_ipSourcesTree.CheckedSources;
            if (m_bValidateContent && m_xpathExpressions == null)
            {
                MessageBox.Show(ReviewerDesktopDotNet.MetadataMissingXPathMessage, ReviewerDesktopDotNet.MetadataMissingXPathTitle);
                return null;
            }

            try
            {
                ipCheckConfigHelper = new Public.Engine.CheckConfigHelperClass();
                //Get the checkconfig object so we can store the check properties.
                ipRevCheckConfig = base.GetRevCheckConfig();

                // Falls back to a new configuration when the base class provides none.
                if (ipRevCheckConfig == null)
                {
                    ipRevCheckConfig = new ESRI.Production.Engine.RevCheckConfigClass() as ESRI.Production.Engine.IRevCheckConfig;
                }

                if (radWorkspace.Checked)
                {
                    ipRevCheckConfig.ResourceCollection.ResourceToValidate = m_ipWorkspaceControl.GetResource();
                }
                else
                {
                    ipRevCheckConfig.ResourceCollection.ResourceToValidate = m_ipFolderControl.GetResource();
                }

                // Any checked source with a shapefile metadata file beside it cancels export.
                // Example: location "roads" with an existing "roads.shp.xml".
                if (m_metadataSources != null && radWorkspace.Checked)
                {
                    //Verify that there are no shapefiles in the list
                    for (int i = 0; i < m_metadataSources.Size; i++)
                    {
                        ESRI.Reviewer.Engine.RevMetadataSource ipSource = m_metadataSources.GetRevMetadataSource(i);
                        string sLocation = ipSource.FullLocationPath(ipRevCheckConfig.ResourceCollection.ResourceToValidate);
                        if (System.IO.File.Exists(sLocation + m_c_sShapeFileXMLExtension))
                        {
                            bExportMetadata = false;
                        }
                    }
                }

                // Every value is written with an empty prefix; expressions are written only when
                // content validation is on.
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sMetadataResourceTypeKey, ipRevCheckConfig, m_eResourceType);
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sMetadataSourceKey, ipRevCheckConfig, m_metadataSources);
                if (m_bValidateContent)
                {
                    ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sXPathExpressionKey, ipRevCheckConfig, m_xpathExpressions);
                }
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sXPathSchemaKey, ipRevCheckConfig, m_sSchemaPath);
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sXPathSchemaNameKey, ipRevCheckConfig, m_sSchemaName);
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sValidateMetadataContentKey, ipRevCheckConfig, m_bValidateContent);
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sValidateMetadataStandardKey, ipRevCheckConfig, m_bValidateSchema);
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sValidateUsingDTDKey, ipRevCheckConfig, bUsesDTD);
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sExportMetadataKey, ipRevCheckConfig, bExportMetadata);
                ipCheckConfigHelper.AddParameterToCheckConfig(string.Empty, m_c_sExportTranslaterKey, ipRevCheckConfig, m_sTranslatorPath);
            }
            catch (Exception e)
            {
                // Any failure while filling the configuration yields null rather than a partly
                // filled object.
                ipRevCheckConfig = null;
                PLTSLogger.LogException("Metadata check config", e);
            }

            return ipRevCheckConfig;
        }

        /// <summary>
        /// Restores fields from a saved configuration. Missing or DBNull values leave the current
        /// field unchanged. The DTD and export flags and the translator path are not read; they are
        /// recomputed from the controls on the next GetRevCheckConfig.
        /// </summary>
        public override void ParseRevCheckConfig(ESRI.Production.Engine.IRevCheckConfig ipRevCheckConfig)
        {
            try
            {
                Public.Engine.CheckConfigHelperClass ipCheckConfigHlpr = new Public.Engine.CheckConfigHelperClass();

                if (ipRevCheckConfig != null)
                {
                    base.ParseRevCheckConfig(ipRevCheckConfig);

                    object obj = ipCheckConfigHlpr.GetParameterFromCheckConfig(String.Empty, m_c_sMetadataSourceKey, ipRevCheckConfig);
                    if (obj != null && obj != DBNull.Value)
                    {
                        // A value of the wrong type makes the cast throw; fields restored before
                        // that point keep their new values and the error is logged.
                        m_metadataSources = (ESRI.Reviewer.Engine.RevMetadataSourceCollection)obj;
                    }

                    obj = ipCheckConfigHlpr.GetParameterFromCheckConfig(String.Empty, m_c_sXPathSchemaKey, ipRevCheckConfig);
                    if (obj != null && obj != DBNull.Value)
                    {
                        m_sSchemaPath = (string)obj;
                    }

                    obj = ipCheckConfigHlpr.GetParameterFromCheckConfig(String.Empty, m_c_sXPathSchemaNameKey, ipRevCheckConfig);
                    if (obj != null && obj != DBNull.Value)
                    {
                        m_sSchemaName = (string)obj;
                    }

                    obj = ipCheckConfigHlpr.GetParameterFromCheckConfig(String.Empty, m_c_sXPathExpressionKey, ipRevCheckConfig);
                    if (obj != null && obj != DBNull.Value)
                    {
                        m_xpathExpressions = (ESRI.Reviewer.Engine.RevXPathExpressionCollection)obj;
                    }

                    obj = ipCheckConfigHlpr.GetParameterFromCheckConfig(String.Empty, m_c_sValidateMetadataContentKey, ipRevCheckConfig);
                    if (obj != null && obj != DBNull.Value)
                    {
                        m_bValidateContent = (bool)obj;
                    }

                    obj = ipCheckConfigHlpr.GetParameterFromCheckConfig(String.Empty, m_c_sValidateMetadataStandardKey, ipRevCheckConfig);
                    if (obj != null && obj != DBNull.Value)
                    {
                        m_bValidateSchema = (bool)obj;
                    }

                    obj = ipCheckConfigHlpr.GetParameterFromCheckConfig(String.Empty, m_c_sMetadataResourceTypeKey, ipRevCheckConfig);
                    if (obj != null && obj != DBNull.Value)
                    {
                        m_eResourceType = (ESRI.Production.Engine.reviewerResourceType)obj;
                    }
                }
            }
            catch (Exception e)
            {
                PLTSLogger.Log(ReviewerDesktopDotNet.ParseConfigFailure, e.Message);
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on the disposing path.
            if (disposing && components != null)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            // The validation dialog belongs to this page and is released only from Dispose, not
            // from the finalizer.
            if (disposing && m_validateForm != null)
            {
                m_validateForm.Dispose();
            }
            // Stops the finalizer from running Dispose(false) again once disposal has happened.
            System.GC.SuppressFinalize(this);
        }

        #endregion Public overrides

        #region Protected overrides

        /// <summary>
        /// Returns the check's ID and name, in that order, taken from a new metadata check object,
        /// or null if creating it fails.
        /// </summary>
        protected override System.Collections.Generic.IList<string> GetRevCheckDetails()
        {
            IList<string> lsDetailsArray = null;
            try
            {
                lsDetailsArray = new List<string>(2);
                Public.Engine.IRevCheck ipCheck = new ESRI.Reviewer.Engine.RevMetadataCheck();
                lsDetailsArray.Add(ipCheck.ID);
                lsDetailsArray.Add(ipCheck.Name);
            }
            catch (Exception)
            {
                lsDetailsArray = null;
            }
            return lsDetailsArray;
        }

        /// <summary>
        /// Gives the first two resource types from the base enumerator a filter that accepts
        /// everything. A null type is skipped, and any exception returns null.
        /// </summary>
        protected override IDictionary<String, IResourceControlFilter> GetResourceFilters()
        {
            IDictionary<String, IResourceControlFilter> ipResourceFilterCol =
                new Dictionary<String, IResourceControlFilter>();
            m_ipResourceTypeEnum.Reset();
            String sResourceType = null;
            try
            {
                IResourceControlFilter ipResourceFilter = new AllTrueResourceControlFilter();
                m_ipResourceTypeEnum.Next(out sResourceType);
                if (sResourceType != null)
                {
                    ipResourceFilterCol.Add(sResourceType, ipResourceFilter);
                }

                ipResourceFilter = new AllTrueResourceControlFilter();
                m_ipResourceTypeEnum.Next(out sResourceType);
                if (sResourceType != null)
                {
                    ipResourceFilterCol.Add(sResourceType, ipResourceFilter);
                }
            }
            catch (Exception e)
            {
                PLTSLogger.LogException("Metadata check form", e);
                ipResourceFilterCol = null;
            }

            return ipResourceFilterCol;
        }

        #endregion

        #region Private evt handlers

        /// <summary>
        /// Fires on both check and uncheck, so it acts only when the workspace becomes the selected
        /// location.
        /// </summary>
        private void radWorkspace_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radWorkspace.Checked)
            {
                // Both controls must be known; before Initialize locates them this handler does
                // nothing.
                if (m_ipWorkspaceControl != null && m_ipFolderControl != null)
                {
                    (m_ipFolderControl as Control).Enabled = false;
                    (m_ipWorkspaceControl as Control).Enabled = true;

                    ESRI.Production.Engine.IRevResource ipResource = m_ipWorkspaceControl.GetResource();
                    m_eResourceType = ESRI.Production.Engine.reviewerResourceType.reviewerWorkspace;
                    // There will not be a resource if the workspace control is dirty.
                    if (ipResource != null)
                    {
                        m_ipSourcesTree.Initialize(ipResource, m_metadataSources);
                    }
                    else
                    {
                        m_ipSourcesTree.Nodes.Clear();
                    }
                    // Switches every entry back to its primary schema for workspace use.
                    UpdateSchemaComboBox(false);
                }
            }
        }

        /// <summary>
        /// Mirrors radWorkspace_CheckedChanged for the folder location and switches the entries to
        /// their secondary schema.
        /// </summary>
        private void radFolder_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radFolder.Checked)
            {
                if (m_ipWorkspaceControl != null && m_ipFolderControl != null)
                {
                    (m_ipFolderControl as Control).Enabled = true;
                    (m_ipWorkspaceControl as Control).Enabled = false;

                    ESRI.Production.Engine.IRevResource ipResource = m_ipFolderControl.GetResource();
                    m_eResourceType = ESRI.Production.Engine.reviewerResourceType.reviewerLocation;
                    // There will not be a resource if the folder control is dirty.
                    if (ipResource != null)
                    {
                        m_ipSourcesTree.Initialize(ipResource, m_metadataSources);
                    }
                    else
                    {
                        m_ipSourcesTree.Nodes.Clear();
                    }
                    UpdateSchemaComboBox(true);
                }
            }
        }

        /// <summary>
        /// Ticks every source and expands the tree so the checked nodes can be seen.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            m_ipSourcesTree.SelectAll();
            m_ipSourcesTree.ExpandAll();
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            m_ipSourcesTree.ClearAll();
        }

        /// <summary>
        /// Opens the content-validation dialog with the current expressions and compiled schemas.
        /// The expressions are replaced only when the user confirms with OK.
        /// </summary>
        private void btnConfigure_Click(object sender, EventArgs e)
        {
            try
            {
                m_validateForm.Initialize(m_xpathExpressions, m_xmlSchemas, (string)cmbMetadataStandard.Text, m_bUsePrefix, m_bCustomSchema);

                DialogResult result = m_validateForm.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    m_xpathExpressions = m_validateForm.GetConfiguredExpressions();
                }
            }
            catch (Exception lEx)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("Metadata check form", lEx.Message);
                }
            }
        }

        /// <summary>
        /// Event handler for when the metadata standard is changed in the dialog
        /// </summary>
        private void m_cmbBoxSchema_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Every selection starts without custom mode; it is turned on again below only for the
            // folder location.
            m_bCustomSchema = false;
            btnSelectCustom.Enabled = false;

            // No selection disables every option and clears the translator; this also runs when
            // code sets the index to -1.
            if (cmbMetadataStandard.SelectedIndex < 0)
            {
                btnSelectCustom.Enabled = false;
                chkValidateMetadataContent.Enabled = false;
                chkValidateMetadataStandard.Enabled = false;
                btnConfigure.Enabled = false;
                m_sTranslatorPath = "";
                m_bUsePrefix = false;
            }
            else
            {
                SchemaPath pSP = cmbMetadataStandard.Items[cmbMetadataStandard.SelectedIndex] as SchemaPath;
                if (pSP == null)
                    return;
                m_sSchemaName = pSP.Name;
                m_sSchemaPath = pSP.Path;
                m_sTranslatorPath = pSP.Translator;

                // Replaces the entry's path with a local copy when it matches a key of
                // m_dicCachedSchemas exactly.
                if (m_dicCachedSchemas.Keys.Contains(m_sSchemaPath))
                {
                    m_sSchemaPath = m_dicCachedSchemas[m_sSchemaPath];
                }

                // A differing secondary schema is active only for folders. When the entry still
                // shows the custom placeholder, the user is asked for an XSD file right away.
                if (pSP.SchemasDiffer && radFolder.Checked)
                {
                    m_bCustomSchema = true;
                    btnSelectCustom.Enabled = true;
                    if (pSP.Name == ReviewerDesktopDotNet.MetadataCustomSchemaComboItem)
                    {
                        SelectCustomSchema();
                    }
                }

                if (LoadSchema())
                {
                    chkValidateMetadataContent.Enabled = true;
                    // In the case of custom schema and workspace, don't let them validate because
                    // a metadata document will be generated for each source the grab the schema from.
                    if (pSP.SchemasDiffer && radWorkspace.Checked)
                        chkValidateMetadataStandard.Enabled = false;
                    else
                        chkValidateMetadataStandard.Enabled = true;
                    // The Configure button follows the content check box, so it stays off until
                    // content validation is ticked.
                    btnConfigure.Enabled = chkValidateMetadataContent.Checked;
                    m_sSchemaName = pSP.Name; // use this name when writing
                    m_bUsePrefix = pSP.UseNamespacePrefix;
                }
                else
                {
                    m_bCustomSchema = false;
                    btnSelectCustom.Enabled = false;
                    // On failure, a folder entry with a differing schema goes back to the custom
                    // placeholder, and clearing the selection re-enters this handler to disable
                    // the options.
                    if (pSP.SchemasDiffer && radFolder.Checked)
                    {
                        pSP.SetSecondary(ReviewerDesktopDotNet.MetadataCustomSchemaComboItem, "", "", true);
                    }
                    cmbMetadataStandard.SelectedIndex = -1;
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataInvalidSchema + m_sValidationFailureString, ReviewerDesktopDotNet.MetadataInvalidSchemaTitle);
                }
            }
        }

        /// <summary>
        /// Returns the XSD file the user picked, or an empty string if the dialog is cancelled or
        /// throws.
        /// </summary>
        private string CustomSchemaPrompt()
        {
            string CustomSchemaPrompt = "";
            try
            {
                System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                dialog.Multiselect = false;
                dialog.AutoUpgradeEnabled = true;
                dialog.CheckFileExists = true;
                dialog.CheckPathExists = true;
                dialog.Title = ReviewerDesktopDotNet.MetadataBrowseToSchema;
                dialog.Filter = ReviewerDesktopDotNet.MetadataXSDFolderFilter + "|*.xsd";
                dialog.ShowDialog();
                CustomSchemaPrompt = dialog.FileName;
            }
            catch (Exception)
            {
            }
            return CustomSchemaPrompt;
        }

        // We got a workspace has changed event so see if we can update the sources tree to use it.
        private void RevWorkspaceControl_TextChanged(object sender, System.EventArgs e)
        {
            // Rebuilds the tree only when the workspace text resolves to a resource; otherwise the
            // tree keeps its previous contents.
            ESRI.Production.Engine.IRevResource ipResource = m_ipWorkspaceControl.GetResource();
            if (ipResource != null)
            {
                m_ipSourcesTree.Initialize(ipResource, m_metadataSources);
            }
        }

        // We got a folder has changed event so see if we can update the sources tree to use it.
        private void RevFolderControl_TextChanged(object sender, System.EventArgs e)
        {
            // Same as the workspace handler, but for the folder control.
            ESRI.Production.Engine.IRevResource ipResource = m_ipFolderControl.GetResource();
            if (ipResource != null)
            {
                m_ipSourcesTree.Initialize(ipResource, m_metadataSources);
            }
        }

        /// <summary>
        /// update the flag for schema content validation
        /// </summary>
        private void chkValidateMetadataContent_CheckedChanged(object sender, System.EventArgs e)
        {
            // Keeps the Configure button in step with the content check box.
            m_bValidateContent = chkValidateMetadataContent.Checked;
            btnConfigure.Enabled = m_bValidateContent;
        }

        private void chkValidateMetadataStandard_CheckedChanged(object sender, System.EventArgs e)
        {
            m_bValidateSchema = chkValidateMetadataStandard.Checked;
        }
        #endregion Private evt handlers

        #region Private methods

        /// <summary>
        /// Walks the base class's resource types until the enumerator returns an empty string. An
        /// IRevWorkspaceControl becomes the workspace control, and any other non-null control
        /// becomes the folder control, with later ones replacing earlier ones.
        /// </summary>
        private void GetResourceControlReferences()
        {
            string sType = null;
            IRevResourceControl ipListedResourceControl = null;

            // Both references are cleared first, so a type that is no longer listed leaves its
            // reference null.
            m_ipFolderControl = m_ipWorkspaceControl = null;
            try
            {
                if (m_ipResourceControls != null)
                {
                    m_ipResourceTypeEnum.Reset();
                    m_ipResourceTypeEnum.Next(out sType);
                    while (!sType.Equals(string.Empty))
                    {
                        ipListedResourceControl = m_ipResourceControls[sType];
                        if (ipListedResourceControl != null)
                        {
                            if (ipListedResourceControl is IRevWorkspaceControl)
                            {
                                m_ipWorkspaceControl = ipListedResourceControl;
                            }
                            else
                            {
                                m_ipFolderControl = ipListedResourceControl;
                            }
                        }
                        m_ipResourceTypeEnum.Next(out sType);
                    }
                }
            }
            catch (Exception ex)
            {
                if (PLTSLogger.CanWrite)
                {
                    PLTSLogger.Log("Metadata check form", ex.Message);
                    ipListedResourceControl = null;
                }
            }
        }

        /// <summary>
        /// Replaces the combo box items with m_schemaPaths in list order.
        /// </summary>
        private void PopulateSchemaComboBox()
        {
            cmbMetadataStandard.Items.Clear();
            foreach (SchemaPath item in m_schemaPaths)
            {
                cmbMetadataStandard.Items.Add(item);
            }
        }

        /// <summary>
        /// Sets whether every entry uses its secondary schema, then has the RefreshingComboBox
        /// re-read its items.
        /// </summary>
        private void UpdateSchemaComboBox(bool bFolderResource)
        {
            foreach (var item in cmbMetadataStandard.Items)
            {
                ((SchemaPath)item).IsSecondary = bFolderResource;
            }
            ((RefreshingComboBox)cmbMetadataStandard).RefreshItems();
        }

        /// <summary>
        /// The config directory must exist, because DirectoryInfo.GetFiles throws otherwise and the
        /// exception leaves Initialize.
        /// </summary>
        private void CreateSchemaComboBoxItems()
        {
            m_schemaPaths.Clear();
            m_schemaPaths.Add(ESRIAndCustomSchema());

            DirectoryInfo directoryInfo = new DirectoryInfo(m_sCfgPath);
            AddSchemasFromDirectory(directoryInfo);
        }

        /// <summary>
        /// Update the schema combo box and schema paths - assumes that the name, path and translator have been updated with the correct values
        /// </summary>
        private void SelectCurrentSchema()
        {
            // With a stored path, selects the entry whose name matches m_sSchemaName ignoring
            // case. If none matches in folder mode, entry 0 takes the stored name and path as its
            // custom alternative.
            if (!string.IsNullOrEmpty(m_sSchemaPath))
            {
                foreach (var item in cmbMetadataStandard.Items)
                {
                    if (((SchemaPath)item).Name.ToUpper() == m_sSchemaName.ToUpper())
                    {
                        cmbMetadataStandard.SelectedItem = item;
                        return;
                    }
                }
                // only allow "Custom Schema..." when working with a folder
                if (radFolder.Checked && cmbMetadataStandard.Items.Count > 0)
                {
                    // Update the custom path and name
                    SchemaPath item = cmbMetadataStandard.Items[0] as SchemaPath;
                    if (item != null)
                    {
                        item.SetSecondary(m_sSchemaName, m_sSchemaPath, "", true);
                        UpdateSchemaComboBox(true);
                        cmbMetadataStandard.SelectedItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the first entry: the built-in schema with no translator, plus the custom-schema
        /// placeholder with an empty path as its secondary.
        /// </summary>
        private SchemaPath ESRIAndCustomSchema()
        {
            string schemaPath = m_sPreLoadedSchemaPath + string.Format(m_c_sESRISchemaFile, Path.DirectorySeparatorChar);
            SchemaPath pSP = new SchemaPath(m_c_sESRISchemaName, schemaPath, "", false);
            pSP.SetSecondary(ReviewerDesktopDotNet.MetadataCustomSchemaComboItem, "", "", true);
            return pSP;
        }

        private SchemaPath FGDCSchema()
        {
            string schemaPath = m_sPreLoadedSchemaPath + string.Format(m_c_sFGDCSchemaFile, Path.DirectorySeparatorChar);
            return new SchemaPath(m_c_sFGDCSchemaName, schemaPath, "fgdc", false);
        }

        /// <summary>
        /// Adds an entry for each cfg file that names a schema, in the order GetFiles returns them.
        /// </summary>
        private void AddSchemasFromDirectory(DirectoryInfo directoryInfo)
        {
            FileInfo[] files = directoryInfo.GetFiles(m_c_sCfgFilenameExtension);
            foreach (FileInfo file in files)
            {
                SchemaPath pSP = GetSchemaInfo(file);
                if (pSP != null)
                {
                    m_schemaPaths.Add(pSP);
                }
            }
        }

        /// <summary>
        /// Reads a cfg file whose root must contain both elements; a missing one makes Element
        /// return null and the Value read throw. The entry is named after the file without its
        /// extension, for example "Standard.cfg" becomes "Standard". Returns null when the schema
        /// location is empty.
        /// </summary>
        private SchemaPath GetSchemaInfo(FileInfo fi)
        {
            XElement xmlDoc = XElement.Load(fi.FullName);
            XElement xeSchemaURL = xmlDoc.Element(m_c_sCfgFileSchemaURLElement);
            XElement xeTranslator = xmlDoc.Element(m_c_sCfgTranslatorElement);
            string translatorPath = m_ipSysUtils.GetDirectoryPath(ESRI.Reviewer.Engine.reviewerDirectoryPath.reviewerConfigDirectory) + xeTranslator.Value;

            SchemaPath pSP = null;
            if (!string.IsNullOrEmpty(xeSchemaURL.Value))
            {
                string schemaPath = xeSchemaURL.Value;
                // A remote location listed in the cache, compared in upper case, is replaced by
                // its local file path.
                if (m_dicCachedSchemas.Keys.Contains(schemaPath.ToUpper()))
                    schemaPath = m_dicCachedSchemas[schemaPath.ToUpper()];
                pSP = new SchemaPath(Path.GetFileNameWithoutExtension(fi.FullName), schemaPath, translatorPath, true);
            }
            return pSP;
        }

        /// <summary>
        /// Return true on successful load and update of m_xmlSchema, else false and sets m_sValidationFailureString
        /// </summary>
        /// <returns></returns>
        private bool LoadSchema()
        {
            // Problems reported while reading go to ValidationCallback, and thrown errors from
            // opening or compiling are caught below. Either way the failure text is kept and false
            // is returned.
            try
            {
                System.Xml.XmlTextReader textReader = new XmlTextReader(m_sSchemaPath, new NameTable());
                // With no resolver, the reader does not fetch external resources while reading the
                // schema.
                textReader.XmlResolver = null;
                m_bSchemaValidationFailed = false;
                XmlSchema xmlSchema = XmlSchema.Read(textReader, ValidationCallback);
                textReader.Close();
                if (m_bSchemaValidationFailed)
                {
                    return false;
                }
                // set up the Schemas object - we will add to this object when we add namespaces to validate
                m_xmlSchemas = new XmlSchemaSet();
                m_xmlSchemas.Add(xmlSchema);
                m_xmlSchemas.Compile();
            }
            catch (Exception e)
            {
                m_sValidationFailureString = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Records that the schema reader reported a problem and keeps its message for the error
        /// box.
        /// </summary>
        private void ValidationCallback(object sender, ValidationEventArgs args)
        {
            m_bSchemaValidationFailed = true;
            m_sValidationFailureString = args.Message;
        }

        /// <summary>
        /// Copies the stored resource type, sources, schema and flags into the controls. The
        /// resource control for the stored type must exist, because its GetResource is called
        /// directly.
        /// </summary>
        private void UpdateState()
        {
            if (m_eResourceType == ESRI.Production.Engine.reviewerResourceType.reviewerLocation)
            {
                // Setting the radio buttons also runs their handlers; the tree is then initialized
                // again explicitly with the stored sources.
                radFolder.Checked = true;
                radWorkspace.Checked = false;
                m_ipSourcesTree.Initialize(m_ipFolderControl.GetResource(), m_metadataSources);
            }
            else
            {
                radFolder.Checked = false;
                radWorkspace.Checked = true;
                m_ipSourcesTree.Initialize(m_ipWorkspaceControl.GetResource(), m_metadataSources);
            }

            // Checks each stored source in the tree so earlier choices show up again.
            if (m_metadataSources != null)
            {
                for (int i = 0; i < m_metadataSources.Size; i++)
                {
                    ESRI.Reviewer.Engine.RevMetadataSource pSource = m_metadataSources.GetRevMetadataSource(i);
                    m_ipSourcesTree.SetSelectedInTree(pSource);
                }
            }

            SelectCurrentSchema();
            // The check boxes are set last; their handlers copy the values straight back into the
            // same flags.
            chkValidateMetadataContent.Checked = m_bValidateContent;
            chkValidateMetadataStandard.Checked = m_bValidateSchema;
        }

        /// <summary>
        /// Prompts for an XSD file. Cancelling clears the selection and custom mode. Otherwise the
        /// file name with its extension, such as "custom.xsd", becomes the name of the selected
        /// entry's secondary schema, and SelectCurrentSchema selects it by that name.
        /// </summary>
        private void SelectCustomSchema()
        {
            m_sSchemaPath = CustomSchemaPrompt();
            
            if (string.IsNullOrEmpty(m_sSchemaPath))
            {
                cmbMetadataStandard.SelectedIndex = -1;
                m_bCustomSchema = false;
                btnSelectCustom.Enabled = false;
            }
            else
            {
                string name = Path.GetFileName(m_sSchemaPath);
                m_sSchemaName = name;
                // Update the custom path and name
                SchemaPath item = cmbMetadataStandard.SelectedItem as SchemaPath;
                
                if (item != null)
                {
                    item.SetSecondary(name, m_sSchemaPath, "", true);
                }

                // Refreshes the entries for the current location before selecting by name, so the
                // renamed entry can be found.
                UpdateSchemaComboBox(radFolder.Checked);

                SelectCurrentSchema();
            }
        }

        /// <summary>
        /// Lets the user choose a different custom XSD while a custom entry is selected.
        /// </summary>
        private void btnSelectCustom_Click(object sender, EventArgs e)
        {
            SelectCustomSchema();
        }
        #endregion Private methods

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMetadataCheckForm));
            grpMetadataSource = new System.Windows.Forms.GroupBox();
            pnlSourceTreeContainer = new System.Windows.Forms.Panel();
            btnSelectAll = new System.Windows.Forms.Button();
            btnClearAll = new System.Windows.Forms.Button();
            grpBoxDataLocation = new System.Windows.Forms.GroupBox();
            radFolder = new System.Windows.Forms.RadioButton();
            radWorkspace = new System.Windows.Forms.RadioButton();
            grpMetadataStandard = new System.Windows.Forms.GroupBox();
            btnSelectCustom = new System.Windows.Forms.Button();
            grpCheckOptions = new System.Windows.Forms.GroupBox();
            btnConfigure = new System.Windows.Forms.Button();
            chkValidateMetadataStandard = new System.Windows.Forms.CheckBox();
            chkValidateMetadataContent = new System.Windows.Forms.CheckBox();
            basePanel.SuspendLayout();
            m_grpCheckDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_PicBox)).BeginInit();
            grpBoxTitle.SuspendLayout();
            grpMetadataSource.SuspendLayout();
            grpBoxDataLocation.SuspendLayout();
            grpMetadataStandard.SuspendLayout();
            grpCheckOptions.SuspendLayout();
            SuspendLayout();
            // 
            // basePanel
            // 
            basePanel.Controls.Add(grpBoxDataLocation);
            basePanel.Controls.Add(grpCheckOptions);
            basePanel.Controls.Add(grpMetadataStandard);
            basePanel.Controls.Add(grpMetadataSource);
            resources.ApplyResources(basePanel, "basePanel");
            basePanel.Controls.SetChildIndex(grpMetadataSource, 0);
            basePanel.Controls.SetChildIndex(grpMetadataStandard, 0);
            basePanel.Controls.SetChildIndex(grpCheckOptions, 0);
            basePanel.Controls.SetChildIndex(grpBoxDataLocation, 0);
            basePanel.Controls.SetChildIndex(grpBoxTitle, 0);
            // 
            // m_grpCheckDescription
            // 
            resources.ApplyResources(m_grpCheckDescription, "m_grpCheckDescription");
            // 
            // m_PicBox
            // 
            m_PicBox.Image = global::ESRI.Reviewer.Desktop.Properties.Resources.Metadata;
            resources.ApplyResources(m_PicBox, "m_PicBox");
            // 
            // m_txtCheckTitle
            // 
            resources.ApplyResources(m_txtCheckTitle, "m_txtCheckTitle");
            // 
            // grpMetadataSource
            // 
            grpMetadataSource.Controls.Add(pnlSourceTreeContainer);
            grpMetadataSource.Controls.Add(btnSelectAll);
            grpMetadataSource.Controls.Add(btnClearAll);
            resources.ApplyResources(grpMetadataSource, "grpMetadataSource");
            grpMetadataSource.Name = "grpMetadataSource";
            grpMetadataSource.TabStop = false;
            // 
            // pnlSourceTreeContainer
            // 
            pnlSourceTreeContainer.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            resources.ApplyResources(pnlSourceTreeContainer, "pnlSourceTreeContainer");
            pnlSourceTreeContainer.Name = "pnlSourceTreeContainer";
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(btnSelectAll, "btnSelectAll");
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.UseVisualStyleBackColor = true;
            btnSelectAll.Click += new System.EventHandler(btnSelectAll_Click);
            // 
            // btnClearAll
            // 
            resources.ApplyResources(btnClearAll, "btnClearAll");
            btnClearAll.Name = "btnClearAll";
            btnClearAll.UseVisualStyleBackColor = true;
            btnClearAll.Click += new System.EventHandler(btnClearAll_Click);
            // 
            // grpBoxDataLocation
            // 
            grpBoxDataLocation.Controls.Add(radFolder);
            grpBoxDataLocation.Controls.Add(radWorkspace);
            resources.ApplyResources(grpBoxDataLocation, "grpBoxDataLocation");
            grpBoxDataLocation.Name = "grpBoxDataLocation";
            grpBoxDataLocation.TabStop = false;
            // 
            // radFolder
            // 
            resources.ApplyResources(radFolder, "radFolder");
            radFolder.Name = "radFolder";
            radFolder.TabStop = true;
            radFolder.UseVisualStyleBackColor = true;
            radFolder.CheckedChanged += new System.EventHandler(radFolder_CheckedChanged);
            // 
            // radWorkspace
            // 
            resources.ApplyResources(radWorkspace, "radWorkspace");
            radWorkspace.Name = "radWorkspace";
            radWorkspace.TabStop = true;
            radWorkspace.UseVisualStyleBackColor = true;
            radWorkspace.CheckedChanged += new System.EventHandler(radWorkspace_CheckedChanged);
            // 
            // grpMetadataStandard
            // 
            grpMetadataStandard.Controls.Add(btnSelectCustom);
            resources.ApplyResources(grpMetadataStandard, "grpMetadataStandard");
            grpMetadataStandard.Name = "grpMetadataStandard";
            grpMetadataStandard.TabStop = false;
            // 
            // btnSelectCustom
            // 
            resources.ApplyResources(btnSelectCustom, "btnSelectCustom");
            btnSelectCustom.Name = "btnSelectCustom";
            btnSelectCustom.UseVisualStyleBackColor = true;
            btnSelectCustom.Click += new System.EventHandler(btnSelectCustom_Click);
            // 
            // grpCheckOptions
            // 
            grpCheckOptions.Controls.Add(btnConfigure);
            grpCheckOptions.Controls.Add(chkValidateMetadataStandard);
            grpCheckOptions.Controls.Add(chkValidateMetadataContent);
            resources.ApplyResources(grpCheckOptions, "grpCheckOptions");
            grpCheckOptions.Name = "grpCheckOptions";
            grpCheckOptions.TabStop = false;
            // 
            // btnConfigure
            // 
            resources.ApplyResources(btnConfigure, "btnConfigure");
            btnConfigure.Name = "btnConfigure";
            btnConfigure.UseVisualStyleBackColor = true;
            btnConfigure.Click += new System.EventHandler(btnConfigure_Click);
            // 
            // chkValidateMetadataStandard
            // 
            resources.ApplyResources(chkValidateMetadataStandard, "chkValidateMetadataStandard");
            chkValidateMetadataStandard.Name = "chkValidateMetadataStandard";
            chkValidateMetadataStandard.UseVisualStyleBackColor = true;
            chkValidateMetadataStandard.CheckedChanged += new System.EventHandler(chkValidateMetadataStandard_CheckedChanged);
            // 
            // chkValidateMetadataContent
            // 
            resources.ApplyResources(chkValidateMetadataContent, "chkValidateMetadataContent");
            chkValidateMetadataContent.Name = "chkValidateMetadataContent";
            chkValidateMetadataContent.UseVisualStyleBackColor = true;
            chkValidateMetadataContent.CheckedChanged += new System.EventHandler(chkValidateMetadataContent_CheckedChanged);
            // 
            // RevMetadataCheckForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            Name = "RevMetadataCheckForm";
            basePanel.ResumeLayout(false);
            m_grpCheckDescription.ResumeLayout(false);
            m_grpCheckDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(m_PicBox)).EndInit();
            grpBoxTitle.ResumeLayout(false);
            grpBoxTitle.PerformLayout();
            grpMetadataSource.ResumeLayout(false);
            grpBoxDataLocation.ResumeLayout(false);
            grpBoxDataLocation.PerformLayout();
            grpMetadataStandard.ResumeLayout(false);
            grpCheckOptions.ResumeLayout(false);
            grpCheckOptions.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
