/*
 * Lists the data sources reported by a set of locators, marks each row valid or broken, and lets
 * the user repoint sources to another dataset, workspace or version. The constructors gather the
 * locators, either from a registered component category or from a supplied list. Initialize must
 * run before the dialog is shown, because it alone fills the list and the locator combo. It does
 * this through AddInfoFromLocator, AddInfo and UpdateDictionaries, which also record broken
 * workspaces and datasets so repeated entries are not reopened. Repairs change the row's info
 * object and refresh the row with UpdateItem. Rows hidden by the locator filter or the broken-only
 * option are kept in two lists, and OK calls Update on those too.
 */
namespace ESRI.Reviewer.Desktop.Dialogs
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using ESRI.Reviewer.Engine;
  using ESRI.Reviewer.Utils;
  using ESRI.ArcGIS.Framework;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.Catalog;
  using ESRI.ArcGIS.CatalogUI;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.ArcMapUI;
  using ESRI.ArcGIS.Geometry;
  using RevComponentCategoryEnumeratorClass = Public.Engine.RevComponentCategoryEnumeratorClass;
  using IRevComponentCategoryEnum = Public.Engine.IRevComponentCategoryEnum;
  using IRevGenericLocator = Public.Desktop.IRevGenericLocator;
  using IRevGenericInfo = Public.Desktop.IRevGenericInfo;
  using enumRevDataSourceType = Public.Desktop.enumRevDataSourceType;

  /// <summary>
  /// Exposed to COM with a fixed class GUID and no generated class interface, so COM callers reach
  /// it only through the dialog interface it implements.
  /// </summary>
  [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("7FE6F6D5-3B42-4F82-83A6-0EB50136F10F")]
  public class RevSetDataSourceDialog : BaseDialog, Public.Desktop.IRevSetDataSourceDlg
  {
    #region Private variables
    /// <summary>
    /// The numeric values matter: an option is cast by its integer value to the warning form's
    /// repair option and back from the form's user option, so renumbering or reordering them
    /// changes which repair a user's choice triggers.
    /// </summary>
    public enum sdsRepairOption
    {
      ChangeOnlySelectedItem = 0,
      ChangeAllMatchingTypes = 1,
      ChangeAllMatchingWorkspaces = 2,
    }
    /// <summary>
    /// Remembered across Change Data Source clicks. It is passed to the warning form as its
    /// starting choice and is reused without asking once that warning is switched off.
    /// </summary>
    private sdsRepairOption m_RepairOption = sdsRepairOption.ChangeAllMatchingWorkspaces;
    /// <summary>
    /// These three flags mirror the three checkboxes. The checkbox handlers and Initialize keep
    /// each flag equal to its box, and most of the class reads the flags rather than the controls.
    /// </summary>
    private bool m_blnShowChangeVersionWarning;
    private bool m_blnShowChangeDataSourceWarning;
    private bool m_blnShowBrokenDataSourcesOnly;
    private System.Resources.ResourceManager m_oResourceManager = new System.Resources.ResourceManager("ESRI.Production.Desktop.FrameworkDesktop", System.Reflection.Assembly.GetAssembly(typeof(RevSetDataSourceDialog)));
    /// <summary>
    /// Valid rows taken out of the view while the broken-only option is on. They are kept, not
    /// disposed, so they can be shown again and still get Update when OK is pressed.
    /// </summary>
    private List<ListViewItem> m_HiddenFixedItems = new List<ListViewItem>();
    /// <summary>
    /// Rows taken out of the view because their Source column does not match the chosen locator. OK
    /// commits these as well.
    /// </summary>
    private List<ListViewItem> m_UnselectedLocatorItems = new List<ListViewItem>();
    /// <summary>
    /// Null means the combo is on the all-sources entry. Otherwise it holds the locator name that
    /// is compared with each row's Source column text.
    /// </summary>
    private string m_SelectedLocatorName;

    /// <summary>
    /// Locators whose infos fill the list. Either constructor sets it, and Initialize initializes
    /// each locator before reading it.
    /// </summary>
    private List<IRevGenericLocator> m_vecSourceLocators = null;

    /// <summary>
    /// Keys are the workspace connection strings (or paths) of workspaces found broken. Only the
    /// keys are consulted, so a hit marks later rows on the same workspace broken without reopening
    /// the workspace.
    /// </summary>
    private Dictionary<string, bool> m_DictWorkspaceConnStrings = new Dictionary<string,bool>();
    /// <summary>
    /// Keys are the qualified name, then "||", then the workspace key, e.g. "Roads||W" for dataset
    /// Roads in workspace W. A hit marks the row broken without any open attempt.
    /// </summary>
    private Dictionary<string, bool> m_DictDatasetConnStrings = new Dictionary<string,bool>();
    /// <summary>
    /// Assigned as the list view's item sorter in both constructors; the ColumnClick handler sets
    /// its column and order before sorting.
    /// </summary>
    private RevListViewColumnSorter m_RevListViewColumnSorter = null;
    private char[] MyCharArray = {'\\'};
    #endregion

    #region Windows Form Designer generated code
    private System.Windows.Forms.Button OnCancel;
    private System.Windows.Forms.Button OnOK;
    private System.Windows.Forms.ImageList m_lstImages;
    private System.Windows.Forms.ListView m_lstPaths;
    private System.Windows.Forms.ColumnHeader m_colNames;
    private System.Windows.Forms.ColumnHeader m_colWorkspacePaths;
    private System.Windows.Forms.ColumnHeader m_colTypes;
    private System.Windows.Forms.Button OnChangeDataSource;
    private System.Windows.Forms.GroupBox m_grpPaths;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ColumnHeader m_colUnqualifiedNames;
    private System.Windows.Forms.ColumnHeader m_colVersionNames;
    private System.Windows.Forms.Button OnChangeVersion;
    private System.Windows.Forms.ColumnHeader m_colDisplayNames;
    private System.Windows.Forms.ColumnHeader m_colSource;
    private System.Windows.Forms.CheckBox ShowChangeDataSourceWarningCheckBox;
    private System.Windows.Forms.CheckBox ShowChangeVersionWarningCheckBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox m_comboBoxLocators;
    private System.Windows.Forms.CheckBox ShowBrokenDataSourcesOnlyCheckBox;

    /// <summary>
    /// The list view's columns are added in the order Source, type, display name, version,
    /// qualified name, unqualified name, workspace path. UpdateDictionaries adds subitems in that
    /// same order, and UpdateItem addresses them by column position, so both depend on this order.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevSetDataSourceDialog));
      this.OnCancel = new System.Windows.Forms.Button();
      this.OnOK = new System.Windows.Forms.Button();
      this.m_lstImages = new System.Windows.Forms.ImageList(this.components);
      this.m_grpPaths = new System.Windows.Forms.GroupBox();
      this.ShowBrokenDataSourcesOnlyCheckBox = new System.Windows.Forms.CheckBox();
      this.m_comboBoxLocators = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.ShowChangeDataSourceWarningCheckBox = new System.Windows.Forms.CheckBox();
      this.ShowChangeVersionWarningCheckBox = new System.Windows.Forms.CheckBox();
      this.OnChangeVersion = new System.Windows.Forms.Button();
      this.OnChangeDataSource = new System.Windows.Forms.Button();
      this.m_lstPaths = new System.Windows.Forms.ListView();
      this.m_colSource = new System.Windows.Forms.ColumnHeader();
      this.m_colTypes = new System.Windows.Forms.ColumnHeader();
      this.m_colDisplayNames = new System.Windows.Forms.ColumnHeader();
      this.m_colVersionNames = new System.Windows.Forms.ColumnHeader();
      this.m_colNames = new System.Windows.Forms.ColumnHeader();
      this.m_colUnqualifiedNames = new System.Windows.Forms.ColumnHeader();
      this.m_colWorkspacePaths = new System.Windows.Forms.ColumnHeader();
      this.m_grpPaths.SuspendLayout();
      this.SuspendLayout();
      // 
      // OnCancel
      // 
      resources.ApplyResources(this.OnCancel, "OnCancel");
      this.OnCancel.Name = "OnCancel";
      this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
      // 
      // OnOK
      // 
      resources.ApplyResources(this.OnOK, "OnOK");
      this.OnOK.Name = "OnOK";
      this.OnOK.Click += new System.EventHandler(this.OnOK_Click);
      // 
      // m_lstImages
      // 
      this.m_lstImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_lstImages.ImageStream")));
      this.m_lstImages.TransparentColor = System.Drawing.Color.Transparent;
      this.m_lstImages.Images.SetKeyName(0, "");
      this.m_lstImages.Images.SetKeyName(1, "");
      // 
      // m_grpPaths
      // 
      resources.ApplyResources(this.m_grpPaths, "m_grpPaths");
      this.m_grpPaths.Controls.Add(this.ShowBrokenDataSourcesOnlyCheckBox);
      this.m_grpPaths.Controls.Add(this.m_comboBoxLocators);
      this.m_grpPaths.Controls.Add(this.label1);
      this.m_grpPaths.Controls.Add(this.ShowChangeDataSourceWarningCheckBox);
      this.m_grpPaths.Controls.Add(this.ShowChangeVersionWarningCheckBox);
      this.m_grpPaths.Controls.Add(this.OnChangeVersion);
      this.m_grpPaths.Controls.Add(this.OnChangeDataSource);
      this.m_grpPaths.Controls.Add(this.m_lstPaths);
      this.m_grpPaths.Name = "m_grpPaths";
      this.m_grpPaths.TabStop = false;
      // 
      // ShowBrokenDataSourcesOnlyCheckBox
      // 
      resources.ApplyResources(this.ShowBrokenDataSourcesOnlyCheckBox, "ShowBrokenDataSourcesOnlyCheckBox");
      this.ShowBrokenDataSourcesOnlyCheckBox.Name = "ShowBrokenDataSourcesOnlyCheckBox";
      this.ShowBrokenDataSourcesOnlyCheckBox.UseVisualStyleBackColor = true;
      this.ShowBrokenDataSourcesOnlyCheckBox.CheckedChanged += new System.EventHandler(this.ShowBrokenDataSourcesOnlyCheckBox_CheckedChanged);
      // 
      // m_comboBoxLocators
      // 
      this.m_comboBoxLocators.FormattingEnabled = true;
      resources.ApplyResources(this.m_comboBoxLocators, "m_comboBoxLocators");
      this.m_comboBoxLocators.Name = "m_comboBoxLocators";
      this.m_comboBoxLocators.SelectedIndexChanged += new System.EventHandler(this.m_comboBoxLocators_SelectedIndexChanged);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // ShowChangeDataSourceWarningCheckBox
      // 
      resources.ApplyResources(this.ShowChangeDataSourceWarningCheckBox, "ShowChangeDataSourceWarningCheckBox");
      this.ShowChangeDataSourceWarningCheckBox.Name = "ShowChangeDataSourceWarningCheckBox";
      this.ShowChangeDataSourceWarningCheckBox.UseVisualStyleBackColor = true;
      this.ShowChangeDataSourceWarningCheckBox.CheckedChanged += new System.EventHandler(this.ShowChangeDataSourceWarningCheckBox_CheckedChanged);
      // 
      // ShowChangeVersionWarningCheckBox
      // 
      resources.ApplyResources(this.ShowChangeVersionWarningCheckBox, "ShowChangeVersionWarningCheckBox");
      this.ShowChangeVersionWarningCheckBox.Name = "ShowChangeVersionWarningCheckBox";
      this.ShowChangeVersionWarningCheckBox.UseVisualStyleBackColor = true;
      this.ShowChangeVersionWarningCheckBox.CheckedChanged += new System.EventHandler(this.ShowChangeVersionWarningCheckBox_CheckedChanged);
      // 
      // OnChangeVersion
      // 
      resources.ApplyResources(this.OnChangeVersion, "OnChangeVersion");
      this.OnChangeVersion.Name = "OnChangeVersion";
      this.OnChangeVersion.UseVisualStyleBackColor = true;
      this.OnChangeVersion.Click += new System.EventHandler(this.OnChangeVersion_Click);
      // 
      // OnChangeDataSource
      // 
      resources.ApplyResources(this.OnChangeDataSource, "OnChangeDataSource");
      this.OnChangeDataSource.Name = "OnChangeDataSource";
      this.OnChangeDataSource.Click += new System.EventHandler(this.OnChangeDataSource_Click);
      // 
      // m_lstPaths
      // 
      resources.ApplyResources(this.m_lstPaths, "m_lstPaths");
      this.m_lstPaths.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.m_colSource,
        this.m_colTypes,
        this.m_colDisplayNames,
        this.m_colVersionNames,
        this.m_colNames,
        this.m_colUnqualifiedNames,
        this.m_colWorkspacePaths});
      this.m_lstPaths.FullRowSelect = true;
      this.m_lstPaths.GridLines = true;
      this.m_lstPaths.HideSelection = false;
      this.m_lstPaths.MultiSelect = false;
      this.m_lstPaths.Name = "m_lstPaths";
      this.m_lstPaths.SmallImageList = this.m_lstImages;
      this.m_lstPaths.UseCompatibleStateImageBehavior = false;
      this.m_lstPaths.View = System.Windows.Forms.View.Details;
      this.m_lstPaths.SelectedIndexChanged += new System.EventHandler(this.m_lstPaths_SelectedIndexChanged);
      this.m_lstPaths.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.m_lstPaths_ColumnClick);
      // 
      // m_colSource
      // 
      resources.ApplyResources(this.m_colSource, "m_colSource");
      // 
      // m_colTypes
      // 
      resources.ApplyResources(this.m_colTypes, "m_colTypes");
      // 
      // m_colDisplayNames
      // 
      resources.ApplyResources(this.m_colDisplayNames, "m_colDisplayNames");
      // 
      // m_colVersionNames
      // 
      resources.ApplyResources(this.m_colVersionNames, "m_colVersionNames");
      // 
      // m_colNames
      // 
      resources.ApplyResources(this.m_colNames, "m_colNames");
      // 
      // m_colUnqualifiedNames
      // 
      resources.ApplyResources(this.m_colUnqualifiedNames, "m_colUnqualifiedNames");
      // 
      // m_colWorkspacePaths
      // 
      resources.ApplyResources(this.m_colWorkspacePaths, "m_colWorkspacePaths");
      // 
      // SetDataSourceDialog
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.m_grpPaths);
      this.Controls.Add(this.OnOK);
      this.Controls.Add(this.OnCancel);
      this.DialogText = this.Text;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SetDataSourceDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.m_grpPaths.ResumeLayout(false);
      this.m_grpPaths.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Discovers locators from the registered category. The repair option is set to match all
    /// workspaces, the same value as the field's initial value.
    /// </summary>
    public RevSetDataSourceDialog()
    {
      this.InitializeComponent();
      m_RevListViewColumnSorter = new RevListViewColumnSorter();
      this.m_lstPaths.ListViewItemSorter = m_RevListViewColumnSorter;
      this.m_vecSourceLocators = new System.Collections.Generic.List<IRevGenericLocator>();
      
      this.InitSourceLocatorCategoryObjects();

      this.m_RepairOption = sdsRepairOption.ChangeAllMatchingWorkspaces;
    }


    /// <summary>
    /// Creates one locator per class ID found in the locator category. If one entry cannot be
    /// created or does not implement the locator interface, it is skipped. If the enumerator itself
    /// fails, the list keeps what was gathered so far, which may be nothing.
    /// </summary>
    private void InitSourceLocatorCategoryObjects() 
    {
      try
      {
        IRevComponentCategoryEnum pEnumerator = new RevComponentCategoryEnumeratorClass();
        pEnumerator.SetCategory(RevWorkspaceLocators.GetCatID());
        pEnumerator.Reset();
        while (pEnumerator.MoveNext())
        {
          try
          {
            IRevGenericLocator pSourceLoc = RegistryHelper.CreateObjectFromCLSID(pEnumerator.Current) as IRevGenericLocator;
            if (pSourceLoc != null)
              this.m_vecSourceLocators.Add(pSourceLoc);
          }
          catch (Exception ex) { }
        }
      }
      catch (Exception ex) { }
    }
    /// <summary>
    /// Uses the caller's list object as is, with no category lookup, so anything the caller adds to
    /// that list later is seen by Initialize.
    /// </summary>
    public RevSetDataSourceDialog(List<IRevGenericLocator> vecSourceLocators)
    {
      this.InitializeComponent();
      m_RevListViewColumnSorter = new RevListViewColumnSorter();
      this.m_lstPaths.ListViewItemSorter = m_RevListViewColumnSorter;
      this.m_vecSourceLocators = vecSourceLocators;
    }
    #endregion

    
    #region public methods
    /// <summary>
    /// Every locator is initialized before any of them is read, because AddInfoFromLocator uses
    /// each locator's Count and infos. If the host document is not a map document, the cast yields
    /// null and the resulting exception is swallowed for each locator, leaving it uninitialized.
    /// </summary>
    public void Initialize(AppRef ipApp)
    {
      foreach (IRevGenericLocator pGenLoc in this.m_vecSourceLocators)
      {
        try
        {
          if (pGenLoc != null)
          {
            ESRI.ArcGIS.Carto.IPageLayout pPageLayout = (ipApp.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument).PageLayout;
            pGenLoc.Initialize(ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager, pPageLayout);
              
          }
        }
        catch (Exception ex)
        {

        }
      }

      // Index 0 is the entry for all sources; the locator names follow it.
      this.m_comboBoxLocators.Items.Add(ReviewerDesktopDotNet.SDSAllSources);

      // Rows are added locator by locator. If a locator throws partway, the rows it already added
      // stay in the list.
      foreach (IRevGenericLocator pGenLoc in this.m_vecSourceLocators)
      {
        try
        {
          if (pGenLoc != null)
            this.AddInfoFromLocator(pGenLoc); //populate listView items
        }
        catch (Exception ex)
        {
        }
      }

      try
      {
        #region "Initialize each option"
        // Both warnings are switched on at every call, whatever the checkboxes held before.
        this.m_blnShowChangeVersionWarning = this.ShowChangeVersionWarningCheckBox.Checked = true;
        this.m_blnShowChangeDataSourceWarning = this.ShowChangeDataSourceWarningCheckBox.Checked = true;
        #endregion
      }
      catch (Exception ex) { }
      // Broken-only starts off, so every row gathered above stays visible.
      this.m_blnShowBrokenDataSourcesOnly = this.ShowBrokenDataSourcesOnlyCheckBox.Checked = false;

      // Selecting index 0 shows every locator's rows. It is set only when the combo holds at least
      // one entry.
      if (this.m_comboBoxLocators.Items.Count > 0)
        this.m_comboBoxLocators.SelectedIndex = 0;
      // Cleared again so the dialog starts with no locator filter even when setting the index
      // raised no change event.
      this.m_SelectedLocatorName = null;
    }

    /// <summary>
    /// Gives the type, qualified name, unqualified name and source columns one seventh each of the
    /// width left after the border. For example, a usable width of 700 gives each of them 100.
    /// Failures are swallowed, and then the base resize is skipped.
    /// </summary>
    protected override void OnResize(EventArgs eArgs)
    {
      try
      {
        if (this.m_lstPaths.Width > 0)
        {
          int width = this.m_lstPaths.Width - RevWindowHelper.GetSystemWindowBorderWidth(); //system border
          this.m_colTypes.Width = width / 7; //(TYPES)
          this.m_colNames.Width = width / 7; //(QUALIFIEDNAME)
          this.m_colUnqualifiedNames.Width = width / 7; //(UNQUALIFIEDNAME)
          this.m_colSource.Width = width / 7; //(SOURCE)
          // A width of -2 makes the workspace path column, the last one, fill the remaining width.
          this.m_colWorkspacePaths.Width = -2;

        }
        base.OnResize(eArgs);
      }
      catch (Exception ex) { }
    }
    #endregion
    
    #region private methods
    /// <summary>
    /// Adds the six subitems after the Source text and returns the row's image index: 1 for valid,
    /// 0 for broken. The two dictionaries let later rows on a known broken workspace or dataset
    /// return 0 at once. Any path that ends without proving validity returns 0.
    /// </summary>
    private int UpdateDictionaries(IRevGenericInfo ipGenericInfo, ObjectListViewItem oItem)
    {
      int iImageIndex=0;
      bool blnRasterWorkspaceExists = false;
      bool blnRasterIsValid = false;
      string strWorkspaceConnectionString="";
      string strDatasetConnectionString="";
      bool blnIsRasterLayer = false;

      oItem.SubItems.Add(ipGenericInfo.DisplayType);
      oItem.SubItems.Add(ipGenericInfo.DisplayName);
      oItem.SubItems.Add(ipGenericInfo.VersionName);
      oItem.SubItems.Add(ipGenericInfo.QualifiedName);
      oItem.SubItems.Add(ipGenericInfo.UnQualifiedName);
      oItem.SubItems.Add(ipGenericInfo.WorkspacePath);
      
      try
      {
        // The key starts as WorkspacePath. When a workspace name is found, the workspace's
        // connection string replaces it. If that lookup throws, the catch below resets the key to
        // the path.
        strWorkspaceConnectionString = ipGenericInfo.WorkspacePath;
        IWorkspaceName pWorkspaceName = null;

        // A file info has no workspace name. A workspace info is its own workspace name. Any other
        // info is treated as a dataset name whose workspace is used; if it is not one, the null
        // cast throws and the catch keeps the path.
        if(ipGenericInfo.Type == enumRevDataSourceType.enumRevFileInfo) //FILE
          pWorkspaceName = null;
        else if(ipGenericInfo.Type == enumRevDataSourceType.enumRevWorkspaceInfo) //WORKSPACE
          pWorkspaceName = ipGenericInfo.DataSourceName as IWorkspaceName;
        else
          pWorkspaceName = ((ipGenericInfo.DataSourceName as IDatasetName).WorkspaceName as IWorkspaceName);

        // Any info with a workspace name is flagged as raster here, not only those whose display
        // type is RasterLayer, so the geodatabase branch below opens its workspace.
        if (ipGenericInfo.DisplayType == "RasterLayer")
          blnIsRasterLayer = true;
        else if (pWorkspaceName != null) //This is a raster dataset?
        {
          blnIsRasterLayer = true;
          strWorkspaceConnectionString = (pWorkspaceName as IWorkspaceName2).ConnectionString;
        }
      }
      catch (Exception ex)
      {
        strWorkspaceConnectionString = ipGenericInfo.WorkspacePath;
      }
      
      // For example, qualified name Roads in workspace key W gives "Roads||W".
      strDatasetConnectionString = ipGenericInfo.QualifiedName+"||" + strWorkspaceConnectionString;

      // The workspace is already known broken, so the row is broken. Its dataset key is recorded
      // so an identical later row stops at the next check.
      if (m_DictWorkspaceConnStrings.ContainsKey(strWorkspaceConnectionString))
      {
        if(!m_DictDatasetConnStrings.ContainsKey(strDatasetConnectionString))
          m_DictDatasetConnStrings.Add(strDatasetConnectionString,blnRasterIsValid);
        
        return iImageIndex;
      }

      if (m_DictDatasetConnStrings.ContainsKey(strDatasetConnectionString))
      {
        return iImageIndex;
      }

      // For files, validity is just IsValid. A broken file records its path as a broken workspace,
      // so later rows under the same path return 0 at the first check.
      if (ipGenericInfo.Type == enumRevDataSourceType.enumRevFileInfo) //FILE
      {
         if (ipGenericInfo.IsValid) //file exists
           return iImageIndex = 1;
         else
         {
           if(!m_DictWorkspaceConnStrings.ContainsKey(strWorkspaceConnectionString))
             m_DictWorkspaceConnStrings.Add(strWorkspaceConnectionString,false);
           return iImageIndex = 0;
         }
      }
      else //if GDB
      {
        // If we cannot find the current workspace registered in the dictionary, try to open the workspace and get the connection string, if this fails -> 
        // the workspace is invalid
        // Set the Image index to 0 -> can be used to highlight broken data sources in the list view.
        try
        {
          // Opening the info's workspace by its full name proves the workspace exists, and success
          // clears any broken record. If the open throws, both keys are recorded as broken and the
          // row gets 0. When the raster flag is false, nothing is opened and the row ends with 0.
          IName workspaceName = (ipGenericInfo.Workspace as IDataset).FullName;
          if (blnIsRasterLayer)
          {
            if (workspaceName.Open() != null)
            {
              blnRasterWorkspaceExists = true;
              if(m_DictWorkspaceConnStrings.ContainsKey(strWorkspaceConnectionString))
                m_DictWorkspaceConnStrings.Remove(strWorkspaceConnectionString);
            }
          }
        }
        catch (Exception ex)
        {
          if(!m_DictWorkspaceConnStrings.ContainsKey(strWorkspaceConnectionString))
            m_DictWorkspaceConnStrings.Add(strWorkspaceConnectionString,blnRasterWorkspaceExists);
          if(!m_DictDatasetConnStrings.ContainsKey(strDatasetConnectionString))
            m_DictDatasetConnStrings.Add(strDatasetConnectionString,blnRasterIsValid);
          return iImageIndex;
        }

        try
        {
          // The row becomes valid only if the workspace opened and IsValid is true; then any stale
          // broken records are removed. If IsValid is false, the row gets 0 and its dataset key is
          // not recorded.
          if (blnIsRasterLayer)
          {
            blnRasterIsValid = ipGenericInfo.IsValid;
            if (blnRasterWorkspaceExists && blnRasterIsValid)
            {
              if (m_DictDatasetConnStrings.ContainsKey(strDatasetConnectionString))
                m_DictDatasetConnStrings.Remove(strDatasetConnectionString);
              if (m_DictWorkspaceConnStrings.ContainsKey(strWorkspaceConnectionString))
                m_DictWorkspaceConnStrings.Remove(strWorkspaceConnectionString);
              iImageIndex = 1;
            }
          }
        }
        catch (Exception ex)
        {
           if(!m_DictDatasetConnStrings.ContainsKey(strDatasetConnectionString))
            m_DictDatasetConnStrings.Add(strDatasetConnectionString,blnRasterIsValid);
           return iImageIndex;
        }
        return iImageIndex;
      }
    }


    /// <summary>
    /// Works like the workspace part of UpdateDictionaries for a single workspace info and returns
    /// 1 only when its data source name opens to a non-null object. A failed open records the key
    /// as broken and returns 0.
    /// </summary>
    private int UpdateDictionaries2(IRevGenericInfo ipWorkspaceInfo)
    {
      int iImageIndex = 0;
      string strWorkspaceConnectionString = "";
      bool blnWorkspaceExists = false;
      bool blnValidWorkspace = false;
      try
      {
        strWorkspaceConnectionString = ipWorkspaceInfo.WorkspacePath;
        // An info whose type is the enum's default value keeps its WorkspacePath as the key.
        // Otherwise, a data source name is needed to read the connection string, and without one
        // nothing is opened and the result is 0.
        if(ipWorkspaceInfo.Type == default(enumRevDataSourceType))
          blnValidWorkspace = true;
        else if(ipWorkspaceInfo.DataSourceName != null)
        {
          strWorkspaceConnectionString = (ipWorkspaceInfo.DataSourceName as IWorkspaceName2).ConnectionString;
          blnValidWorkspace = true;
        }
      }
      catch (Exception ex) { }
     
      // A known broken workspace returns 0 without another open attempt.
      if (m_DictWorkspaceConnStrings.ContainsKey(strWorkspaceConnectionString))
        return iImageIndex;

      try
      {
        if (blnValidWorkspace)
        {
          if (ipWorkspaceInfo.DataSourceName.Open() != null) //This is a valid workspace source
          {
            blnWorkspaceExists = true;
            if (m_DictWorkspaceConnStrings.ContainsKey(strWorkspaceConnectionString))
              m_DictWorkspaceConnStrings.Remove(strWorkspaceConnectionString);
            iImageIndex = 1;
          }
        }
      }
      catch (Exception ex)
      {
        if (!m_DictWorkspaceConnStrings.ContainsKey(strWorkspaceConnectionString))
          m_DictWorkspaceConnStrings.Add(strWorkspaceConnectionString, blnWorkspaceExists);
        return iImageIndex;
      }
      return iImageIndex;
    }

    /// <summary>
    /// A collection is flattened by DecomposeInfoCollection. Any other info becomes one row whose
    /// text is its Source and whose CustomObject is the info, which every later handler reads back.
    /// </summary>
    private void AddInfo(IRevGenericInfo ipGenericInfo)
    {
      if(!DecomposeInfoCollection(ipGenericInfo as Public.Desktop.IRevInfoCollection)) //if ipGenericInfo is a collection  decompose and iterate over each item
      {
        ObjectListViewItem oItem = new ObjectListViewItem(ipGenericInfo.Source, ipGenericInfo);
        oItem.ImageIndex = UpdateDictionaries(ipGenericInfo, oItem);
        this.m_lstPaths.Items.Add(oItem);
      }
    }

    /// <summary>
    /// Returns true after passing every member to AddInfo. Because AddInfo calls back here, nested
    /// collections are flattened to any depth.
    /// </summary>
    private bool DecomposeInfoCollection(IRevGenericInfo ipInputInfo)
    {
      if (ipInputInfo is Public.Desktop.IRevInfoCollection)
      {
        Public.Desktop.IRevInfoCollection pInfoCollection = ipInputInfo as Public.Desktop.IRevInfoCollection;
        for (int i = 0; i < pInfoCollection.Count; i++)
        {
          this.AddInfo(pInfoCollection[i]);
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// A locator's name goes into the combo only when it has at least one info, and only once even
    /// if several locators share the name. For example, locators A (3 infos), B (0 infos) and A
    /// again add a single entry, "A".
    /// </summary>
    private void AddInfoFromLocator(IRevGenericLocator ipLocator) //called for each loaded resource
    {
      int iCount = ipLocator.Count;
      if(iCount > 0 && !this.m_comboBoxLocators.Items.Contains(ipLocator.Name)) 
        this.m_comboBoxLocators.Items.Add(ipLocator.Name);
      
      for (int i = 0; i < iCount; i++)
      {
        IRevGenericInfo pGenericInfo = ipLocator.GetGenericInfo(i);
        if (!this.DecomposeInfoCollection(pGenericInfo)) //if ipGenericinfo is a collection decompose before iterating over each item
          this.AddInfo(pGenericInfo);
      }
    }
    #endregion
    
    #region event handlers
    /// <summary>
    /// Browses for a replacement for the selected row, then picks the repair scope. With only one
    /// row in the list, only that row is changed. Otherwise the remembered option is used, and the
    /// warning form is shown first if it is enabled. Errors anywhere abort the whole click
    /// silently.
    /// </summary>
    private void OnChangeDataSource_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.m_lstPaths.SelectedItems.Count == 0)
          return;

        ObjectListViewItem clickedItem = this.m_lstPaths.SelectedItems[0] as ObjectListViewItem;
        IRevGenericInfo ipGenInfo = clickedItem.CustomObject as IRevGenericInfo;

        IGxDialog pGxDlg;

        // The browse dialog is owned by this window and uses the row's own filter. A cancelled
        // browse returns null.
        IGxObject pGxObj = Utilities.BrowseForObject(this.Handle.ToInt32(),
          ReviewerDesktopDotNet.SelectDataSouceDlgTitle,
          ReviewerDesktopDotNet.OKButton,
          "",
          ipGenInfo.BrowseFilter,
          out pGxDlg);

        if (pGxObj == null)
          return;


        if (pGxObj.InternalObjectName is IFileName)
        {
        }
        else
        {
          IDataset baseSelected = pGxObj.InternalObjectName.Open() as IDataset;
        }


        // Example: a list of one row always changes only the selected item, even if the stored
        // option says to match all workspaces.
        sdsRepairOption myRepairOption = sdsRepairOption.ChangeOnlySelectedItem;
        if (this.m_lstPaths.Items.Count > 1)
        {
          if (this.m_blnShowChangeDataSourceWarning)
          {
            DialogResult theResult = DialogResult.No;
            // The stored option is cast by integer value to the warning form's own option type.
            ChangeDataSourceWarningForm dlgWarningForm = new ChangeDataSourceWarningForm((ESRI.Production.Desktop.SetDataSourceDialog.sdsRepairOption)this.m_RepairOption);
            theResult = dlgWarningForm.ShowDialog();
            
            // The form's show-warning choice is copied to the flag and the checkbox even when the
            // user cancels.
            this.m_blnShowChangeDataSourceWarning = 
            this.ShowChangeDataSourceWarningCheckBox.Checked = dlgWarningForm.m_blnShowWarning;
            if (theResult == DialogResult.Cancel)
              return;
            // The user's choice becomes the stored option, so later clicks reuse it when the
            // warning is off.
            this.m_RepairOption = (sdsRepairOption)dlgWarningForm.m_UserOption;
          }
          myRepairOption = this.m_RepairOption;
        }
        
        this.ChangeSource(pGxObj.InternalObjectName, ipGenInfo, myRepairOption);
      }
      catch (Exception ex)
      {
      }
    }
    /// <summary>
    /// In bulk mode, matching rows are changed one by one: workspace and file rows take the picked
    /// name directly, and dataset rows are matched by name inside the picked workspace. In single
    /// mode, only the selected row gets the picked name. Errors stop the loop silently and keep the
    /// changes made so far.
    /// </summary>
    private void ChangeSource(IName ipName, IRevGenericInfo ipDataSetInfo, sdsRepairOption RepairOption)
    {
      try
      {
        IRevWorkspaceDatasetCache cache = null;

        if (RepairOption != sdsRepairOption.ChangeOnlySelectedItem)
        {
          #region "Initialize a cache Object"
          IWorkspace ipWorkspace = null;

          // A file name yields no workspace, so no cache is built, and only workspace and file
          // rows can be repaired in bulk from a file pick.
          if (ipName is IFileName)
            //Shapefile?
            ipWorkspace = null;
          else if(ipName is IWorkspaceName)
            ipWorkspace = ipName.Open() as IWorkspace;
          else if(ipName is IDatasetName)
            ipWorkspace = ((((ipName as IDatasetName).WorkspaceName) as IName).Open() as IWorkspace);
          else
          {
            //unknown type
          }
            
          if (ipWorkspace != null)
          {
            cache = new RevWorkspaceDatasetCacheClass();
            cache.Cache(ipWorkspace);
          }
          #endregion

          // Captured once before the loop because the selected row itself may change during it.
          // Later rows are compared with its original workspace path and type, without regard to
          // case.
          string strWorkspacePath = ipDataSetInfo.WorkspacePath.ToUpper();
          string strDisplayType = ipDataSetInfo.DisplayType.ToUpper();

          for (int i = 0; i < this.m_lstPaths.Items.Count; i++)
          {
            ObjectListViewItem clickedItem = this.m_lstPaths.Items[i] as ObjectListViewItem;
            IRevGenericInfo ipGenInfo = clickedItem.CustomObject as IRevGenericInfo;

            // Matching workspaces compares only the workspace path, and matching types compares
            // only the display type. Each option ignores the other field.
            if ((RepairOption == sdsRepairOption.ChangeAllMatchingWorkspaces) && (ipGenInfo.WorkspacePath.ToUpper() != strWorkspacePath))
              continue;

            if ((RepairOption == sdsRepairOption.ChangeAllMatchingTypes) && (ipGenInfo.DisplayType.ToUpper() != strDisplayType))
              continue;

            IName ipMatchingName = null;

            //for these rerpairs try to match within the selected workspace
            if ((ipGenInfo.Type == enumRevDataSourceType.enumRevWorkspaceInfo) || (ipGenInfo.Type == enumRevDataSourceType.enumRevFileInfo))
            {
              // Workspace and file rows take the picked name as is. ChangeDatasetForItem leaves a
              // row unchanged when its info does not accept that name.
              this.ChangeDatasetForItem(clickedItem, ipName as IName);
              // With broken-only on, a row that became valid was removed by UpdateItem, which
              // moved the next row into slot i. Decrementing i makes the loop check that slot
              // again.
              if ((clickedItem.ImageIndex == 1) && this.m_blnShowBrokenDataSourcesOnly)
                i--;
              continue;
            }


            // Dataset rows need a cache of the picked workspace. Without one, for example after a
            // file pick, they are skipped.
            if (cache != null)
            {
              // The picked name is reopened for each row, and the match is searched relative to
              // that dataset.
              IDataset pDataset = ipName.Open() as IDataset;
              ipMatchingName = this.FindMatchingDataset(cache, pDataset, ipGenInfo);
            }
            else
              continue;

            if (ipMatchingName == null)
              continue;

            // A matched name that fails to open leaves the row unchanged.
            IDataset pDataSet = null;
            try
            {
              pDataSet = ipMatchingName.Open() as IDataset;
            }
            catch (Exception ex)
            {
            }
            if (pDataSet != null)
              this.ChangeDatasetForItem(clickedItem, pDataSet);
            // Same slot adjustment as above, for a dataset row that became valid and was hidden.
            if (clickedItem.ImageIndex == 1)
            {
              if (this.m_blnShowBrokenDataSourcesOnly)
                i--;
            }
          }
        }
        else
        {
          // Relies on the caller having checked that a row is selected.
          ObjectListViewItem clickedItem = this.m_lstPaths.SelectedItems[0] as ObjectListViewItem;
          this.ChangeDatasetForItem(clickedItem, ipName as IName);
        }
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Tries the cache in a fixed order: the qualified name, the unqualified name relative to the
    /// picked dataset, the unqualified name with the current connection, then a plain unqualified
    /// search. The first non-null result wins, and null means no match.
    /// </summary>
    private ESRI.ArcGIS.esriSystem.IName FindMatchingDataset(IRevWorkspaceDatasetCache ipCache, IDataset ipDataset, IRevGenericInfo ipInfo)
    {
      //when info does not refer to a raster dataset or file
      ESRI.ArcGIS.Geodatabase.IDatasetName pDatasetName = null;
         pDatasetName    = ipCache.Search(ipInfo.QualifiedName);

        if (pDatasetName == null) //search based on current dataset connection (sde, pgdb, gdb, mbd)
          pDatasetName = ipCache.SearchFromDataset(ipInfo.UnQualifiedName,ipDataset);

        if (pDatasetName == null)
          pDatasetName = ipCache.SearchWithCurrentConnection(ipInfo.UnQualifiedName);

        if (pDatasetName == null)
          pDatasetName = ipCache.Search(ipInfo.UnQualifiedName);

        if (pDatasetName == null)
        {
          // The schema fallback runs only for infos that are currently broken.
          if (!ipInfo.IsValid)
          {
            //resolve qualified name
            //to see if the dataset has moved to a new schema
            //1) try to resolve using cache which lists qualified names
            if (ipInfo.UnQualifiedName.Contains("."))
            {
              // A name ending in a dot has no base part, so the result is null.
              if (ipInfo.UnQualifiedName[ipInfo.UnQualifiedName.Length - 1] == '.')
              {
                //schema only dataset
                return pDatasetName as IName;
              }
              else
              {
                // Keeps the text after the last dot, e.g. "OWNER.ROADS" becomes "ROADS" and
                // "A.B.C" becomes "C", then repeats the same search order with it.
                string baseName = ipInfo.UnQualifiedName.Substring(ipInfo.UnQualifiedName.LastIndexOf('.') + 1);

                pDatasetName = ipCache.Search(baseName);

                if (pDatasetName == null)
                  pDatasetName = ipCache.SearchFromDataset(baseName, ipDataset);

                if (pDatasetName == null)
                  pDatasetName = ipCache.SearchWithCurrentConnection(baseName);
                if (pDatasetName == null)
                  pDatasetName = ipCache.Search(baseName);
              }
            }
          }
        }
      return pDatasetName as IName;
    }

    /// <summary>
    /// The info decides whether the name fits. If it refuses, neither the info nor the row changes;
    /// otherwise the info is changed and the row refreshed.
    /// </summary>
    private void ChangeDatasetForItem(System.Windows.Forms.ListViewItem oItem, IName  ipName)
    {
      ObjectListViewItem pObjectItem = oItem as ObjectListViewItem;
      IRevGenericInfo info = pObjectItem.CustomObject as IRevGenericInfo;

      //if this is not valid generic info for name - quit
      if (!info.ContainsValidDatasource(ipName))
        return;

      info.Change(ipName);

      UpdateItem(oItem);
    }

    /// <summary>
    /// Same as the name overload, using the dataset's full name.
    /// </summary>
    private void ChangeDatasetForItem(System.Windows.Forms.ListViewItem oItem, IDataset ipDataset)
    {
      ObjectListViewItem pObjectItem = oItem as ObjectListViewItem;
      IRevGenericInfo info = pObjectItem.CustomObject as IRevGenericInfo;

      //if this is not valid generic info for name - quit
      if (!info.ContainsValidDatasource(ipDataset.FullName))
        return;

      info.Change(ipDataset.FullName);

      UpdateItem(oItem);
    }

    /// <summary>
    /// Same pattern, using the workspace's full name.
    /// </summary>
    private void ChangeWorkspaceForItem(System.Windows.Forms.ListViewItem oItem, IWorkspace ipWorkspace)
    {
      ObjectListViewItem pObjectItem = oItem as ObjectListViewItem;
      IRevGenericInfo info = pObjectItem.CustomObject as IRevGenericInfo;

      IDataset ipDataset = ipWorkspace as IDataset;
      //if this is not valid generic info for name - quit
      if (!info.ContainsValidDatasource(ipDataset.FullName))
        return;

      info.Change(ipDataset.FullName);

      UpdateItem(oItem);
    }
    
    /// <summary>
    /// Writes each subitem at its column's display position. This lines up with the subitem order
    /// only while the columns stay in designer order, with Source first as the item text. The image
    /// becomes 1 for valid and 0 for broken.
    /// </summary>
    private void UpdateItem(System.Windows.Forms.ListViewItem oItem)
    {
      ObjectListViewItem pObjectItem = oItem as ObjectListViewItem;
      IRevGenericInfo info = pObjectItem.CustomObject as IRevGenericInfo;

      oItem.SubItems[this.m_colTypes.DisplayIndex].Text = info.DisplayType;
      oItem.SubItems[this.m_colDisplayNames.DisplayIndex].Text = info.DisplayName;
      oItem.SubItems[this.m_colVersionNames.DisplayIndex].Text = info.VersionName;
      oItem.SubItems[this.m_colNames.DisplayIndex].Text = info.QualifiedName;
      oItem.SubItems[this.m_colUnqualifiedNames.DisplayIndex].Text = info.UnQualifiedName;
      oItem.SubItems[this.m_colSource.DisplayIndex].Text = info.Source;
      oItem.SubItems[this.m_colWorkspacePaths.DisplayIndex].Text = info.WorkspacePath;
      oItem.ImageIndex = info.IsValid ? 1 : 0;
      if (this.m_blnShowBrokenDataSourcesOnly)
      {
        // With broken-only on, a row that has just become valid leaves the view at once. It goes
        // to the hidden list so OK still commits it. Callers iterating the list by index must
        // allow for this removal.
        if (info.IsValid)
        {
          // This operation will ensure only bad sources are visible.
          // Deselect item
          oItem.Selected = false;

          // Add the item to a dictionary of hidden items. 
          this.m_HiddenFixedItems.Add(oItem);

          // Remove the item from the listview but don't dispose of it (so we can return it later...)
          this.m_lstPaths.Items.Remove(oItem);

          // Repaint listview. 
          this.m_lstPaths.Refresh();
        }
      }
    }

    /// <summary>
    /// Runs over the selected rows; the list allows at most one. Rows that are broken or not in a
    /// versioned workspace are skipped. After the version is picked, every selected row with the
    /// same workspace path is repointed into it.
    /// </summary>
    private void OnChangeVersion_Click(object sender, EventArgs e)
    {
      if (this.m_lstPaths.SelectedItems.Count <= 0)
        return;

      for (int i = 0; i < this.m_lstPaths.SelectedItems.Count; i++)
      {
        ObjectListViewItem clickedItem =
        this.m_lstPaths.SelectedItems[i] as ObjectListViewItem;
        IRevGenericInfo ipGenInfo = clickedItem.CustomObject as IRevGenericInfo;

        if (!ipGenInfo.IsValid)
          continue;


        IWorkspace ipWorkspace = ipGenInfo.Workspace;
        if (!(ipWorkspace is IVersionedWorkspace))
          continue;

        //bring up the choooz version dialog
        IRevWorkspaceVersionSelectorDialog theDialog = new RevWorkspaceVersionSelectorDialog();
        // The version selector is modal and owned by this window; cancelling it skips the row.
        theDialog.Workspace = ipWorkspace as IVersionedWorkspace;
        IDialog theDialog2 = theDialog as IDialog;
        theDialog2.DoModal(this.Handle.ToInt32());

        if (theDialog2.WasCanceled)
          continue;

        try
        {
          //We must ask user if he or she wants to search for matching sources!
          DialogResult theResult = DialogResult.No;
          // The warning appears only when the list has more than one row and the warning is
          // enabled. Because the result starts as No, skipping the warning lets the change go
          // ahead, and only Cancel skips the row.
          if (this.m_lstPaths.Items.Count > 1)
          {
            if (this.m_blnShowChangeVersionWarning)
            {
              ChangeVersionWarningForm dlgWarningForm = new ChangeVersionWarningForm();
              theResult = dlgWarningForm.ShowDialog();
              // The flag is re-read from the checkbox here, not from the warning form.
              this.m_blnShowChangeVersionWarning = this.ShowChangeVersionWarningCheckBox.Checked;
            }
          }
          if (theResult == DialogResult.Cancel)
            continue;

          //prime the version selection
          IRevWorkspaceDatasetCache cache = new RevWorkspaceDatasetCacheClass();
          // The cache holds the workspace returned by the selector, and dataset rows look up their
          // qualified names in it.
          cache.Cache(theDialog.Workspace as ESRI.ArcGIS.Geodatabase.IWorkspace);

          // Rows match on an exact, case-sensitive workspace path, unlike the case-insensitive
          // match in ChangeSource.
          string strTargetWorkspace = ipGenInfo.WorkspacePath;

          for (int j = 0; j < this.m_lstPaths.SelectedItems.Count; j++)
          {
            IRevGenericInfo ipLocalGenInfo = (this.m_lstPaths.SelectedItems[j] as ObjectListViewItem).CustomObject as IRevGenericInfo;
            string sourceWorkspace = ipLocalGenInfo.WorkspacePath;
            if (strTargetWorkspace == sourceWorkspace)
            {
              if (ipLocalGenInfo.Type != enumRevDataSourceType.enumRevWorkspaceInfo)
              {

                // The cache is attached to the info before the change, then the row is refreshed
                // and changed again through the dataset reopened from the info's new name.
                IRevGenericInfo ipInfo = (this.m_lstPaths.SelectedItems[j] as ObjectListViewItem).CustomObject as IRevGenericInfo;
                (ipInfo as IRevDatasetInfoCache).Cache = cache;
                ipInfo.Change(cache.Search(ipInfo.QualifiedName) as IName);

                //update listview item
                this.UpdateItem(this.m_lstPaths.SelectedItems[j]);

                //actually change data source
                this.ChangeDatasetForItem(this.m_lstPaths.SelectedItems[j], ipInfo.DataSourceName.Open() as IDataset);
              }
              else if (ipLocalGenInfo.Type == enumRevDataSourceType.enumRevWorkspaceInfo)
              {
                // Workspace rows are given the cached workspace, reopened through its full name.
                this.ChangeWorkspaceForItem(this.m_lstPaths.SelectedItems[j], (cache.workspace as IDataset).FullName.Open() as IWorkspace);
              }
            }
          }
        }
        catch (Exception ex) { }
      }	
      
    }

    /// <summary>
    /// Repoints one row to the named version of its current workspace. It does nothing when the row
    /// is broken, has no workspace, or its workspace is not versioned. Otherwise it opens the same
    /// qualified name in that version.
    /// </summary>
    private void ChangeVersionForItem(System.Windows.Forms.ListViewItem oItem, string strVersionName)
    {
      ObjectListViewItem pObjectItem = oItem as ObjectListViewItem;
      IRevGenericInfo ipInfo = pObjectItem.CustomObject as IRevGenericInfo;

      //if this is not valid generic info for name - quit
      if (!(ipInfo.IsValid))
        return;

      if (ipInfo.Workspace == null)
        return;

      if (!(ipInfo.Workspace is IVersionedWorkspace))
        return;

      IWorkspace ipWorkspace = (ipInfo.Workspace as IVersionedWorkspace).FindVersion(strVersionName) as IWorkspace;
      IDatasetName ipDatasetName = Utilities.Workspace_OpenDatasetName(ipWorkspace, ipInfo.QualifiedName);

      this.ChangeDatasetForItem(oItem, (ipDatasetName as IName).Open() as IDataset);
    }
    /// <summary>
    /// Calls Update on every info in the view, in the hidden list and in the unselected-locator
    /// list, so filtered rows are committed as well.
    /// </summary>
    private void OnOK_Click(object sender, EventArgs e)
    {
      for (int i = 0; i < this.m_lstPaths.Items.Count; i++)
      {
        ObjectListViewItem clickedItem =
        this.m_lstPaths.Items[i] as ObjectListViewItem;
        IRevGenericInfo ipInfo = clickedItem.CustomObject as IRevGenericInfo;

        ipInfo.Update();
      }

      foreach (ListViewItem pListViewItem in this.m_HiddenFixedItems)
      {
        ObjectListViewItem clickedItem =
        pListViewItem as ObjectListViewItem;
        IRevGenericInfo ipInfo = clickedItem.CustomObject as IRevGenericInfo;

        ipInfo.Update();
      }

      foreach (ListViewItem pListViewItem in this.m_UnselectedLocatorItems)
      {
        ObjectListViewItem clickedItem =
        pListViewItem as ObjectListViewItem;
        IRevGenericInfo ipInfo = clickedItem.CustomObject as IRevGenericInfo;
        ipInfo.Update();
      }
      
      // Clears the canceled flag of the base dialog before closing.
      this.m_blnWasCanceled = false;
      this.Close();
    }

    private void OnCancel_Click(object sender, EventArgs e)
    {
      // Cancel calls Update on no info; it only marks the dialog canceled and closes.
      this.m_blnWasCanceled = true;
      this.Close();
    }

    /// <summary>
    /// Both buttons need a selected row. Change Version is also disabled when the row's version
    /// name is empty.
    /// </summary>
    private void m_lstPaths_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.m_lstPaths.SelectedItems.Count == 0)
      {
        this.OnChangeDataSource.Enabled = false;
        this.OnChangeVersion.Enabled = false;
      }
      else
      {
        ObjectListViewItem clickedItem = this.m_lstPaths.SelectedItems[0] as ObjectListViewItem;
        IRevGenericInfo ipInfo = clickedItem.CustomObject as IRevGenericInfo;
        if (ipInfo.VersionName == "")
          OnChangeVersion.Enabled = false;
        else
          OnChangeVersion.Enabled = true;
        this.OnChangeDataSource.Enabled = true;
      }
    }

    /// <summary>
    /// Escape cancels and closes. Space and Return click the active control. Other keys go to the
    /// base processing.
    /// </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
    {

      // Escape behaves exactly like Cancel.
      if (keyData.Equals(Keys.Escape))
      {
        this.m_blnWasCanceled = true;
        Close();
        return true;
      }
    
      if (keyData.Equals(Keys.Space) || keyData.Equals(Keys.Return))
      {
        // Returning true marks the key as handled, so it is not processed again.
        InvokeOnClick(ActiveControl, EventArgs.Empty);
        return true;
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }

    private void m_lstPaths_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      // Clicking the sorted column again flips the order; clicking a new column sorts it
      // ascending. For example, clicking column 2 twice gives column 2 in descending order.
      if (e.Column == this.m_RevListViewColumnSorter.SortColumn) 
      {
        // Reverse the current sort direction for this column.
        if (this.m_RevListViewColumnSorter.Order == SortOrder.Ascending) 
        {
          this.m_RevListViewColumnSorter.Order = SortOrder.Descending;
        }
        else 
        {
          this.m_RevListViewColumnSorter.Order = SortOrder.Ascending;
        }
      }
      else 
      {
        //Set the column number that is to be sorted; default to ascending.
        this.m_RevListViewColumnSorter.SortColumn = e.Column;
        this.m_RevListViewColumnSorter.Order = SortOrder.Ascending;
      }

    // Perform the sort with these new sort options.
      this.m_lstPaths.Sort();

    }

    /// <summary>
    /// Copies the checkbox into the flag only when the two differ.
    /// </summary>
    private void ShowChangeVersionWarningCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!(this.m_blnShowChangeVersionWarning == this.ShowChangeVersionWarningCheckBox.Checked))
          this.m_blnShowChangeVersionWarning = this.ShowChangeVersionWarningCheckBox.Checked;
      }
      catch (Exception ex) { }
    }

    /// <summary>
    /// Same sync as the version warning, for the data source warning.
    /// </summary>
    private void ShowChangeDataSourceWarningCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!(this.m_blnShowChangeDataSourceWarning == this.ShowChangeDataSourceWarningCheckBox.Checked))
          this.m_blnShowChangeDataSourceWarning = this.ShowChangeDataSourceWarningCheckBox.Checked;
      }
      catch (Exception ex) { }
    }

    /// <summary>
    /// The assignment stores the new state in the flag and also tests it. When the option is
    /// switched on, valid rows move to the hidden list. When it is switched off, hidden rows return
    /// to the view only if no locator is chosen or their Source matches the chosen one; the rest
    /// join the unselected-locator list.
    /// </summary>
    private void ShowBrokenDataSourcesOnlyCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      if (this.m_blnShowBrokenDataSourcesOnly = this.ShowBrokenDataSourcesOnlyCheckBox.Checked) //Show broken datasources Only
      {
        foreach (ListViewItem pListViewItem in this.m_lstPaths.Items)
        {
          if (pListViewItem.ImageIndex == 1) // Remove valid data source from ListView
          {
            this.m_HiddenFixedItems.Add(pListViewItem);
            this.m_lstPaths.Items.Remove(pListViewItem);
          }
        }
      }
      else
      {
        // Add items back - but verify that the item has a selected as matching the current selected locator
        foreach (ListViewItem pListViewItem in this.m_HiddenFixedItems)
        {
          // No locator selected? Just add
          if (this.m_SelectedLocatorName == null)
            this.m_lstPaths.Items.Add(pListViewItem);

          // Locator selected -> Check source type
          else if( (this.m_SelectedLocatorName != null) && (pListViewItem.SubItems[m_colSource.DisplayIndex].Text == this.m_SelectedLocatorName))
            this.m_lstPaths.Items.Add(pListViewItem);

          // No match - part of the "unselected items" 
          else
            this.m_UnselectedLocatorItems.Add(pListViewItem);
        }

        // Cleared because every hidden row has gone either back to the view or into the unselected
        // list.
        this.m_HiddenFixedItems.Clear();
      }
    }

    /// <summary>
    /// Index 0 is the all-sources entry and brings back every row parked by the locator filter. Any
    /// other entry first restores all parked rows and then parks the rows whose Source differs.
    /// </summary>
    private void m_comboBoxLocators_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (this.m_comboBoxLocators.SelectedIndex == 0)
      {
        this.m_SelectedLocatorName = null;
        // All
        // Add back unselected items
        foreach (ListViewItem pListViewItem in this.m_UnselectedLocatorItems)
        {
          // While broken-only is on, returning valid rows go to the hidden list instead of the
          // view.
          if (this.m_blnShowBrokenDataSourcesOnly && (pListViewItem.ImageIndex == 1))
          {
            this.m_HiddenFixedItems.Add(pListViewItem);
            continue;
          }

          this.m_lstPaths.Items.Add(pListViewItem);
        }
        this.m_UnselectedLocatorItems.Clear();
      }
      else
      {
        // Choosing the locator that is already selected changes nothing.
        if (this.m_SelectedLocatorName != null)
          if (this.m_SelectedLocatorName == this.m_comboBoxLocators.SelectedItem as string)
            return;

        this.m_SelectedLocatorName = this.m_comboBoxLocators.SelectedItem as string;

        // Add back unselected items
        foreach (ListViewItem pListViewItem in this.m_UnselectedLocatorItems)
        {
          // Every parked row comes back first, so switching from one locator straight to another
          // starts from the full set of rows.
          if (this.m_blnShowBrokenDataSourcesOnly && (pListViewItem.ImageIndex == 1))
          {
            this.m_HiddenFixedItems.Add(pListViewItem);
            continue;
          }

          this.m_lstPaths.Items.Add(pListViewItem);
        }

        this.m_UnselectedLocatorItems.Clear();

        // Select items we want to show, move others to the unselected list.
        foreach (ListViewItem pListViewItem in this.m_lstPaths.Items)
        {
          // For example, with rows from locators A and B and B chosen, every A row is parked;
          // choosing the all-sources entry later brings them back.
          if (pListViewItem.SubItems[m_colSource.DisplayIndex].Text != m_SelectedLocatorName)
          {
            this.m_UnselectedLocatorItems.Add(pListViewItem);
            this.m_lstPaths.Items.Remove(pListViewItem);
          }
        }
      }
    }
    #endregion
  }
}
