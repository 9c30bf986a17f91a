/*
 * Property page for a metadata check. The user picks a workspace or folder resource, ticks
 * metadata sources in a tree, chooses a metadata standard (an XSD) from a combo box, and sets
 * whether to validate against the standard and against XPath content rules. Initialize builds the
 * tree and lays out the controls. It then fills the combo from the bundled schemas and the *.cfg
 * files in the config directory, and UpdateState replays the current field values, including any
 * set by ParseRevCheckConfig. Choosing a standard loads and compiles its schema into m_xmlSchemas,
 * which the configure dialog uses, and GetRevCheckConfig writes the fields back as named check
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.IO;
using System.Drawing.Drawing2D;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Desktop.Common;
using System.Linq;
using ESRI.Reviewer.Desktop.CheckPropertyPages;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
  public partial class RevMetadataCheckForm : BaseReviewerPropertyPageForm
  {
    //Layout constants
    private const Int32 m_c_iPadding = 4;
    /// <summary>
    /// Vertical distance from the top of basePanel to the data location group box; Initialize
    /// stacks the other groups below it with m_c_iPadding between each.
    /// </summary>
    private const Int32 m_c_iTopOffset = 68;

    //File and folder paths
    private const string m_c_sPreloadedSchemaDirectory = "Metadata{0}Schemas";
    /// <summary>
    /// The {0} placeholders in these path formats take Path.DirectorySeparatorChar, so each path is
    /// built for the running platform.
    /// </summary>
    private const string m_c_sCfgDirectory = "Metadata{0}Config";
    private const string m_c_sCfgFilenameExtension = "*.cfg";
    /// <summary>
    /// Element names that GetSchemaInfo reads from the root of each *.cfg file.
    /// </summary>
    private const string m_c_sCfgFileSchemaURLElement = "validationSchemaURL";
    private const string m_c_sCfgTranslatorElement = "translator";
    private const string m_c_sESRISchemaFile = "{0}ESRISchema.xsd";
    private const string m_c_sESRISchemaName = "ESRI Metadata";
    /// <summary>
    /// With '\' as separator this becomes \fgdc-std-001-1998\fgdc-std-001-1998.xsd, which is
    /// appended to the preloaded schema directory.
    /// </summary>
    private const string m_c_sFGDCSchemaFile = "{0}fgdc-std-001-1998{0}fgdc-std-001-1998.xsd";
    private const string m_c_sFGDCSchemaName = "FGDC Metadata 1.0";
    private const string m_c_sLocalISOPath = "{0}iso_19139{0}gmd{0}metadataEntity.xsd";
    /// <summary>
    /// Both URLs become upper-cased keys in m_dicCachedSchemas and map to local copies under the
    /// preloaded schema directory.
    /// </summary>
    private const string m_c_sURLISOPath = "http://www.isotc211.org/schemas/2005/gmd/metadataEntity.xsd";
    private const string m_c_sURLFGDCPath = "http://www.fgdc.gov/schemas/metadata/fgdc-std-001-1998.dtd";

    //Parameter names
    private const string m_c_sShapeFileXMLExtension = ".shp.xml";
    /// <summary>
    /// GetRevCheckConfig stores the check parameters under these keys and ParseRevCheckConfig reads
    /// them back by the same strings, so the key text must stay as it is for saved configurations
    /// to load.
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

    //Member variables
    private ComboBox cmbMetadataStandard;
    /// <summary>
    /// These mirror the two option check boxes; their CheckedChanged handlers keep them in step.
    /// </summary>
    private bool m_bValidateSchema;
    private bool m_bValidateContent;
    /// <summary>
    /// ValidationCallback sets this while LoadSchema reads a schema; LoadSchema clears it before
    /// each read.
    /// </summary>
    private bool m_bSchemaValidationFailed;
    private bool m_bUsePrefix;
    private RevMetadataContentValidationDialog m_validateForm;
    /// <summary>
    /// This stays null until the configure dialog returns OK or a config supplies rules, and
    /// GetRevCheckConfig refuses to build a config while content validation is on and this is null.
    /// </summary>
    private RevXPathExpressionCollection m_xpathExpressions;
    private RevMetadataSourceCollection m_metadataSources;
    /// <summary>
    /// Workspace or folder. The radio handlers and ParseRevCheckConfig set it, and UpdateState
    /// reads it to choose which radio to check.
    /// </summary>
    private reviewerResourceType m_eResourceType;
    private string m_sPreLoadedSchemaPath;
    private string m_sCfgPath;
    private string m_sSchemaPath;
    private string m_sSchemaName;
    private string m_sTranslatorPath;
    private string m_sValidationFailureString;
    /// <summary>
    /// Compiled set for the last schema that LoadSchema read without errors; it is passed to the
    /// content validation dialog.
    /// </summary>
    private XmlSchemaSet m_xmlSchemas;
    private IRevResourceControl m_ipWorkspaceControl;
    private IRevResourceControl m_ipFolderControl;
    private RevMetadataSourcesTree m_ipSourcesTree;
    /// <summary>
    /// Maps upper-cased schema URLs to local file paths, so known schemas load from disk.
    /// </summary>
    private Dictionary<string, string> m_dicCachedSchemas;
    private IPLTSUtils m_ipPLTSUtils;
    /// <summary>
    /// True while the selected item offers a secondary schema in folder mode; it is passed to the
    /// content validation dialog.
    /// </summary>
    private bool m_bCustomSchema;
    /// <summary>
    /// Items for the standards combo; CreateSchemaComboBoxItems builds them and
    /// PopulateSchemaComboBox copies them into the combo.
    /// </summary>
    private List<SchemaPath> m_schemaPaths;
    private ToolTip m_cmbMetadataStandardToolTip;



    /// <summary>
    /// Adds the owner-drawn standards combo in code beside the designer's controls and sets the
    /// starting state: workspace mode, with the options disabled until a schema loads.
    /// </summary>
    public RevMetadataCheckForm()
    {
      InitializeComponent();

      System.ComponentModel.ComponentResourceManager resources = new
      System.ComponentModel.ComponentResourceManager(typeof(RevMetadataCheckForm));

      cmbMetadataStandard = new RefreshingComboBox();
      // Here Controls[0] is the group's only designer child, btnSelectCustom. The combo's width is
      // that button's Left less 20, so a Left of 300 gives a width of 280.
      Int32 iTop = grpMetadataStandard.Controls[0].Top;
      Int32 iLeft = grpMetadataStandard.Controls[0].Left - 20;
      cmbMetadataStandard.Top = iTop;
      cmbMetadataStandard.Width = iLeft;
      // With owner drawing, each item is painted by cmbMetadataStandard_DrawItem, which also shows
      // the item's full text as a tooltip.
      cmbMetadataStandard.DrawMode = DrawMode.OwnerDrawFixed;
      cmbMetadataStandard.DropDownStyle = ComboBoxStyle.DropDownList;
      cmbMetadataStandard.FormattingEnabled = true;
      resources.ApplyResources(cmbMetadataStandard, "cmbMetadataStandard");
      cmbMetadataStandard.Name = "cmbMetadataStandard";
      cmbMetadataStandard.SelectedIndexChanged += new EventHandler(cmbMetadataStandard_SelectedIndexChanged);
      cmbMetadataStandard.DrawItem += new DrawItemEventHandler(cmbMetadataStandard_DrawItem);
      cmbMetadataStandard.DropDownClosed += new EventHandler(cmbMetadataStandard_DropDownClosed);
      grpMetadataStandard.Controls.Add(cmbMetadataStandard);

      // These assignments raise the radio CheckedChanged handlers, which do nothing yet because
      // both resource controls are still null.
      radWorkspace.Checked = true;
      radFolder.Checked = false;
      chkValidateMetadataContent.Enabled = false;
      chkValidateMetadataStandard.Enabled = false;
      btnConfigure.Enabled = false;
      m_xpathExpressions = null;
      m_dicCachedSchemas = new Dictionary<string, string>();
      m_schemaPaths = new List<SchemaPath>();

      // Used in Initialize and GetSchemaInfo to resolve production directory paths.
      m_ipPLTSUtils = new PLTSUtilsClass() as IPLTSUtils;

      // ShowAlways lets the tooltip appear even when the form is not the active window.
      m_cmbMetadataStandardToolTip = new ToolTip();
      m_cmbMetadataStandardToolTip.AutoPopDelay = 0;
      m_cmbMetadataStandardToolTip.InitialDelay = 0;
      m_cmbMetadataStandardToolTip.ReshowDelay = 0;
      m_cmbMetadataStandardToolTip.UseFading = true;
      m_cmbMetadataStandardToolTip.UseAnimation = true;
      m_cmbMetadataStandardToolTip.ShowAlways = true;
    }

    /// <summary>
    /// Hides the item tooltip once the list closes, so it does not linger over the form.
    /// </summary>
    private void cmbMetadataStandard_DropDownClosed(object sender, EventArgs e)
    {
      m_cmbMetadataStandardToolTip.Hide(this.cmbMetadataStandard);
    }

    private void cmbMetadataStandard_DrawItem(object sender, DrawItemEventArgs e)
    {
      // Index -1 arrives when there is no item to paint, and Items[-1] would throw.
      if (e.Index == -1)
      {
        return;
      }

      Point position;
      Point p0 = this.cmbMetadataStandard.Location;
      // Estimates the highlighted row's position in form coordinates by counting each row as one
      // combo height and skipping two heights. Example: combo Y 20, height 21, group Top 200,
      // index 1 gives 20 + 21*3 + 200 = 283.
      position = new Point(p0.X, this.cmbMetadataStandard.Location.Y + (this.cmbMetadataStandard.Height * (e.Index + 2)) + this.grpMetadataStandard.Top);

      if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
      {
        // Only the highlighted row shows the tooltip, which carries the item's full ToString text.
        m_cmbMetadataStandardToolTip.Show(cmbMetadataStandard.Items[e.Index].ToString(), this, position);
      }

      e.DrawBackground();
      // The text is drawn in black at the row's top-left corner whatever the selection state.
      e.Graphics.DrawString(cmbMetadataStandard.Items[e.Index].ToString(), e.Font, Brushes.Black, new Point(e.Bounds.X, e.Bounds.Y));
    }

    ~RevMetadataCheckForm()
    {
      // The finalizer calls Dispose(false), so Dispose must cope with disposing being false. It
      // leaves m_validateForm alone in that case, as a managed form is not disposed from the finalizer.
      Dispose(false);
      m_ipPLTSUtils = null;
    }

    public override void Initialize(Object ipUnknown)
    {
      base.Initialize(ipUnknown);

      // The dialog is created here rather than in the constructor, and Dispose disposes it.
      m_validateForm = new RevMetadataContentValidationDialog();
      m_ipSourcesTree = new RevMetadataSourcesTree();
      m_ipSourcesTree.Parent = pnlSourceTreeContainer;
      m_ipSourcesTree.Top = 0;
      m_ipSourcesTree.Left = 0;
      // The tree fills the panel it is parented to.
      m_ipSourcesTree.Width = this.pnlSourceTreeContainer.Width;
      m_ipSourcesTree.Height = this.pnlSourceTreeContainer.Height;
      
      // Finds the workspace and folder controls; the TextChanged hooks below then rebuild the tree
      // when the user edits either resource.
      GetResourceControlReferences();
      try
      {
        if (m_ipWorkspaceControl != null)
        {
          (m_ipWorkspaceControl as RevWorkspaceControl).RevWorkspaceControl_TextChanged += new EventHandler(RevWorkspaceControl_TextChanged);
        }
        if (m_ipFolderControl != null)
        {
          (m_ipFolderControl as RevFolderResourceControl).RevFolderResourceControl_TextChanged += new EventHandler(RevFolderControl_TextChanged);
        }
      }
      catch (Exception ex)
      {
        // A failed hook-up is only logged, so the form carries on without live tree updates.
        if (PLTSLogger.CanWrite)
        {
          PLTSLogger.Log("Metadata check form", ex.Message);
        }
      }

      // The layout stacks from top to bottom with m_c_iPadding between items: data location group,
      // workspace control, folder control, sources, standard, options. Example: basePanel.Top 10
      // puts the location group at Top 78.
      grpBoxDataLocation.Top = basePanel.Top + m_c_iTopOffset;
      grpBoxDataLocation.Left = this.iLeftPos;

      // The stacked layout runs only when both resource controls were found; otherwise the groups
      // keep their designer positions.
      if (m_ipFolderControl != null && m_ipWorkspaceControl != null)
      {
        Control controlWorkspace, controlFolder;
        controlWorkspace = m_ipWorkspaceControl as Control;
        controlFolder = m_ipFolderControl as Control;

        controlWorkspace.Top = grpBoxDataLocation.Top + grpBoxDataLocation.Height + m_c_iPadding;  //padding out of previous group box
        controlFolder.Top = controlWorkspace.Top + controlWorkspace.Height + m_c_iPadding;

        grpMetadataSource.Top = controlFolder.Top + controlFolder.Height + m_c_iPadding;
        grpMetadataStandard.Top = grpMetadataSource.Top + grpMetadataSource.Height + m_c_iPadding;
        grpCheckOptions.Top = grpMetadataStandard.Top + grpMetadataStandard.Height + m_c_iPadding;

        grpMetadataSource.Left = grpBoxDataLocation.Left;
        grpMetadataStandard.Left = grpBoxDataLocation.Left;
        // Aligns the combo with radFolder, the first control added to the data location group.
        cmbMetadataStandard.Left = this.grpBoxDataLocation.Controls[0].Left;
        grpCheckOptions.Left = grpBoxDataLocation.Left;

        // Workspace mode is the starting state, matching the radio checked in the constructor.
        controlWorkspace.Enabled = true;
        controlFolder.Enabled = false;
      }

      // Stores the position and height of the last stacked group in the base-class layout fields.
      this.iLeftPos = grpCheckOptions.Left;
      this.iTopPos = grpCheckOptions.Top;
      this.iHeight = grpCheckOptions.Height;

      UpdateControls();

      // Both directories must be set before CreateSchemaComboBoxItems, which builds item paths
      // from them.
      m_sCfgPath = this.m_ipPLTSUtils.GetDirectoryPath(productionDirectoryPath.productionDirectoryConfig) + String.Format(m_c_sCfgDirectory, Path.DirectorySeparatorChar);
      m_sPreLoadedSchemaPath = m_ipPLTSUtils.GetDirectoryPath(productionDirectoryPath.productionDirectory) + String.Format(m_c_sPreloadedSchemaDirectory, Path.DirectorySeparatorChar);
      // Dictionary.Add throws on a key that is already present, so this setup runs once per form
      // instance.
      m_dicCachedSchemas.Add(m_c_sURLISOPath.ToUpper(), m_sPreLoadedSchemaPath + String.Format(m_c_sLocalISOPath, Path.DirectorySeparatorChar));
      m_dicCachedSchemas.Add(m_c_sURLFGDCPath.ToUpper(), m_sPreLoadedSchemaPath + String.Format(m_c_sFGDCSchemaFile, Path.DirectorySeparatorChar));

      // Order matters: the items are built and copied into the combo, and only then does
      // UpdateState select the saved schema among them.
      CreateSchemaComboBoxItems();
      PopulateSchemaComboBox();
      UpdateState();
    }

    public override IRevCheckConfig GetRevCheckConfig()
    {
      IRevCheckConfig ipConfig = null;
      ICheckConfigHelper ipHelper = null;
      Boolean bExportMetadata = false;
      Boolean bUseDTD = false;

      // Without a selected standard the check cannot be built, so the user is told and null is
      // returned.
      if (cmbMetadataStandard.SelectedItem == null)
      {
        MessageBox.Show(ReviewerDesktopDotNet.MetadataMissingStandardMessage, ReviewerDesktopDotNet.MetadataMissingStandardTitle);
        return null;
      }

      // The ESRI standard is validated by DTD and is never exported. Other standards export
      // metadata only in workspace mode, and the shapefile test below can still turn that off.
      if (((SchemaPath)cmbMetadataStandard.SelectedItem).Name == m_c_sESRISchemaName)
      {
        bUseDTD = true;
      }
      else if (radWorkspace.Checked)
      {
        bExportMetadata = true;
      }
      
      // The tree's ticked sources replace any sources loaded from a saved config.
      m_metadataSources = m_ipSourcesTree.CheckedSources;
      // Content validation needs XPath rules, either from the configure dialog or from a loaded
      // config.
      if (m_bValidateContent && m_xpathExpressions == null)
      {
        MessageBox.Show(ReviewerDesktopDotNet.MetadataMissingXPathMessage, ReviewerDesktopDotNet.MetadataMissingXPathTitle);
        return null;
      }

      try
      {
        ipHelper = new CheckConfigHelperClass();

        // Starts from the base class's config, or a new one if the base returns null, then adds
        // this check's parameters.
        ipConfig = base.GetRevCheckConfig();
        if (ipConfig == null)
        {
          ipConfig = new RevCheckConfigClass() as IRevCheckConfig;
        }

        // The resource comes from whichever control the checked radio enables.
        if (radWorkspace.Checked)
        {
          ipConfig.ResourceCollection.ResourceToValidate = m_ipWorkspaceControl.GetResource();
        }
        else
        {
          ipConfig.ResourceCollection.ResourceToValidate = m_ipFolderControl.GetResource();
        }

        // Export is switched off if any ticked source already has a .shp.xml file beside it.
        // Example: a source whose full path is data\roads makes the code look for
        // data\roads.shp.xml.
        if (m_metadataSources != null && radWorkspace.Checked)
        {
          for (int ii = 0; ii < m_metadataSources.Size; ii++)
          {
            RevMetadataSource source = m_metadataSources.GetRevMetadataSource(ii);
            String sLocationWithoutExtension = source.FullLocationPath(ipConfig.ResourceCollection.ResourceToValidate);

            if (File.Exists(sLocationWithoutExtension + m_c_sShapeFileXMLExtension))
            {
              bExportMetadata = false;
            }
          }
        }

        ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sMetadataResourceTypeKey, ipConfig, m_eResourceType);
        ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sMetadataSourceKey, ipConfig, m_metadataSources);
        // XPath rules are stored only when content validation is on.
        if (m_bValidateContent)
        {
          ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sXPathExpressionKey, ipConfig, m_xpathExpressions);
        }
        ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sXPathSchemaKey, ipConfig, m_sSchemaPath);
        ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sXPathSchemaNameKey, ipConfig, m_sSchemaName);
        ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sValidateMetadataContentKey, ipConfig, m_bValidateContent);
        ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sValidateMetadataStandardKey, ipConfig, m_bValidateSchema);
        ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sValidateUsingDTDKey, ipConfig, bUseDTD);
        ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sExportMetadataKey, ipConfig, bExportMetadata);
        ipHelper.AddParameterToCheckConfig(String.Empty, m_c_sExportTranslaterKey, ipConfig, m_sTranslatorPath);
      }
      catch (Exception ex)
      {
        // Any failure while building discards the partial config, so the caller gets null, as with
        // the validation failures above.
        ipConfig = null;
        PLTSLogger.LogException("Metadata check config", ex);
      }

      return ipConfig;
    }

    public override void ParseRevCheckConfig(IRevCheckConfig ipRevCheckConfig)
    {
      try
      {
        ICheckConfigHelper ipHelper = new CheckConfigHelperClass();

        // A null config leaves every field unchanged.
        if (ipRevCheckConfig != null)
        {
          base.ParseRevCheckConfig(ipRevCheckConfig);
          Object oValue;

          // Each parameter overwrites its field only when it is present and not DBNull, so missing
          // keys keep the current values. The DTD, export and translator parameters are not read
          // back; they are derived again from the selection when the config is rebuilt.
          oValue = ipHelper.GetParameterFromCheckConfig(String.Empty, m_c_sMetadataSourceKey, ipRevCheckConfig);
          if (oValue != null && oValue != DBNull.Value)
          {
            m_metadataSources = (RevMetadataSourceCollection)oValue;
          }

          oValue = ipHelper.GetParameterFromCheckConfig(String.Empty, m_c_sXPathSchemaKey, ipRevCheckConfig);
          if (oValue != null && oValue != DBNull.Value)
          {
            m_sSchemaPath = (string)oValue;
          }

          oValue = ipHelper.GetParameterFromCheckConfig(String.Empty, m_c_sXPathSchemaNameKey, ipRevCheckConfig);
          if (oValue != null && oValue != DBNull.Value)
          {
            m_sSchemaName = (string)oValue;
          }

          oValue = ipHelper.GetParameterFromCheckConfig(String.Empty, m_c_sXPathExpressionKey, ipRevCheckConfig);
          if (oValue != null && oValue != DBNull.Value)
          {
            m_xpathExpressions = (RevXPathExpressionCollection)oValue;
          }

          oValue = ipHelper.GetParameterFromCheckConfig(String.Empty, m_c_sValidateMetadataContentKey, ipRevCheckConfig);
          if (oValue != null && oValue != DBNull.Value)
          {
            m_bValidateContent = (bool)oValue;
          }

          oValue = ipHelper.GetParameterFromCheckConfig(String.Empty, m_c_sValidateMetadataStandardKey, ipRevCheckConfig);
          if (oValue != null && oValue != DBNull.Value)
          {
            m_bValidateSchema = (bool)oValue;
          }

          oValue = ipHelper.GetParameterFromCheckConfig(String.Empty, m_c_sMetadataResourceTypeKey, ipRevCheckConfig);
          if (oValue != null && oValue != DBNull.Value)
          {
            m_eResourceType = (reviewerResourceType)oValue;
          }
        }
      }
      catch (Exception ex)
      {
        PLTSLogger.Log(ReviewerDesktopDotNet.ParseConfigFailure, ex.Message);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
      // m_validateForm is created in Initialize, so it is disposed only when it exists and only
      // when disposing is true.
      if (disposing && m_validateForm != null)
      {
        m_validateForm.Dispose();
      }
      // Stops the finalizer from running once Dispose has completed.
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Returns the check's ID and Name, in that order, from a new RevMetadataCheck, or null if
    /// creating it fails.
    /// </summary>
    protected override IList<string> GetRevCheckDetails()
    {
      IList<string> ipDetails = null;
      try
      {
        ipDetails = new List<string>(2);
        IRevCheck ipMetadataCheck = new RevMetadataCheck();
        ipDetails.Add(ipMetadataCheck.ID);
        ipDetails.Add(ipMetadataCheck.Name);
      }
      catch (Exception)
      {
        ipDetails = null;
      }

      return ipDetails;
    }

    /// <summary>
    /// Gives each of the first two resource types from the base enumerator its own
    /// AllTrueResourceControlFilter, keyed by type name. A null type is skipped, and any error
    /// returns null.
    /// </summary>
    protected override IDictionary<string, IResourceControlFilter> GetResourceFilters()
    {
      IDictionary<string, IResourceControlFilter> ipFilters = new Dictionary<string, IResourceControlFilter>();
      // Reset rewinds the shared enumerator, which GetResourceControlReferences also walks.
      this.m_ipResourceTypeEnum.Reset();
      String sType = null;
      try
      {
        IResourceControlFilter ipFilter = new AllTrueResourceControlFilter();
        this.m_ipResourceTypeEnum.Next(out sType);
        if (sType != null)
        {
          ipFilters.Add(sType, ipFilter);
        }
        ipFilter = new AllTrueResourceControlFilter();
        this.m_ipResourceTypeEnum.Next(out sType);
        if (sType != null)
        {
          ipFilters.Add(sType, ipFilter);
        }
      }
      catch (Exception ex)
      {
        PLTSLogger.LogException("Metadata check form", ex);
        ipFilters = null;
      }

      return ipFilters;
    }

    /// <summary>
    /// Sets IsSecondary on every item to the folder flag, then asks the combo to refresh its items
    /// so they show the current mode.
    /// </summary>
    private void UpdateSchemaComboBox(Boolean bFolderResource)
    {
      foreach (var item in cmbMetadataStandard.Items)
      {
        ((SchemaPath)item).IsSecondary = bFolderResource;
      }
      ((RefreshingComboBox)cmbMetadataStandard).RefreshItems();
    }

    private void radWorkspace_CheckedChanged(object sender, EventArgs e)
    {
      // The handler runs on both check and uncheck, but does its work only for the radio that
      // became checked and only when both controls exist.
      if (radWorkspace.Checked && m_ipWorkspaceControl != null && m_ipFolderControl != null)
      {
        (m_ipFolderControl as Control).Enabled = false;
        (m_ipWorkspaceControl as Control).Enabled = true;

        IRevResource ipResource = m_ipWorkspaceControl.GetResource();
        m_eResourceType = reviewerResourceType.reviewerResourceTypeSDEWorkspace;
        // Rebuilds the tree from the workspace resource with the saved sources, or empties it if
        // the control has no resource yet.
        if (ipResource != null)
        {
          m_ipSourcesTree.Initialize(ipResource, m_metadataSources);
        }
        else
        {
          m_ipSourcesTree.Nodes.Clear();
        }
        UpdateSchemaComboBox(false);
      }
    }

    private void radFolder_CheckedChanged(object sender, EventArgs e)
    {
      if (radFolder.Checked && m_ipWorkspaceControl != null && m_ipFolderControl != null)
      {
        (m_ipFolderControl as Control).Enabled = true;
        (m_ipWorkspaceControl as Control).Enabled = false;

        IRevResource ipResource = m_ipFolderControl.GetResource();
        m_eResourceType = reviewerResourceType.reviewerResourceTypeFolder;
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

    /// <summary>
    /// Ticks every source and expands the tree so all the ticks are visible.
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

    private void btnConfigure_Click(object sender, EventArgs e)
    {
      try
      {
        // The dialog gets the current rules, the compiled schema set and the standard's display
        // text. The rules are replaced only on OK, so a cancel keeps the old ones, and errors are
        // logged, not shown.
        m_validateForm.Initialize(m_xpathExpressions, m_xmlSchemas, cmbMetadataStandard.Text, m_bUsePrefix, m_bCustomSchema);
        DialogResult result = m_validateForm.ShowDialog(this);

        if (result == DialogResult.OK)
        {
          m_xpathExpressions = m_validateForm.GetConfiguredExpressions();
        }
      }
      catch (Exception ex)
      {
        if (PLTSLogger.CanWrite)
        {
          PLTSLogger.Log("Metadata check form", ex.Message);
        }
      }
    }

    private void cmbMetadataStandard_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Each selection starts with the custom option off; it is turned back on below only for
      // folder-mode items that have a secondary schema.
      m_bCustomSchema = false;
      btnSelectCustom.Enabled = false;
      // Index -1 comes from a cleared selection, including the reset after a failed load below, so
      // everything that depends on a schema is disabled.
      if (cmbMetadataStandard.SelectedIndex < 0)
      {
        btnSelectCustom.Enabled = false;
        chkValidateMetadataContent.Enabled = false;
        chkValidateMetadataStandard.Enabled = false;
        btnConfigure.Enabled = false;
        m_sTranslatorPath = "";
        m_bUsePrefix = false;
        return;
      }

      // Items are SchemaPath objects; anything else is ignored.
      SchemaPath si = cmbMetadataStandard.Items[cmbMetadataStandard.SelectedIndex] as SchemaPath;
      if (si == null)
      {
        return;
      }

      // Set associated translator
      m_sSchemaName = si.Name;
      m_sSchemaPath = si.Path;
      m_sTranslatorPath = si.Translator;

      // A path equal to a cache key is replaced by its local file.
      if (m_dicCachedSchemas.Keys.Contains(m_sSchemaPath))
      {
        m_sSchemaPath = m_dicCachedSchemas[m_sSchemaPath];
      }

      // Code to handle secondary schemas start here

      if (si.SchemasDiffer && radFolder.Checked)
      {
        m_bCustomSchema = true;
        btnSelectCustom.Enabled = true;
        if (si.Name == ReviewerDesktopDotNet.MetadataCustomSchemaComboItem)
        {
          SelectCustomSchema();
        }
      }

      // The schema at m_sSchemaPath must read without validation errors and compile before any
      // option can be enabled.
      Boolean bLoaded = LoadSchema();
      if (bLoaded)
      {
        chkValidateMetadataContent.Enabled = true;
        // Invalid XSD in CFG file for shape files
        if (si.SchemasDiffer && radWorkspace.Checked)
        {
          chkValidateMetadataStandard.Enabled = false;
        }
        else
        {
          chkValidateMetadataStandard.Enabled = true;
        }
        // The configure button follows the content check box, as its CheckedChanged handler does.
        btnConfigure.Enabled = chkValidateMetadataContent.Checked;
        m_sSchemaName = si.Name;
        m_bUsePrefix = si.UseNamespacePrefix;
      }
      else
      {
        m_bCustomSchema = false;
        btnSelectCustom.Enabled = false;
        // On failure in folder mode, the item's secondary entry goes back to the custom
        // placeholder with an empty path.
        if (si.SchemasDiffer && radFolder.Checked)
        {
          si.SetSecondary(ReviewerDesktopDotNet.MetadataCustomSchemaComboItem, "", "", true);
        }
        // Clearing the selection re-enters this handler through the index -1 branch, which
        // disables the options. The error box then shows LoadSchema's failure message.
        cmbMetadataStandard.SelectedIndex = -1;
        MessageBox.Show(ReviewerDesktopDotNet.MetadataInvalidSchema + m_sValidationFailureString, ReviewerDesktopDotNet.MetadataInvalidSchemaTitle);
      }
    }

    /// <summary>
    /// Asks for a single existing .xsd file and returns its path. A cancelled dialog leaves
    /// FileName empty, and an exception goes to ExceptionHandler and returns an empty string.
    /// </summary>
    private string CustomSchemaPrompt()
    {
      string sSchemaPath = "";
      try
      {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.Multiselect = false;
        dialog.AutoUpgradeEnabled = true;
        dialog.CheckFileExists = true;
        dialog.CheckPathExists = true;
        dialog.Title = ReviewerDesktopDotNet.MetadataBrowseToSchema;
        dialog.Filter = ReviewerDesktopDotNet.MetadataXSDFolderFilter + "|*.xsd";
        dialog.ShowDialog();
        return dialog.FileName;
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException("PLTS Reviewer", ex);
      }
      return sSchemaPath;
    }

    void RevWorkspaceControl_TextChanged(object sender, EventArgs e)
    {
      // Rebuilds the sources tree when the workspace text gives a resource; unlike the radio
      // handler, a null resource leaves the tree as it is.
      IRevResource ipResource = m_ipWorkspaceControl.GetResource();
      if (ipResource != null)
      {
        m_ipSourcesTree.Initialize(ipResource, m_metadataSources);
      }
    }

    void RevFolderControl_TextChanged(object sender, EventArgs e)
    {
      // Does the same for the folder control: the tree is rebuilt only when the folder text gives
      // a resource.
      IRevResource ipResource = m_ipFolderControl.GetResource();
      if (ipResource != null)
      {
        m_ipSourcesTree.Initialize(ipResource, m_metadataSources);
      }
    }

    private void chkValidateMetadataContent_CheckedChanged(object sender, EventArgs e)
    {
      // The configure button is available only while content validation is ticked.
      m_bValidateContent = chkValidateMetadataContent.Checked;
      btnConfigure.Enabled = m_bValidateContent;
    }

    private void chkValidateMetadataStandard_CheckedChanged(object sender, EventArgs e)
    {
      m_bValidateSchema = chkValidateMetadataStandard.Checked;
    }

    private void GetResourceControlReferences()
    {
      // Walks the base resource type enumerator until it returns an empty string and takes the
      // control for each type. A control that implements IRevWorkspaceControl becomes the
      // workspace control and any other becomes the folder control; a later one of the same kind
      // replaces an earlier one.
      String sResourceType = null;
      IRevResourceControl ipResourceControl = null;
      // Both references are cleared first, so after an error or with no controls they stay null
      // and Initialize skips the stacked layout.
      m_ipFolderControl = m_ipWorkspaceControl = null;

      try
      {
        if (m_ipResourceControls != null)
        {
          m_ipResourceTypeEnum.Reset();
          m_ipResourceTypeEnum.Next(out sResourceType);
          while (!sResourceType.Equals(""))
          {
            ipResourceControl = m_ipResourceControls[sResourceType];
            if (ipResourceControl != null)
            {
              if (ipResourceControl is IRevWorkspaceControl)
              {
                m_ipWorkspaceControl = ipResourceControl;
              }
              else
              {
                m_ipFolderControl = ipResourceControl;
              }
            }
            m_ipResourceTypeEnum.Next(out sResourceType);
          }
        }
      }
      catch (Exception ex)
      {
        if (PLTSLogger.CanWrite)
        {
          PLTSLogger.Log("Metadata check form", ex.Message);
          ipResourceControl = null;
        }
      }
    }

    private void PopulateSchemaComboBox()
    {
      // Clearing first means a repeated call does not duplicate items.
      cmbMetadataStandard.Items.Clear();
      foreach (var si in m_schemaPaths)
      {
        cmbMetadataStandard.Items.Add(si);
      }
    }

    //Create our ComboBox items and set up the SchemaPath list
    private void CreateSchemaComboBoxItems()
    {
      // The ESRI item is always first, and SelectCurrentSchema relies on this when it reuses item
      // 0 for a saved schema that is not in the list.
      m_schemaPaths.Clear();

      //Add the ESRI + custom schema first
      m_schemaPaths.Add(ESRIAndCustomSchema());

      // GetFiles below throws DirectoryNotFoundException if this directory does not exist.
      var info = new DirectoryInfo(this.m_sCfgPath);

      //Read schemas from config directory
      AddSchemasFromDirectory(info);
    }

    private void SelectCurrentSchema()
    {
      // Nothing is selected unless a schema path is set, for example by ParseRevCheckConfig or a
      // custom choice.
      if (!string.IsNullOrEmpty(m_sSchemaPath))
      {
        foreach (var item in cmbMetadataStandard.Items)
        {
          // Names are matched without regard to case. Setting SelectedItem raises
          // SelectedIndexChanged, which reloads the schema.
          if (((SchemaPath)item).Name.ToUpper() == m_sSchemaName.ToUpper())
          {
            cmbMetadataStandard.SelectedItem = item;
            return;
          }
        }
        // A saved name that is not in the list is treated as a custom schema: in folder mode it
        // becomes item 0's secondary entry, and that item is then selected.
        if (radFolder.Checked && cmbMetadataStandard.Items.Count > 0)
        {
          var si = cmbMetadataStandard.Items[0] as SchemaPath;
          if (si != null)
          {
            si.SetSecondary(m_sSchemaName, m_sSchemaPath, "", true);
            UpdateSchemaComboBox(true);
            cmbMetadataStandard.SelectedItem = si;
          }
        }
      }
    }

    //Create the ESRI schema item with the custom schema as its secondary entry
    private SchemaPath ESRIAndCustomSchema()
    {
      // The ESRI item uses the bundled ESRISchema.xsd with no translator. Its secondary entry is
      // the custom placeholder with an empty path until the user picks a file.
      string path = m_sPreLoadedSchemaPath + string.Format(m_c_sESRISchemaFile, Path.DirectorySeparatorChar);
      var si = new SchemaPath(m_c_sESRISchemaName, path, "", false);
      si.SetSecondary(ReviewerDesktopDotNet.MetadataCustomSchemaComboItem, "", "", true);
      return si;
    }

    private SchemaPath FGDCSchema()
    {
      // Builds an item for the bundled FGDC schema, with "fgdc" in the translator slot.
      string path = m_sPreLoadedSchemaPath + string.Format(m_c_sFGDCSchemaFile, Path.DirectorySeparatorChar);
      return new SchemaPath(m_c_sFGDCSchemaName, path, "fgdc", false);
    }

    private void AddSchemasFromDirectory(DirectoryInfo directoryInfo)
    {
      // Each *.cfg file that yields an item is added after the ESRI item, in the order GetFiles
      // returns the files.
      FileInfo[] files = directoryInfo.GetFiles(m_c_sCfgFilenameExtension);
      foreach (FileInfo file in files)
      {
        var schema = GetSchemaInfo(file);
				if(schema!=null)
					m_schemaPaths.Add(schema);
      }
    }

    private SchemaPath GetSchemaInfo(FileInfo fi)
    {
      // Reads the root's validationSchemaURL and translator elements, and a file whose schema URL
      // is empty gives null. The item is named after the file, so iso.cfg gives iso, and its
      // translator path is the config directory followed by the element text.
      var doc = XElement.Load(fi.FullName);
      var schemaURL = doc.Element(m_c_sCfgFileSchemaURLElement);
      var translator = doc.Element(m_c_sCfgTranslatorElement);
      string sTranslatorPath = this.m_ipPLTSUtils.GetDirectoryPath(productionDirectoryPath.productionDirectoryConfig) + translator.Value;
      SchemaPath result = null;

      if (!string.IsNullOrEmpty(schemaURL.Value))
      {
        var sPath = schemaURL.Value;

        // A URL that matches a cache key when upper-cased is swapped for the local copy.
        if (m_dicCachedSchemas.Keys.Contains(sPath.ToUpper()))
        {
          sPath = m_dicCachedSchemas[sPath.ToUpper()];
        }
        result = new SchemaPath(Path.GetFileNameWithoutExtension(fi.FullName), sPath, sTranslatorPath, true);
      }
      return result;
    }

    private Boolean LoadSchema()
    {
      try
      {
        // The reader has no XmlResolver, so it fetches no external resources while reading.
        XmlTextReader reader = new XmlTextReader(m_sSchemaPath, new NameTable());
        reader.XmlResolver = null;
        // The flag is cleared before the read, so only errors from this read count.
        m_bSchemaValidationFailed = false;
        XmlSchema xmSchema = XmlSchema.Read(reader, new ValidationEventHandler(ValidationCallback));
        reader.Close();

        if (m_bSchemaValidationFailed)
        {
          return false;
        }

        // A new set replaces the old one only after a clean read. With no ValidationEventHandler
        // on the set, Compile reports further errors as exceptions, which are caught below.
        m_xmlSchemas = new XmlSchemaSet();
        m_xmlSchemas.Add(xmSchema);
        m_xmlSchemas.Compile();
      }
      catch (Exception ex)
      {
        // Keeps the exception message for the error box that the combo handler shows.
        m_sValidationFailureString = ex.Message;
        return false;
      }
      return true;
    }

    private void ValidationCallback(object sender, ValidationEventArgs args)
    {
      // Every message reported while reading, warning or error, marks the load as failed; the last
      // message is kept.
      m_bSchemaValidationFailed = true;
      m_sValidationFailureString = args.Message;

    }

    private void UpdateState()
    {
      // Setting the radios raises their handlers, which set m_eResourceType and rebuild the tree;
      // the tree is then initialized again directly from the chosen control.
      if (m_eResourceType == reviewerResourceType.reviewerResourceTypeFolder)
      {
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

      // Marks each saved source in the freshly built tree.
      if (m_metadataSources != null)
      {
        for (int ii = 0; ii < m_metadataSources.Size; ii++)
        {
          RevMetadataSource source = m_metadataSources.GetRevMetadataSource(ii);
          m_ipSourcesTree.SetSelectedInTree(source);
        }
      }
      // The mode is set before the schema is selected because, in folder mode, an unknown saved
      // schema becomes a custom entry.
      SelectCurrentSchema();

      // Setting the check boxes raises their handlers, which keep the fields and the configure
      // button in step.
      chkValidateMetadataContent.Checked = m_bValidateContent;
      chkValidateMetadataStandard.Checked = m_bValidateSchema;
    }

    private void SelectCustomSchema()
    {
      m_sSchemaPath = CustomSchemaPrompt();
      // An empty path, as a cancelled prompt gives, clears the selection and the custom state.
      if (string.IsNullOrEmpty(m_sSchemaPath))
      {
        cmbMetadataStandard.SelectedIndex = -1;
        m_bCustomSchema = false;
        btnSelectCustom.Enabled = false;
      }
      else
      {
        // replace the first position schema name with the name of the selected file for ESRI/custom schemas
        var name = Path.GetFileName(m_sSchemaPath);
        // The file name with its extension, such as roads.xsd, becomes the schema name and the
        // selected item's secondary entry.
        m_sSchemaName = name;
        var schemaPath = cmbMetadataStandard.SelectedItem as SchemaPath;
        if (schemaPath != null)
        {
          schemaPath.SetSecondary(name, m_sSchemaPath, "", true);
        }
        // refresh the data
        UpdateSchemaComboBox(radFolder.Checked);
        // After the refresh, SelectCurrentSchema looks up the item again by this name.
        SelectCurrentSchema();
      }
    }

    private void btnSelectCustom_Click(object sender, EventArgs e)
    {
      SelectCustomSchema();
    }
  }
}
