/*
 * Collects data-source descriptions from a set of locator objects, shows each one as a row in a
 * list view with an icon for whether it currently resolves, and lets the user point one or many
 * rows at a new workspace, dataset or geodatabase version. Locators come either from a component
 * category (default constructor) or from the caller. Initialize hands them the application and
 * page layout, fills the locator filter combo and the list, and loads the warning settings from
 * the property manager. The Change Data Source and Change Version handlers rewrite each affected
 * info through ChangeDatasetForItem and UpdateItem, which refresh the row and may move it out of
 * the list. Rows move among the list view, m_HiddenFixedItems and m_UnselectedLocatorItems, and OK
 * calls Update on all three groups and saves the repair option.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.CatalogUI;
using ESRI.Production.Engine;

using ESRI.ArcGIS.Framework;
using Button = System.Windows.Forms.Button;
using Message = System.Windows.Forms.Message;

using PropertyManager = ESRI.Production.Engine.PropertyManager;
using IComponentCategoryEnum = System.Runtime.InteropServices.IComponentCategoryEnum;
namespace ESRI.Production.Desktop
{
	/// <summary>
	/// A dialog window for showing
	///   the details of layers' and tables' data sources and
	///   allowing the end user to change those data sources
	/// </summary>
	[Guid("0EE686AC-8DE5-43b5-B39B-175B685172CC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class SetDataSourceDialog : BaseDialog, ISetDataSourceDlg
	{
		#region Member Variables

		/// <summary>
		/// Scope of a data-source change: only the selected row, every row whose DisplayType
		/// matches, or every row whose WorkspacePath matches (both compared case-insensitively in
		/// ChangeSource). The value is saved as a long under "REPAIR OPTION" and cast back when
		/// read, so the members' integer values (0, 1, 2) are what persist between sessions.
		/// </summary>
		public enum sdsRepairOption
		{
			ChangeOnlySelectedItem,
			ChangeAllMatchingTypes,
			ChangeAllMatchingWorkspaces
		};

		private Button OnCancel;
		private Button OnOK;
		private ImageList m_lstImages;
		private ListView m_lstPaths;
		private ColumnHeader m_colNames;
		private ColumnHeader m_colWorkspacePaths;
		private ColumnHeader m_colTypes;
		private Button OnChangeDataSource;
		private GroupBox m_grpPaths;
		private IContainer components;
		private ColumnHeader m_colUnqualifiedNames;
		private ColumnHeader m_colVersionNames;
		private Button OnChangeVersion;
		private ColumnHeader m_colDisplayNames;
		private ColumnHeader m_colSource;

		/// <summary>
		/// Each checkbox is paired with an m_bln flag below; the CheckedChanged handlers write the
		/// setting only when the two differ.
		/// </summary>
		private CheckBox ShowChangeDataSourceWarningCheckBox;
		private CheckBox ShowChangeVersionWarningCheckBox;
		/// <summary>
		/// Reads and writes the dialog's settings, all under the "SET DATA SOURCE\SETTINGS" key.
		/// </summary>
		private IPropertyManager m_ipPropertyManager;

		private bool m_blnShowChangeVersionWarning;
		private bool m_blnShowChangeDataSourceWarning;
		/// <summary>
		/// Not persisted; Initialize resets it to false every time.
		/// </summary>
		private bool m_blnShowBrokenDataSourcesOnly;

		/// <summary>
		/// The default constructor replaces this with the stored "REPAIR OPTION" when one exists;
		/// the list-taking constructor leaves it at this default.
		/// </summary>
		private sdsRepairOption m_RepairOption = sdsRepairOption.ChangeAllMatchingWorkspaces;
		/// <summary>
		/// Null means the combo's first entry (all sources) is selected; otherwise it holds the
		/// locator name whose rows are shown.
		/// </summary>
		private string m_SelectedLocatorName;

		private System.Resources.ResourceManager m_oResourceManager = new System.Resources.ResourceManager("ESRI.Production.Desktop.FrameworkDesktop", Assembly.GetAssembly(typeof(SetDataSourceDialog)));
		/// <summary>
		/// Rows removed from the list because they became valid while the broken-only filter was
		/// on; OnOK still calls Update on them, so hiding a row does not drop its change.
		/// </summary>
		private List<ListViewItem> m_HiddenFixedItems = new List<ListViewItem>();
		/// <summary>
		/// Rows removed because their Source cell does not match the selected locator; also updated
		/// by OnOK.
		/// </summary>
		private List<ListViewItem> m_UnselectedLocatorItems = new List<ListViewItem>();

		private List<IGenericLocator> m_vecSourceLocators = null;
		/// <summary>
		/// Keyed by workspace connection string (or WorkspacePath when none is available); an entry
		/// marks a workspace that failed to open or a broken file source, so later rows from it get
		/// the broken icon without another open attempt.
		/// </summary>
		private Dictionary<string, bool> m_DictWorkspaceConnStrings = new Dictionary<string, bool>();
		/// <summary>
		/// Keyed by "QualifiedName||workspace key", built in UpdateDictionaries; records datasets
		/// already looked at so a repeat is not validated again.
		/// </summary>
		private Dictionary<string, bool> m_DictDatasetConnStrings = new Dictionary<string, bool>();

		/// <summary>
		/// Holds the current sort column and direction; m_lstPaths_ColumnClick changes it and then
		/// resorts.
		/// </summary>
		private ListViewColumnSorter m_ListViewColumnSorter = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox m_comboBoxLocators;
		private System.Windows.Forms.CheckBox ShowBrokenDataSourcesOnlyCheckBox;
    private char[] MyCharArray = new char[] { '\\' };

		#endregion Member Variables

		#region Constructors

		public SetDataSourceDialog()
		{
			//
			// Required for Windows Form Designer support
			InitializeComponent();

			// The sorter has to be attached here because m_lstPaths only exists after
			// InitializeComponent.
			m_ListViewColumnSorter = new ListViewColumnSorter();
			m_lstPaths.ListViewItemSorter = m_ListViewColumnSorter;

			m_vecSourceLocators = new List<IGenericLocator>();
			// Runs after the list is created so the category objects have a list to go into; a
			// failure here is reported and leaves whatever locators were found so far.
			InitSourceLocatorCategoryObjects();

			m_ipPropertyManager = new PropertyManager();
			// When no stored value exists, the same default as the field initializer is used, so a
			// first run starts with ChangeAllMatchingWorkspaces.
			m_RepairOption = (sdsRepairOption)(m_ipPropertyManager.DoesPropertyExist(@"SET DATA SOURCE\SETTINGS", "REPAIR OPTION") ? m_ipPropertyManager.GetLongProperty(@"SET DATA SOURCE\SETTINGS", "REPAIR OPTION") : (int)sdsRepairOption.ChangeAllMatchingWorkspaces);
		}

		/// <summary>
		/// Creates one object per class registered in the locator category; a class that fails to
		/// create, or whose object is not an IGenericLocator, is skipped silently so one bad
		/// registration does not stop the rest.
		/// </summary>
		private void InitSourceLocatorCategoryObjects()
		{
			try
			{
				IComponentCategoryEnum oCateogryEnum = new ComponentCategoryEnumerator();
				oCateogryEnum.SetCategory(PLTSWorkspaceLocators.GetCatID());
				oCateogryEnum.Reset();
				while (oCateogryEnum.MoveNext())
				{
					try
					{
						IGenericLocator ipLocator = RegistryHelper.CreateObjectFromCLSID(oCateogryEnum.Current) as IGenericLocator;
						if (null != ipLocator)
						{
							m_vecSourceLocators.Add(ipLocator);
						}
					}
					catch (Exception)
					{ }
				}
			}
			catch (Exception ex)
			{
				PLTSExceptionHandler.HandleException(ex);
			}
		}

		/// <summary>
		/// Keeps the caller's list reference as-is instead of enumerating the category, and does
		/// not read the stored repair option.
		/// </summary>
		public SetDataSourceDialog(List<IGenericLocator> vecSourceLocators)
		{
			//
			// Required for Windows Form Designer support
			InitializeComponent();

			m_ListViewColumnSorter = new ListViewColumnSorter();
			m_lstPaths.ListViewItemSorter = m_ListViewColumnSorter;
			m_vecSourceLocators = vecSourceLocators;
			m_ipPropertyManager = new PropertyManager();
		}

		#endregion Constructors

		#region Events and Overrides

		/// <summary>
		/// The columns are added in the order Source, Types, DisplayNames, VersionNames, Names,
		/// UnqualifiedNames, WorkspacePaths. UpdateDictionaries appends subitems in that same order
		/// after the Source text, and UpdateItem indexes subitems by each column's DisplayIndex, so
		/// reordering the columns here changes which cell each value ends up in.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetDataSourceDialog));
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

		protected override void OnResize(EventArgs eArgs)
		{
			try
			{
				// Skipped while the list has no width, for example during layout before the form
				// is shown.
				if (m_lstPaths.Width > 0)
				{
					// Four columns each get a seventh of the width left after the window border.
					// Example: a 730-pixel list with a 2-pixel border gives 728 / 7 = 104 pixels
					// each. Display-name and version columns keep their designer widths, and -2
					// makes the last column size to fill the rest.
					int iWidth = (int)m_lstPaths.Width - WindowHelper.GetSystemWindowBorderWidth();
					m_colTypes.Width = (int)iWidth / 7;
					m_colNames.Width = (int)iWidth / 7;
					m_colUnqualifiedNames.Width = (int)iWidth / 7;
					m_colSource.Width = (int)iWidth / 7;
					m_colWorkspacePaths.Width = -2;
				}

				base.OnResize(eArgs);
			}
			catch (System.Exception e)
			{
				PLTSExceptionHandler.HandleException(e);
			}
		}

		#endregion Events and Overrides

		#region Public Functions

		/// <summary>
		/// Must run before the dialog is shown: it is the only place that initializes the locators,
		/// fills the combo and list and loads the warning checkboxes. A failure in one locator is
		/// reported and the remaining locators are still processed.
		/// </summary>
		public void Initialize(AppRef ipApp)
		{
			foreach (IGenericLocator ipLocator in m_vecSourceLocators)
			{
				try
				{
					if (null == ipLocator)
						continue;
					// Fetched inside the try, so a document that is not an IMxDocument throws and
					// is reported for each locator instead of stopping the loop.
					IPageLayout oPageLayout = (ipApp.Document as IMxDocument).PageLayout;
					ipLocator.Initialize(ipApp as IExtensionManager, oPageLayout);

				}
				catch (System.Exception e)
				{
					PLTSExceptionHandler.HandleException(e);
				}
			}

			//add all to be as "AllSources".
			m_comboBoxLocators.Items.Add(ProductionSolutionInternalDesktop.SDSAllSources);

			foreach (IGenericLocator ipLocator in m_vecSourceLocators)
			{
				try
				{
					if (null == ipLocator)
						continue;

					// Adds the locator's name to the combo and one row per info, flattening
					// collections.
					AddInfoFromLocator(ipLocator);
				}
				catch (System.Exception e)
				{
					PLTSExceptionHandler.HandleException(e);
				}
			}

			//get Checkbox values
			bool blnValue;
			try
			{
				// In each chained assignment the m_bln flag is set before Checked, so the
				// CheckedChanged handler that fires sees matching values and writes nothing back.
				if (m_ipPropertyManager.DoesPropertyExist(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE VERSION WARNING"))
					ShowChangeVersionWarningCheckBox.Checked = m_blnShowChangeVersionWarning = blnValue = m_ipPropertyManager.GetBooleanProperty(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE VERSION WARNING");
				else
				{
					// A missing setting defaults to showing the warning and is stored right away,
					// so later reads find it.
					ShowChangeVersionWarningCheckBox.Checked = m_blnShowChangeVersionWarning = blnValue = true;
					m_ipPropertyManager.SetBooleanProperty(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE VERSION WARNING", m_blnShowChangeVersionWarning);
				}

				if (m_ipPropertyManager.DoesPropertyExist(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE DATA SOURCE WARNING"))
					ShowChangeDataSourceWarningCheckBox.Checked = m_blnShowChangeDataSourceWarning = blnValue = m_ipPropertyManager.GetBooleanProperty(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE DATA SOURCE WARNING");
				else
				{
					ShowChangeDataSourceWarningCheckBox.Checked = m_blnShowChangeDataSourceWarning = blnValue = true;
					m_ipPropertyManager.SetBooleanProperty(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE DATA SOURCE WARNING", m_blnShowChangeDataSourceWarning);
				}
			}
			catch (System.Exception e)
			{
				PLTSExceptionHandler.HandleException(e);
			}

			// Resets the broken-only filter on every Initialize; its CheckedChanged handler runs
			// only if the box was checked before.
			ShowBrokenDataSourcesOnlyCheckBox.Checked = m_blnShowBrokenDataSourcesOnly = blnValue = false;

			// Selecting index 0 raises m_comboBoxLocators_SelectedIndexChanged, which sets
			// m_SelectedLocatorName to null and restores any locator-hidden rows.
			m_comboBoxLocators.SelectedIndex = 0;
			m_SelectedLocatorName = null;
		}

		#endregion Public Functions

		#region Private Functions

		/// <summary>
		/// Fills the row's six subitems from the info and returns its icon index: 1 when the
		/// workspace opens and the info reports IsValid, otherwise 0. The two dictionaries cache
		/// failures, so many rows from one broken workspace cost only one open attempt.
		/// </summary>
		private int UpdateDictionaries(IGenericInfo ipGenericInfo, ObjectListViewItem oItem)
		{

			int resultImageIndex = 0;

			bool ipWSValidSuccessfully = false;
			bool ipDSValidSuccessfully = false;

			string strWsConnStr = "";
			string strDsConnStr = "";
			bool tryValidateDataset = false;

			// Appended after the item text (Source) in the same order as the designer's columns,
			// which UpdateItem relies on.
			oItem.SubItems.Add(ipGenericInfo.DisplayType);
			oItem.SubItems.Add(ipGenericInfo.DisplayName);
			oItem.SubItems.Add(ipGenericInfo.VersionName);
			oItem.SubItems.Add(ipGenericInfo.QualifiedName);
			oItem.SubItems.Add(ipGenericInfo.UnQualifiedName);
			oItem.SubItems.Add(ipGenericInfo.WorkspacePath);

			//get workspace path, in terms of connection string
			try
			{
				// Starts as the plain path. Workspace-type infos take their DataSourceName as the
				// workspace name, dataset-type infos take the dataset name's WorkspaceName, and
				// file-type infos have none. If any cast or property throws, the catch falls back
				// to the path.
				strWsConnStr = ipGenericInfo.WorkspacePath;
				IWorkspaceName ipWsName = null;

				//get workspace name from the infos
				if (ipGenericInfo.Type == enumDataSourceType.enumDSTypeFile)
					ipWsName = null;
				else if (ipGenericInfo.Type == enumDataSourceType.enumDSTypeWorkspace)
					ipWsName = ipGenericInfo.DataSourceName as IWorkspaceName;
				else
					ipWsName = (ipGenericInfo.DataSourceName as IDatasetName).WorkspaceName;

				//get conn str from the ws name
				if (ipGenericInfo.DisplayType == "RasterLayer")
				{
					// Raster layers are validated even without a workspace name, so their key
					// stays the path.
					tryValidateDataset = true;
				}
				else if (ipWsName != null)
				{
					tryValidateDataset = true;
					strWsConnStr = (ipWsName as IWorkspaceName2).ConnectionString;
				}
			}
			catch (Exception)
			{
				strWsConnStr = ipGenericInfo.WorkspacePath;
			}

			// Example: QualifiedName "Q" in workspace key "W" gives "Q||W".
			strDsConnStr = ipGenericInfo.QualifiedName + "||" + strWsConnStr;


			#region update dictionary and return resultImageIndex
			// The workspace already failed, so the row gets icon 0 without opening anything; the
			// dataset key is still recorded.
			if (m_DictWorkspaceConnStrings.ContainsKey(strWsConnStr))
			{
				//do not add, just return
				//add the dataset string just to note the qulified names that are checked, though they are not added
				if (!m_DictDatasetConnStrings.ContainsKey(strDsConnStr))
					m_DictDatasetConnStrings.Add(strDsConnStr, ipDSValidSuccessfully);

				return resultImageIndex;

			}
			else if (m_DictDatasetConnStrings.ContainsKey(strDsConnStr))
			{
				// A dataset seen before in a workspace not marked as failed also returns 0 without
				// another check.
				m_DictDatasetConnStrings[strDsConnStr] = ipDSValidSuccessfully;
				return resultImageIndex;
			}
			else
			{
				//If the datasource to be added is RasterDataset(IDataSet.Raster), 
				//validate it as IGenericInfo.IsValid then add to dictionaries.
				if (ipGenericInfo.Type == enumDataSourceType.enumDSTypeFile)
				{
					// File sources are judged only by IsValid. A broken one adds its path to the
					// workspace dictionary, so later rows with the same path return 0 at the first
					// check.
					if (ipGenericInfo.IsValid)
						return resultImageIndex = 1;
					else
					{
						if (!m_DictWorkspaceConnStrings.ContainsKey(strWsConnStr))
							m_DictWorkspaceConnStrings.Add(strWsConnStr, false);
						return resultImageIndex = 0;
					}
				}


				//do task if the ws is not checked	
				try
				{
					// If Workspace is null or not an IDataset this throws, and the catch marks the
					// workspace as failed. When tryValidateDataset is false, nothing is opened, no
					// entry is added and the method returns 0.
					IName ipWsNameAsName = (ipGenericInfo.Workspace as IDataset).FullName;
					if (tryValidateDataset)
					{
						if (ipWsNameAsName.Open() != null)
						{
							ipWSValidSuccessfully = true;
							//remove from List
							if (m_DictWorkspaceConnStrings.ContainsKey(strWsConnStr))
								m_DictWorkspaceConnStrings.Remove(strWsConnStr);
						}
					}
				}
				catch (Exception)
				{
					//could not open the workspace
					if (!m_DictWorkspaceConnStrings.ContainsKey(strWsConnStr))
						m_DictWorkspaceConnStrings.Add(strWsConnStr, ipWSValidSuccessfully);
					if (!m_DictDatasetConnStrings.ContainsKey(strDsConnStr))
						m_DictDatasetConnStrings.Add(strDsConnStr, ipDSValidSuccessfully);
					// Returning here skips dataset validation, since a dataset cannot be valid in
					// a workspace that will not open.
					return resultImageIndex;
				}


				//do DS validation
				try
				{
					if (tryValidateDataset)
					{
						// Icon 1 needs both checks to pass; any cached entries for this workspace
						// and dataset are dropped because they proved valid.
						ipDSValidSuccessfully = ipGenericInfo.IsValid;
						//remove from List
						if (ipWSValidSuccessfully && ipDSValidSuccessfully)
						{
							if (m_DictDatasetConnStrings.ContainsKey(strDsConnStr))
								m_DictDatasetConnStrings.Remove(strDsConnStr);
							if (m_DictWorkspaceConnStrings.ContainsKey(strWsConnStr))
								m_DictWorkspaceConnStrings.Remove(strWsConnStr);
							resultImageIndex = 1;
						}
					}
				}
				catch (Exception)
				{
					//could not open the workspace
					if (!m_DictDatasetConnStrings.ContainsKey(strDsConnStr))
						m_DictDatasetConnStrings.Add(strDsConnStr, ipDSValidSuccessfully);
					// A failing IsValid is recorded under the dataset key only; the workspace
					// stays unmarked because it did open.
					return resultImageIndex;
				}

				return resultImageIndex;
			}

			#endregion
		}

		/// <summary>
		/// Update the UDL Dictionary
		/// </summary>
		/// <param name="ipWorkspaceInfo"></param>
		/// <returns></returns>
		private int UpdateDictionaries2(IGenericInfo ipWorkspaceInfo)
		{

			// Workspace-only variant of UpdateDictionaries: it returns 1 when the info's
			// DataSourceName opens and 0 otherwise, recording failures in
			// m_DictWorkspaceConnStrings. It adds no subitems and never touches the dataset
			// dictionary.
			int resultImageIndex = 0;

			bool ipWSValidSuccessfully = false;
			string strWsConnStr = "";
			bool tryValidateDataset = false;

			//get workspace path, in terms of connection string
			try
			{
				strWsConnStr = ipWorkspaceInfo.WorkspacePath;
				
				//get workspace name from the infos
				if (ipWorkspaceInfo.Type == enumDataSourceType.enumDSTypeUnknown)
				{
					// Unknown-type infos are still opened through DataSourceName; the key stays
					// the plain path.
					tryValidateDataset = true;
				}
				else if (ipWorkspaceInfo.DataSourceName != null)
				{
					strWsConnStr = (ipWorkspaceInfo.DataSourceName as IWorkspaceName2).ConnectionString;
					tryValidateDataset = true;
				}
			}
			catch (Exception ex)
			{
				// Errors here are reported, and the key stays whatever was set before the throw
				// (the path).
				PLTSExceptionHandler.HandleException(ex);
			}

			#region update dictionary and return resultImageIndex
			// A workspace already recorded as failed returns 0 without another open.
			if (m_DictWorkspaceConnStrings.ContainsKey(strWsConnStr))
			{
				//do not add, just return
				return resultImageIndex;
			}

			//do task if the ws is not checked	
			try
			{

				if (tryValidateDataset)
				{
					if (ipWorkspaceInfo.DataSourceName.Open() != null)
					{
						ipWSValidSuccessfully = true;
						//remove from List
						if (m_DictWorkspaceConnStrings.ContainsKey(strWsConnStr))
							m_DictWorkspaceConnStrings.Remove(strWsConnStr);
						
						resultImageIndex = 1;
					}
				}
			}
			catch (Exception)
			{
				//could not open the workspace
				if (!m_DictWorkspaceConnStrings.ContainsKey(strWsConnStr))
					m_DictWorkspaceConnStrings.Add(strWsConnStr, ipWSValidSuccessfully);
				return resultImageIndex;
			}

			return resultImageIndex;
			#endregion
		}

		/// <summary>
		/// Check whether the info is a collection. if it is not collection, 
		/// just return true. Since we do not know what sort of type each info is
		/// handle that info type in the lower level.
		/// </summary>
		/// <param name="ipGenericInfo"></param>
		private void AddInfo(IGenericInfo ipGenericInfo)
		{
			// An info that is not a collection is passed as null, which fails the type test and
			// returns false. A collection is expanded recursively and gets no row of its own.
			if (DecomposeInfoCollection(ipGenericInfo as IInfoCollection))
				return;
			

			// The row text is the info's Source and CustomObject holds the info itself; every
			// handler reads the info back from CustomObject.
			ObjectListViewItem oItem = new ObjectListViewItem(ipGenericInfo.Source, ipGenericInfo);
			{
				// Subitems must be added before the row goes into the list, so every row has all
				// seven cells when it appears and UpdateItem can index them.
				oItem.ImageIndex = UpdateDictionaries(ipGenericInfo, oItem);
				m_lstPaths.Items.Add(oItem);
			}
		}

		/// <summary>
		/// If the source is a collection object, decompose it. 
		/// Needed since some data types may not able to be determined at the first view.
		/// </summary>
		/// <param name="ipInputInfo"></param>
		private bool DecomposeInfoCollection(IGenericInfo ipInputInfo)
		{
            // Each member goes back through AddInfo, so nested collections flatten to any depth.
            if( ipInputInfo is IInfoCollection)
			{
				IInfoCollection ipInfoCollection = ipInputInfo as IInfoCollection;

				for (int i = 0; i < ipInfoCollection.Count; i++)
				{
					AddInfo(ipInfoCollection[i]);
				}
				return true;
			}
			return false;
		}

		private void AddInfoFromLocator(IGenericLocator ipLocator)
		{
			int iCount = ipLocator.Count;
			// A locator adds its name only when it has infos, and a name already present is not
			// added twice, so locators sharing a name share one filter entry.
			if( iCount > 0 && !m_comboBoxLocators.Items.Contains(ipLocator.Name))
				m_comboBoxLocators.Items.Add(ipLocator.Name);

			for (int i = 0; i < iCount; i++)
			{
				IGenericInfo ipGenericInfo = ipLocator.GetGenericInfo(i);
				if (DecomposeInfoCollection(ipGenericInfo))
					continue;
				AddInfo(ipGenericInfo);
			}
		}

		private void OnChangeDataSource_Click(object sender, EventArgs e)
		{
			try
			{
				// Nothing is done without a selection; the list is single-select, so index 0 is
				// the only selected row.
				if (m_lstPaths.SelectedItems.Count == 0)
					return;

				ObjectListViewItem oItem = m_lstPaths.SelectedItems[0] as ObjectListViewItem;
				IGenericInfo ipDataSetInfo = oItem.CustomObject as IGenericInfo;

				//Show a browse dlg for the filter
				IGxDialog out_ppGxDialog;
				// The browse dialog is filtered by the selected info's BrowseFilter; a null result
				// means the user cancelled.
				IGxObject ipGxObject = CatalogUtilities.BrowseForObject(Handle.ToInt32(), ProductionSolutionInternalDesktop.SelectDataSouceDlgTitle, ProductionSolutionInternalDesktop.OKButton, "", ipDataSetInfo.BrowseFilter,
					out out_ppGxDialog);

				if (null == ipGxObject)
					return;

				IDataset ipNewWorkspace = null;
				// File names are not opened here; ChangeSource applies them to file- and
				// workspace-type rows directly. Opening other names can throw, which the outer
				// catch reports.
				if (ipGxObject.InternalObjectName is IFileName)
				{ }
				else
				{
					ipNewWorkspace = ipGxObject.InternalObjectName.Open() as IDataset;
				}

				sdsRepairOption RepairOption = sdsRepairOption.ChangeOnlySelectedItem;
				// With a single row there is nothing else to match, so the repair option is
				// ignored and only the selected item changes.
				if (m_lstPaths.Items.Count > 1)
				{
					if (m_blnShowChangeDataSourceWarning)
					{
						DialogResult chosenOption = DialogResult.No;
						ChangeDataSourceWarningForm form = new ChangeDataSourceWarningForm(m_RepairOption);
						chosenOption = form.ShowDialog();

						// The flag is assigned before Checked, so the checkbox handler finds them
						// equal and the explicit write below is what saves the choice.
						m_blnShowChangeDataSourceWarning = ShowChangeDataSourceWarningCheckBox.Checked = form.m_blnShowWarning;

						// Cancelling the warning form aborts the whole change, leaving
						// m_RepairOption as it was.
						if (chosenOption == DialogResult.Cancel)
							return;

						m_RepairOption = form.m_UserOption;
						m_ipPropertyManager.SetBooleanProperty(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE DATA SOURCE WARNING", m_blnShowChangeDataSourceWarning);
					}
					RepairOption = m_RepairOption;
				}

				ChangeSource(ipGxObject.InternalObjectName, ipDataSetInfo, RepairOption);
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(GetType().Namespace, ex);
			}
		}


		/// <summary>
		/// For the broader options, builds a dataset cache from the chosen name's workspace: a
		/// workspace name is opened directly, a dataset name opens its parent workspace, and a file
		/// name or any other name leaves the cache null. With a null cache, only workspace- and
		/// file-type rows can change.
		/// </summary>
		private void ChangeSource(IName ipName, IGenericInfo ipDataSetInfo, sdsRepairOption RepairOption)
		{
			try
			{
				IWorkspaceDatasetCache ipiWorkspaceDatasetCache = null;
				if (RepairOption != sdsRepairOption.ChangeOnlySelectedItem)
				{
					IWorkspace ipWorkspace = null;
					if (ipName is IFileName)
						ipWorkspace = null;
					else if (ipName is IWorkspaceName)
						ipWorkspace = ipName.Open() as IWorkspace;
					else if (ipName is IDatasetName)
						ipWorkspace = ((ipName as IDatasetName).WorkspaceName as IName).Open() as IWorkspace;
					else
					{
						//table case
					}

					if (null != ipWorkspace)
					{
						{
							ipiWorkspaceDatasetCache = new WorkspaceDatasetCacheClass();
							ipiWorkspaceDatasetCache.Cache(ipWorkspace);
						}
					}

					// Both values are upper-cased, and each row is upper-cased below, so matching
					// ignores case.
					string strSourceWorkspacePath = ipDataSetInfo.WorkspacePath.ToUpper();
					string strSourceDataSourceType = ipDataSetInfo.DisplayType.ToUpper();

					for (int iDataSetCounter = 0; iDataSetCounter < m_lstPaths.Items.Count; iDataSetCounter++)
					{
						ObjectListViewItem oItem = m_lstPaths.Items[iDataSetCounter] as ObjectListViewItem;
						IGenericInfo ipGenericInfo = oItem.CustomObject as IGenericInfo;

						if (RepairOption == sdsRepairOption.ChangeAllMatchingWorkspaces && ipGenericInfo.WorkspacePath.ToUpper() != strSourceWorkspacePath)
							continue;
						if (RepairOption == sdsRepairOption.ChangeAllMatchingTypes && ipGenericInfo.DisplayType.ToUpper() != strSourceDataSourceType)
							continue;

						IName ipReceivedName = null;
						if (ipGenericInfo.Type == enumDataSourceType.enumDSTypeWorkspace || ipGenericInfo.Type == enumDataSourceType.enumDSTypeFile)
						{
							// Workspace- and file-type rows take the chosen name as-is, with no
							// cache lookup.
							ChangeDatasetForItem(oItem, ipName);
							// UpdateItem removes a newly valid row when the broken-only filter is
							// on, shifting the next row into this index. Example: rows A, B, C at
							// 0, 1, 2; A is fixed and removed, B moves to 0, and the counter goes
							// back to -1 so the loop's increment lands on B again.
							if (oItem.ImageIndex == 1 && m_blnShowBrokenDataSourcesOnly)
								iDataSetCounter--;
						}
						else
						{
							if (null != ipiWorkspaceDatasetCache)
							{
								// The chosen name is opened again for each dataset-type row to
								// give the cache the dataset to search from.
								IDataset ipTargetDataset = ipName.Open() as IDataset;
								ipReceivedName = FindMatchingDataset(ipiWorkspaceDatasetCache, ipTargetDataset, ipGenericInfo);
							}
							else
								continue;

							// No match in the chosen workspace leaves the row unchanged.
							if (null == ipReceivedName)
								continue;

							IDataset ipDataset = null;
							try
							{
								// A match that fails to open is ignored and the row keeps its old
								// source.
								ipDataset = ipReceivedName.Open() as IDataset;
							}
							catch (Exception)
							{ }

							if (null != ipDataset)
								ChangeDatasetForItem(oItem, ipDataset);


							//the ChangeDataSetForItem had a chance of changing the datasource list itself
							if (oItem.ImageIndex == 1 && m_blnShowBrokenDataSourcesOnly)
								iDataSetCounter--;
						}
					}
				}
				else
				{
					// Only-selected changes apply the chosen name to the single selected row
					// without any matching.
					ObjectListViewItem oItem = m_lstPaths.SelectedItems[0] as ObjectListViewItem;
					ChangeDatasetForItem(oItem, ipName);
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(GetType().Namespace, ex);
			}
		}

		/// <summary>
		/// Tries ever looser lookups in the cache and returns null when all fail: first the
		/// qualified name, then the unqualified name through SearchFromDataset,
		/// SearchWithCurrentConnection and Search.
		/// </summary>
		private IName FindMatchingDataset(IWorkspaceDatasetCache ipCache, IDataset ipDataset, IGenericInfo ipInfo)
		{
			IDatasetName ipName = null;

			//try looking in the chached list for exact match
			ipName = ipCache.Search(ipInfo.QualifiedName);
			if (null == ipName)
			{
				//try looking in the repository with exact String Match
				ipName = ipCache.SearchFromDataset(ipInfo.UnQualifiedName, ipDataset);
			}
			if (null == ipName)
			{
				//try looking in the repository with closest String Match
				ipName = ipCache.SearchWithCurrentConnection(ipInfo.UnQualifiedName);
			}
			if (null == ipName)
			{
				//try looking in the repository with exact String Match
				ipName = ipCache.Search(ipInfo.UnQualifiedName);
			}

			if (null == ipName)
			{
				// Only for broken infos, the part after the last '.' is tried with the same
				// sequence. Example: "OWNER.Roads" gives "Roads"; a name ending in '.' is skipped,
				// because its suffix would be empty.
				if (!ipInfo.IsValid)
				{
					if (ipInfo.UnQualifiedName.Contains("."))
					{
						if (ipInfo.UnQualifiedName[ipInfo.UnQualifiedName.Length - 1] == '.')//Sometimes unqualified names end with "."
						{
						}
						else
						{
							string strUnQualifiedNameSuffix = ipInfo.UnQualifiedName.Substring(ipInfo.UnQualifiedName.LastIndexOf('.') + 1);

							ipName = ipCache.Search(strUnQualifiedNameSuffix);
							if (null == ipName)
							{
								ipName = ipCache.SearchFromDataset(strUnQualifiedNameSuffix, ipDataset);
							}
							if (null == ipName)
							{
								ipName = ipCache.SearchWithCurrentConnection(strUnQualifiedNameSuffix);
							}
							if (null == ipName)
							{
								ipName = ipCache.Search(strUnQualifiedNameSuffix);
							}
						}
					}
				}
			}

			return ipName as IName;
		}

		/// <summary>
		/// Changes the workspace for an item in the list view.  This should be the driving
		///  process for the list view to change the information about the given item.
		/// </summary>
		/// <param name="oItem">list view item to change</param>
		/// <param name="ipName">name of the data source to apply to the given item</param>
		private void ChangeDatasetForItem(ListViewItem oItem, IName ipName)
		{
			// Both casts assume the row was built by AddInfo, so CustomObject holds an
			// IGenericInfo.
			ObjectListViewItem oObjectItem = oItem as ObjectListViewItem;
			IGenericInfo ipDataSetInfo = oObjectItem.CustomObject as IGenericInfo;

			// The change happens only when the info accepts the name; otherwise the row is left
			// as-is and no error is raised.
			if (ipDataSetInfo.ContainsValidDatasource(ipName))
			{
				ipDataSetInfo.Change(ipName);
				UpdateItem(oItem);
			}
		}

		private void ChangeDatasetForItem(ListViewItem oItem, IDataset ipDataset)
		{
			ObjectListViewItem oObjectItem = oItem as ObjectListViewItem;
			IGenericInfo ipDataSetInfo = oObjectItem.CustomObject as IGenericInfo;

			// Same as the IName overload, using the dataset's FullName as the new source.
			if (ipDataSetInfo.ContainsValidDatasource(ipDataset.FullName))
			{
				ipDataSetInfo.Change(ipDataset.FullName);
				UpdateItem(oItem);
			}
		}

		private void ChangeWorkspaceForItem(ListViewItem oItem, IWorkspace ipWorkspace)
		{
			ObjectListViewItem oObjectItem = oItem as ObjectListViewItem;
			IGenericInfo ipDataSetInfo = oObjectItem.CustomObject as IGenericInfo;
			IDataset ipDataset = ipWorkspace as IDataset;

			// Applies the workspace's own FullName, for rows whose info describes a workspace.
			if (ipDataSetInfo.ContainsValidDatasource(ipDataset.FullName))
			{
				ipDataSetInfo.Change(ipDataset.FullName);
				UpdateItem(oItem);
			}
		}

		/// <summary>
		/// Changes information about an item in the list view box
		/// </summary>
		/// <param name="oItem">the item to change</param>
		private void UpdateItem(ListViewItem oItem)
		{
			ObjectListViewItem oObjectItem = oItem as ObjectListViewItem;
			IGenericInfo ipDataSetInfo = oObjectItem.CustomObject as IGenericInfo;

			// The columns cannot be reordered, so DisplayIndex equals the column position.
			// m_colSource is index 0, which is the item's own text.
			oItem.SubItems[m_colTypes.DisplayIndex].Text = ipDataSetInfo.DisplayType;
			oItem.SubItems[m_colDisplayNames.DisplayIndex].Text = ipDataSetInfo.DisplayName;
			oItem.SubItems[m_colVersionNames.DisplayIndex].Text = ipDataSetInfo.VersionName;
			oItem.SubItems[m_colNames.DisplayIndex].Text = ipDataSetInfo.QualifiedName;
			oItem.SubItems[m_colUnqualifiedNames.DisplayIndex].Text = ipDataSetInfo.UnQualifiedName;
			oItem.SubItems[m_colSource.DisplayIndex].Text = ipDataSetInfo.Source;
			oItem.SubItems[m_colWorkspacePaths.DisplayIndex].Text = ipDataSetInfo.WorkspacePath;
			// The same 1/0 convention UpdateDictionaries uses, but this one is taken from IsValid
			// alone.
			oItem.ImageIndex = ipDataSetInfo.IsValid ? 1 : 0;

			//remove the data source as -  "show broken Data sources only is checked" and "the item is valid"
			if (m_blnShowBrokenDataSourcesOnly && ipDataSetInfo.IsValid)
			{
				// The row is deselected before removal and kept in m_HiddenFixedItems, so OnOK
				// still updates it and unchecking the filter brings it back.
				oItem.Selected = false;
				m_HiddenFixedItems.Add(oItem);
				m_lstPaths.Items.Remove(oItem);
				m_lstPaths.Refresh();
			}
		}

		private void OnChangeVersion_Click(object sender, EventArgs e)
		{
			if (m_lstPaths.SelectedItems.Count <= 0)
				return;

			// The list is single-select, so this loop runs at most once; a row that is broken or
			// whose workspace is not versioned is skipped.
			for (int x = 0; x < m_lstPaths.SelectedItems.Count; x++)
			{
				IGenericInfo ipGenericInfo = (m_lstPaths.SelectedItems[x]
					as ObjectListViewItem).CustomObject as IGenericInfo;
				if (!(ipGenericInfo.IsValid))
					continue;
				IWorkspace ipWorkspace = ipGenericInfo.Workspace;

				if (null == ipWorkspace as ESRI.ArcGIS.Geodatabase.IVersionedWorkspace)
					continue;

				IWorkspaceVersionSelectorDialog oWorkspaceVersionSelector = new WorkspaceVersionSelectorDialog();
				oWorkspaceVersionSelector.Workspace = ipWorkspace as ESRI.ArcGIS.Geodatabase.IVersionedWorkspace;
				ESRI.PLTS.Framework.COM.IDialog oDialog = oWorkspaceVersionSelector as ESRI.PLTS.Framework.COM.IDialog;

				// Shows the version picker modally over this dialog; cancelling it skips the row.
				oDialog.DoModal(Handle.ToInt32());
				if (oDialog.WasCanceled)
					continue;

				try
				{
					bool blnValue = false;
					DialogResult chosenOption = DialogResult.No;

					if (m_lstPaths.Items.Count > 1)
					{
						if (m_blnShowChangeVersionWarning)
						{
							ChangeVersionWarningForm form = new ChangeVersionWarningForm();
							chosenOption = form.ShowDialog();
							// The flag and checkbox are reloaded from the stored setting after the
							// warning form closes, picking up any change the form saved.
							m_blnShowChangeVersionWarning = ShowChangeVersionWarningCheckBox.Checked =
								m_ipPropertyManager.GetBooleanProperty(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE VERSION WARNING");
						}
					}

					// chosenOption stays No when no warning was shown, so the change goes ahead.
					if (chosenOption == DialogResult.Cancel)
						continue;

					// Whether every row or only the selection changes comes from the stored
					// "CHANGE ALL VERSIONS" setting, which defaults to false when missing.
					if (m_ipPropertyManager.DoesPropertyExist(@"SET DATA SOURCE\SETTINGS", "CHANGE ALL VERSIONS"))
						blnValue = m_ipPropertyManager.GetBooleanProperty(@"SET DATA SOURCE\SETTINGS", "CHANGE ALL VERSIONS");
					else
						blnValue = false;

					//cache version.
					IWorkspaceDatasetCache ipiWorkspaceDatasetCache = new WorkspaceDatasetCacheClass();
					// Caches the workspace for the chosen version, so each row's dataset is looked
					// up by qualified name in that version.
					ipiWorkspaceDatasetCache.Cache(oWorkspaceVersionSelector.Workspace as IWorkspace);

					// Rows match the selected one by exact, case-sensitive WorkspacePath, unlike
					// ChangeSource's upper-cased comparison.
					string strSource = ipGenericInfo.WorkspacePath;
					if (blnValue)
					{
						for (int i = 0; i < m_lstPaths.Items.Count; i++)
						{
							IGenericInfo ipInfo = (m_lstPaths.Items[i]
								as ObjectListViewItem).CustomObject as IGenericInfo;
							string strTarget = ipInfo.WorkspacePath;

							//update sources with same Workspace.
							if (strSource == strTarget)
							{
								if (ipInfo.Type != enumDataSourceType.enumDSTypeWorkspace)
								{
									IGenericInfo ipGenericInfo1 = (m_lstPaths.Items[i]
								as ObjectListViewItem).CustomObject as IGenericInfo;

									//Get IDatasetName from IWorkspaceDatasetCashe
									IName ipDatasetName = ipiWorkspaceDatasetCache.Search(ipGenericInfo1.QualifiedName) as IName;

									//Change
									if (null != ipDatasetName)
									{
										// When the qualified name is found in the version, the
										// info is changed, its row refreshed, and then the opened
										// dataset is applied again through ChangeDatasetForItem; a
										// name not found leaves the row alone.
										ipGenericInfo1.Change(ipDatasetName);
										UpdateItem(m_lstPaths.Items[i]);
										ChangeDatasetForItem(m_lstPaths.Items[i], ipGenericInfo1.DataSourceName.Open() as IDataset);
									}
								}
								else if (ipInfo.Type == enumDataSourceType.enumDSTypeWorkspace)
								{
									// Workspace-type rows get the version's workspace, reopened
									// from its FullName.
									ChangeWorkspaceForItem(m_lstPaths.Items[i], (ipiWorkspaceDatasetCache.Workspace as IDataset).FullName.Open() as IWorkspace);
								}
								else
								{
								}
							}
						}
					}
					else
					{
						for (int i = 0; i < m_lstPaths.SelectedItems.Count; i++)
						{
							IGenericInfo ipInfo = (m_lstPaths.SelectedItems[i]
								as ObjectListViewItem).CustomObject as IGenericInfo;
							string strTarget = ipInfo.WorkspacePath;

							//update sources with same Workspace.
							if (strSource == strTarget)
							{
								if (ipInfo.Type != enumDataSourceType.enumDSTypeWorkspace)
								{
									IGenericInfo ipGenericInfo1 = (m_lstPaths.SelectedItems[i]
								as ObjectListViewItem).CustomObject as IGenericInfo;

									//Set and use cache to get IDatasetName.
									(ipGenericInfo1 as IDatasetInfoCache).Cache = ipiWorkspaceDatasetCache;
									ipGenericInfo1.Change(ipiWorkspaceDatasetCache.Search(ipGenericInfo1.QualifiedName) as IName);
									UpdateItem(m_lstPaths.SelectedItems[i]);
									ChangeDatasetForItem(m_lstPaths.SelectedItems[i], ipGenericInfo1.DataSourceName.Open() as IDataset);
								}
								else if (ipInfo.Type == enumDataSourceType.enumDSTypeWorkspace)
								{
									ChangeWorkspaceForItem(m_lstPaths.SelectedItems[i], (ipiWorkspaceDatasetCache.Workspace as IDataset).FullName.Open() as IWorkspace);
								}
								else
								{
								}
							}
						}
					}

				}
				catch (Exception ex)
				{
					// Errors are reported per row, and the loop carries on with any remaining
					// selection.
					ESRI.Production.Engine.ExceptionHandler.HandleException("Set Data Source Form", ex);
				}
			}

		}

		private void ChangeVersionForItem(ListViewItem oItem, string strVersionName)
		{
			// Only valid infos in a versioned workspace are changed; anything else returns without
			// effect.
			IGenericInfo ipDataSetInfo = (oItem as ObjectListViewItem).CustomObject as IGenericInfo;
			if (!ipDataSetInfo.IsValid)
				return;

			//originally we check if we can find the version in the same workspace as datasource,
			//but the version should be with the workspace type, so we don't need to check
			//the datasource
			if (ipDataSetInfo.Workspace != null)
			{
				if ((ipDataSetInfo.Workspace as IVersionedWorkspace) != null)
				{
					//get FindWorkspace
					IWorkspace ipWorkspace = (ipDataSetInfo.Workspace as IVersionedWorkspace).FindVersion(strVersionName) as IWorkspace;

					//OpenedDataSetName
					IDatasetName ipDataSetName = ESRI.Production.Engine.Utilities.Workspace_OpenDatasetName(ipWorkspace, ipDataSetInfo.QualifiedName);
					// Opens the info's qualified name in the named version and applies it through
					// the IDataset overload, which applies the change only if the info accepts it.
					ChangeDatasetForItem(oItem, (ipDataSetName as IName).Open() as IDataset);
				}
			}
		}

		private void OnOK_Click(object sender, EventArgs e)
		{
			// Changes made in the dialog take effect only through these Update calls. All three
			// groups are covered, so rows hidden by either filter are saved too.
			for (int iDataSetCounter = 0; iDataSetCounter < m_lstPaths.Items.Count; iDataSetCounter++)
			{
				ObjectListViewItem oItem = m_lstPaths.Items[iDataSetCounter] as ObjectListViewItem;
				IGenericInfo ipDataSetInfo = oItem.CustomObject as IGenericInfo;
				ipDataSetInfo.Update();
			}
			foreach (ListViewItem oItem in m_HiddenFixedItems)
			{
				ObjectListViewItem oObjectItem = oItem as ObjectListViewItem;
				IGenericInfo ipDataSetInfo = oObjectItem.CustomObject as IGenericInfo;
				ipDataSetInfo.Update();
			}
			foreach (ListViewItem oItem in m_UnselectedLocatorItems)
			{
				ObjectListViewItem oObjectItem = oItem as ObjectListViewItem;
				IGenericInfo ipDataSetInfo = oObjectItem.CustomObject as IGenericInfo;
				ipDataSetInfo.Update();
			}

			m_blnWasCanceled = false;
			// The repair option is saved only on OK; a cancelled dialog keeps the previous stored
			// value.
			m_ipPropertyManager.SetLongProperty(@"SET DATA SOURCE\SETTINGS", "REPAIR OPTION", (int)m_RepairOption);
			Close();
		}

		private void OnCancel_Click(object sender, EventArgs e)
		{
			// No Update call is made, so changes applied to the infos in the dialog are not
			// committed through Update.
			m_blnWasCanceled = true;
			Close();
		}

		private void m_lstPaths_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_lstPaths.SelectedItems.Count == 0)
			{
				OnChangeDataSource.Enabled = false;
				OnChangeVersion.Enabled = false;
			}
			else
			{
				ObjectListViewItem oItem = m_lstPaths.SelectedItems[0] as ObjectListViewItem;
				IGenericInfo ipDataSetInfo = oItem.CustomObject as IGenericInfo;

				// Version changes are offered only for rows that report a version name.
				if (ipDataSetInfo.VersionName == "")
				{
					OnChangeVersion.Enabled = false;
				}
				else
				{
					OnChangeVersion.Enabled = true;
				}

				OnChangeDataSource.Enabled = true;
			}
		}

		//cancels the form when the user hits ESC
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape acts like Cancel. Returning true stops the key from being passed on.
			if (keyData == Keys.Escape)
			{
				m_blnWasCanceled = true;
				Close();
				return true;
			}

			if (keyData == Keys.Space || keyData == Keys.Return)
			{
				// Space and Enter raise Click on whichever control has focus, and returning true
				// keeps the default handling from running as well.
				InvokeOnClick(this.ActiveControl, EventArgs.Empty);
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void m_lstPaths_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the current sort column flips the direction; clicking another column sorts
			// it ascending. Example: clicking Types twice gives ascending, then descending.
			if (e.Column == m_ListViewColumnSorter.SortColumn)
			{
				if (m_ListViewColumnSorter.Order == SortOrder.Ascending)
				{
					m_ListViewColumnSorter.Order = SortOrder.Descending;
				}
				else
				{
					m_ListViewColumnSorter.Order = SortOrder.Ascending;
				}
			}
			else
			{
				m_ListViewColumnSorter.SortColumn = e.Column;
				m_ListViewColumnSorter.Order = SortOrder.Ascending;
			}
			m_lstPaths.Sort();
		}

		private void ShowChangeVersionWarningCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Writes through a new PropertyManager, not m_ipPropertyManager; both read and
				// write the same "SET DATA SOURCE\SETTINGS" key.
				PropertyManager ipPropertyManager = new PropertyManager();
				// Comparing with the flag keeps code-driven Checked updates, where the flag is set
				// first, from writing the setting again.
				if (m_blnShowChangeVersionWarning != ShowChangeVersionWarningCheckBox.Checked)
				{
					m_blnShowChangeVersionWarning = ShowChangeVersionWarningCheckBox.Checked;
					ipPropertyManager.SetBooleanProperty(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE VERSION WARNING", m_blnShowChangeVersionWarning);
				}
			}
			catch (Exception ex)
			{
				ESRI.Production.Engine.ExceptionHandler.HandleException("Set Data Source Form", ex);
			}
		}

		private void ShowChangeDataSourceWarningCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				PropertyManager ipPropertyManager = new PropertyManager();
				if (m_blnShowChangeDataSourceWarning != ShowChangeDataSourceWarningCheckBox.Checked)
				{
					m_blnShowChangeDataSourceWarning = ShowChangeDataSourceWarningCheckBox.Checked;
					ipPropertyManager.SetBooleanProperty(@"SET DATA SOURCE\SETTINGS", "SHOW CHANGE DATA SOURCE WARNING", m_blnShowChangeDataSourceWarning);
				}
			}
			catch (Exception ex)
			{
				ESRI.Production.Engine.ExceptionHandler.HandleException("Set Data Source Form", ex);
			}
		}

		private void ShowBrokenDataSourcesOnlyCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// The assignment inside the condition updates the flag for both checked and unchecked.
			if (m_blnShowBrokenDataSourcesOnly = ShowBrokenDataSourcesOnlyCheckBox.Checked)
			{
				foreach (ListViewItem oItem in m_lstPaths.Items)
				{
					// Rows with icon 1 (valid) are moved out of the list into m_HiddenFixedItems.
					if (oItem.ImageIndex == 1)
					{
						m_HiddenFixedItems.Add(oItem);
						m_lstPaths.Items.Remove(oItem);
					}
				}
			}
			else
			{
				foreach (ListViewItem oItem in m_HiddenFixedItems)
				{
					// Restored rows go back into the list only if they belong to the selected
					// locator, or when all sources are shown; the rest join the locator-hidden
					// rows, so both filters stay in force.
					if (null == m_SelectedLocatorName)
						m_lstPaths.Items.Add(oItem);
					else if (null != m_SelectedLocatorName && oItem.SubItems[m_colSource.DisplayIndex].Text == m_SelectedLocatorName)
						m_lstPaths.Items.Add(oItem);
					else
						m_UnselectedLocatorItems.Add(oItem);
				}
				// Every hidden row has now been moved to one of the two places, so the list is
				// emptied.
				m_HiddenFixedItems.Clear();
			}
		}

		private void m_comboBoxLocators_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is the all-sources entry added first in Initialize. It brings back every
			// locator-hidden row, except valid ones while the broken-only filter is on, which move
			// to m_HiddenFixedItems instead.
			if (m_comboBoxLocators.SelectedIndex == 0)
			{
				m_SelectedLocatorName = null;
				//restore all items
				foreach (ListViewItem oItem in m_UnselectedLocatorItems)
				{
					if (m_blnShowBrokenDataSourcesOnly && oItem.ImageIndex == 1)
					{
						m_HiddenFixedItems.Add(oItem);
					}
					else
					{
						m_lstPaths.Items.Add(oItem);
					}
				}
				m_UnselectedLocatorItems.Clear();

			}
			else
			{
				// Reselecting the locator already shown does nothing.
				if (null != m_SelectedLocatorName && m_SelectedLocatorName == m_comboBoxLocators.SelectedItem as string)
					return;

				m_SelectedLocatorName = m_comboBoxLocators.SelectedItem as string;

				//restore those previously removed if removed
				foreach (ListViewItem oItem in m_UnselectedLocatorItems)
				{
					if (m_blnShowBrokenDataSourcesOnly && oItem.ImageIndex == 1)
					{
						m_HiddenFixedItems.Add(oItem);
					}
					else
					{
						m_lstPaths.Items.Add(oItem);
					}
				}
				m_UnselectedLocatorItems.Clear();

				//remove those not in selected locator
				foreach (ListViewItem oItem in m_lstPaths.Items)
				{
					// Rows are matched to a locator by comparing their Source cell with the combo
					// text, so a row whose Source differs from its locator's Name is hidden under
					// every locator choice.
					if (oItem.SubItems[m_colSource.DisplayIndex].Text != m_SelectedLocatorName)
					{
						m_UnselectedLocatorItems.Add(oItem);
						m_lstPaths.Items.Remove(oItem);
					}
				}
			}
		}
		#endregion Private Functions
	}
}
