/*
 * Builds a tabbed web form that edits a PrintTask control's settings and writes them back into
 * that task. CreateChildControls creates every input. On non-async requests, OnPreRender rebuilds
 * the resource tree from MapResourceManager controls and fills the inputs from the task; Refresh
 * also refills the inputs. The OK button copies the inputs into the task, records unchecked tree
 * nodes as hidden legend layers, builds a markup tag from the task's properties and raises
 * WebConfigurationCompleted; Cancel raises WebConfigurationCanceled. The task comes either from
 * ControlToConfigure or from a page lookup by the ID in PrintTask, and both paths share one cached
 * field.
 */
using System;
using System.Collections;
using System.Text;
using System.Web.UI;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Design;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Xml.Serialization;
using System.Reflection;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;

namespace ESRI.ArcGIS.ADF.Tasks
{
	/// <summary>
	/// A visual authoring tool used to configure properties visible via the WYSIWYG editor.
	/// </summary>
	[ToolboxData("<{0}:PrintTaskWebConfigurator runat=\"server\" Font-Names=\"Verdana\" Font-Size=\"8pt\"> </{0}:PrintTaskWebConfigurator>")]
	public class PrintTaskWebConfigurator : ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl, IWebConfigurator, IBuddyControlSupport
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public PrintTaskWebConfigurator()
		{
			// The lists are loaded here, before any child control exists, because
			// GenerateSettingsPanel fills the width and quality drop-downs from them.
			// loadProperties also uses their Count values to bound the stored default indexes.
			lstWidths = PrintTaskUtil.GetConfigurationSizes();
			lstQualities = PrintTaskUtil.GetConfigurationQualities();
		}

		/// <summary>
		/// PrintTask Id.
		/// </summary>
		[
		PersistenceMode(PersistenceMode.Attribute),
		NotifyParentProperty(true),
		Editor(typeof(BuddyControlEditor), typeof(UITypeEditor))
		]
		public string PrintTask
		{
			get
			{
				// The ID lives in StateManager under the key "pTask". A missing entry reads as an
				// empty string, not null.
				object printTask = StateManager.GetProperty("pTask");
				if (printTask != null)
				{
					return printTask as string;
				}
				return "";
			}
			set 
			{ 
				StateManager.SetProperty("pTask", value);
				// Dropping the cached task makes the next PrintTaskInstance read look the task up
				// again by the new ID, so a stale task is not edited after the ID changes.
				pTaskInstance = null;
			}
		}
		/// <summary>
		/// PrintTask Instance (design time).
		/// </summary>
		[Browsable(false)]
		public PrintTask PrintTaskInstance
		{
			get
			{
				// The task is resolved lazily and cached in pTaskInstance, the same field that
				// ControlToConfigure reads and writes, so a task set through either path is seen
				// by both.
				if (null == pTaskInstance)
				{
					pTaskInstance = ControlToConfigure as PrintTask;
					if (null == pTaskInstance)
					{
						// When nothing is cached, the page is searched for the control whose ID is
						// stored in PrintTask. A failed lookup leaves the field null, so the
						// search runs again on the next read, and callers such as btnOk_Click and
						// loadProperties then return early.
						pTaskInstance = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(this.PrintTask, this.Page) as PrintTask;
					}
				}

				return pTaskInstance;
			}
		}

		protected override System.Web.UI.HtmlTextWriterTag TagKey 
		{
			get 
			{
				// The configurator's outer element is rendered as a div.
				return System.Web.UI.HtmlTextWriterTag.Div;
			}
		}
		protected override void CreateChildControls()
		{
			// Clearing first means a repeated call rebuilds the form instead of appending a second
			// copy of every control.
			this.Controls.Clear();

			// Description text.
			Label descriptionLabel = new Label();
			descriptionLabel.Text = Utility.GetStringResource("PrintMgrPrintingDescription");
			this.Controls.Add(descriptionLabel);

			// Tabs
			tabsContainer = new AjaxControlToolkit.TabContainer();
			tabsContainer.ID = "tabsContainerLayout";
			tabsContainer.Height = new Unit(325, UnitType.Pixel);
			tabsContainer.Width = new Unit(450, UnitType.Pixel);
			tabsContainer.CssClass = "wizardtab_xp";
			tabsContainer.Style[HtmlTextWriterStyle.PaddingTop] = "10px";

			// General tab panel.
			AjaxControlToolkit.TabPanel generalPanel = new AjaxControlToolkit.TabPanel();
			generalPanel.ID = "generalSettings";
			generalPanel.HeaderText = Utility.GetStringResource("PrintMgrTabGeneral");
			tabsContainer.Tabs.Add(generalPanel);
			// Each Generate method assigns the private input fields that loadProperties and
			// btnOk_Click read later, so all three must run here before those methods can work.
			GenerateGeneralPanel(generalPanel);

			// Settings tab panel.
			AjaxControlToolkit.TabPanel settingsPanel = new AjaxControlToolkit.TabPanel();
			settingsPanel.ID = "settings";
			settingsPanel.HeaderText = Utility.GetStringResource("PrintMgrTabSettings");
			tabsContainer.Tabs.Add(settingsPanel);
			GenerateSettingsPanel(settingsPanel);

			// Map Elements tab panel.
			AjaxControlToolkit.TabPanel elementsPanel = new AjaxControlToolkit.TabPanel();
			elementsPanel.ID = "mapElements";
			elementsPanel.HeaderText = Utility.GetStringResource("PrintMgrTabMapElements");
			tabsContainer.Tabs.Add(elementsPanel);
			GenerateElementsPanel(elementsPanel);
			
			this.Controls.Add(tabsContainer);

			// Buttons.
			HtmlGenericControl buttonTable = new HtmlGenericControl("div");
			buttonTable.ID = "buttons";
			buttonTable.Style[HtmlTextWriterStyle.TextAlign] = "right";
			buttonTable.Style[HtmlTextWriterStyle.Width] = "100%";
			buttonTable.Style[HtmlTextWriterStyle.PaddingTop] = "5px";

			// Both buttons raise server events through their Clicked handlers: OK commits the form
			// and Cancel discards it.
			btnOk = new CallbackButton();
			btnOk.ID = "btnOk";
			btnOk.Style[HtmlTextWriterStyle.MarginRight] = "5px";
			btnOk.Attributes["class"] = "button";
			btnOk.Text = Utility.GetStringResource("SharedButtonOkText");
			btnOk.Width = new Unit(75, UnitType.Pixel);
			btnOk.Clicked += new CallbackButtonClickEventHandler(btnOk_Click);
			buttonTable.Controls.Add(btnOk);

			btnCancel = new CallbackButton();
			btnCancel.ID = "btnCancel";
			btnCancel.Attributes["class"] = "button";
			btnCancel.Text = Utility.GetStringResource("SharedButtonCancelText");
			btnCancel.Width = new Unit(75, UnitType.Pixel);
			btnCancel.Clicked += new CallbackButtonClickEventHandler(btnCancel_Click);
			buttonTable.Controls.Add(btnCancel);

			this.Controls.Add(buttonTable);

			// The script enables the resource tree when the legend checkbox is checked and
			// disables it when unchecked, with no server round trip. It needs
			// tvpResources.ClientID, so it can only be built after GenerateElementsPanel has
			// created the tree. loadProperties sets the same disabled state on the server side.
			string disabled = string.Format("document.getElementById('{0}').disabled = this.checked ? '' : 'disabled';", tvpResources.ClientID);
			cbxLegendDefault.InputAttributes.Add("onclick", disabled);
		}
		/// <summary>
		/// Lays out the General tab as a full-width two-column table: a label and text box for the
		/// task title, a help row spanning both columns, then a label and text box for the button
		/// text. The two text boxes are kept in fields.
		/// </summary>
		private void GenerateGeneralPanel(AjaxControlToolkit.TabPanel panel)
		{
			HtmlGenericControl generalControls = new HtmlGenericControl("div");
			generalControls.ID = "generalControls";
			panel.Controls.Add(generalControls);

			Table generalControlsLayout = new Table();
			generalControlsLayout.ID = "generalControlsLayout";
			generalControlsLayout.Width = new Unit(100, UnitType.Percentage);
			generalControls.Controls.Add(generalControlsLayout);

			TableRow generalRow1 = new TableRow();
			generalControlsLayout.Rows.Add(generalRow1);

			TableCell generalRow1Cell1 = new TableCell();
			generalRow1.Cells.Add(generalRow1Cell1);
			Label taskNameLabel = new Label();
			taskNameLabel.Text = Utility.GetStringResource("PrintMgrTaskNameLabel");
			generalRow1Cell1.Controls.Add(taskNameLabel);

			TableCell generalRow1Cell2 = new TableCell();
			generalRow1.Cells.Add(generalRow1Cell2);
			txtTaskName = new TextBox();
			txtTaskName.ID = "txtTaskName";
			txtTaskName.Width = 150;
			txtTaskName.ToolTip = Utility.GetStringResource("PrintMgrPanelTitleTooltip");
			generalRow1Cell2.Controls.Add(txtTaskName);

			TableRow generalRow2 = new TableRow();
			generalControlsLayout.Rows.Add(generalRow2);

			TableCell generalRow2Cell1 = new TableCell();
			generalRow2Cell1.ColumnSpan = 2;
			generalRow2Cell1.Style[HtmlTextWriterStyle.PaddingTop] = "5px";
			generalRow2Cell1.Style[HtmlTextWriterStyle.PaddingBottom] = "5px";
			Label generalHelpLabel = new Label();
			generalRow2Cell1.Controls.Add(generalHelpLabel);
			generalHelpLabel.Text = Utility.GetStringResource("PrintMgrGeneralHelp");
			generalRow2.Cells.Add(generalRow2Cell1);

			TableRow generalRow3 = new TableRow();
			generalControlsLayout.Rows.Add(generalRow3);

			TableCell generalRow3Cell1 = new TableCell();
			generalRow3.Cells.Add(generalRow3Cell1);
			Label buttonTextLabel = new Label();
			buttonTextLabel.Text = Utility.GetStringResource("PrintMgrButtonTextLabel");
			generalRow3Cell1.Controls.Add(buttonTextLabel);

			TableCell generalRow3Cell2 = new TableCell();
			generalRow3.Cells.Add(generalRow3Cell2);
			txtButtonText = new TextBox();
			txtButtonText.ID = "txtButtonText";
			txtButtonText.Width = 150;
			txtButtonText.ToolTip = Utility.GetStringResource("PrintMgrButtonTooltip");
			generalRow3Cell2.Controls.Add(txtButtonText);
		}
		/// <summary>
		/// Lays out the Settings tab: help text, the default map title, a width drop-down, an
		/// include-map checkbox, more help, a quality drop-down, more help and a scale/extent
		/// drop-down. Every drop-down is read back by position only, so the order of its items
		/// carries the meaning.
		/// </summary>
		private void GenerateSettingsPanel(AjaxControlToolkit.TabPanel panel)
		{
			HtmlGenericControl settingControls = new HtmlGenericControl("div");
			settingControls.ID = "settingControls";
			panel.Controls.Add(settingControls);

			Table settingsControlsLayout = new Table();
			settingsControlsLayout.ID = "settingControlsLayout";
			settingsControlsLayout.Width = new Unit(100, UnitType.Percentage);
			settingControls.Controls.Add(settingsControlsLayout);

			TableRow settingsRow1 = new TableRow();
			settingsControlsLayout.Rows.Add(settingsRow1);

			TableCell settingsRow1Cell1 = new TableCell();
			settingsRow1Cell1.ColumnSpan = 2;
			settingsRow1Cell1.Style[HtmlTextWriterStyle.PaddingBottom] = "5px";
			Label generalHelpLabel = new Label();
			settingsRow1Cell1.Controls.Add(generalHelpLabel);
			generalHelpLabel.Text = Utility.GetStringResource("PrintMgrSettingsHelp1");
			settingsRow1.Cells.Add(settingsRow1Cell1);

			TableRow settingsRow2 = new TableRow();
			settingsControlsLayout.Rows.Add(settingsRow2);

			TableCell settingsRow2Cell1 = new TableCell();
			settingsRow2.Cells.Add(settingsRow2Cell1);
			Label mapTitleLabel = new Label();
			mapTitleLabel.Text = Utility.GetStringResource("PrintCtlTitle");
			settingsRow2Cell1.Controls.Add(mapTitleLabel);

			TableCell generalRow3Cell2 = new TableCell();
			settingsRow2.Cells.Add(generalRow3Cell2);
			txtMapTitle = new TextBox();
			txtMapTitle.ID = "txtMapTitle";
			txtMapTitle.Style.Add("width", "117px");
			txtMapTitle.ToolTip = Utility.GetStringResource("PrintMgrTitleTooltip");
			generalRow3Cell2.Controls.Add(txtMapTitle);

			TableRow settingsRow3 = new TableRow();
			settingsControlsLayout.Rows.Add(settingsRow3);

			TableCell settingsRow3Cell1 = new TableCell();
			settingsRow3.Cells.Add(settingsRow3Cell1);
			Label widthLabel = new Label();
			widthLabel.Text = Utility.GetStringResource("PrintCtlWidth");
			settingsRow3Cell1.Controls.Add(widthLabel);

			TableCell settingsRow3Cell2 = new TableCell();
			settingsRow3.Cells.Add(settingsRow3Cell2);
			ddlWidthDefault = new DropDownList();
			ddlWidthDefault.ID = "ddlWidthDefault";
			ddlWidthDefault.Style.Add("width", "120px");
			ddlWidthDefault.ToolTip = Utility.GetStringResource("PrintMgrSizeTooltip");
			ddlWidthDefault.AutoPostBack = false;
			// Only names are added, and btnOk_Click stores the selected index. Item i must
			// therefore be lstWidths[i]; choosing the third entry, for example, stores 2 into
			// WidthSettings.DefaultValue.
			foreach (WidthItem wi in lstWidths)
			{
				ddlWidthDefault.Items.Add(wi.Name);
			}
			settingsRow3Cell2.Controls.Add(ddlWidthDefault);

			TableRow settingsRow4 = new TableRow();
			settingsControlsLayout.Rows.Add(settingsRow4);

			TableCell settingsRow4Cell1 = new TableCell();
			settingsRow4Cell1.ColumnSpan = 2;
			settingsRow4.Cells.Add(settingsRow4Cell1);
			// This checkbox's state becomes MapSettings.DefaultValue in btnOk_Click and is read
			// back from it in loadProperties.
			cbxResultsOnly = new CheckBox();
			cbxResultsOnly.Text = Utility.GetStringResource("PrintCtlIncludeMap");
			cbxResultsOnly.ID = "cbxMapImage";
			cbxResultsOnly.ToolTip = Utility.GetStringResource("PrintMgrIncludeMapTooltip");
			settingsRow4Cell1.Controls.Add(cbxResultsOnly);

			TableRow settingsRow5 = new TableRow();
			settingsControlsLayout.Rows.Add(settingsRow5);

			TableCell settingsRow5Cell1 = new TableCell();
			settingsRow5Cell1.ColumnSpan = 2;
			settingsRow5Cell1.Style[HtmlTextWriterStyle.PaddingTop] = "20px";
			settingsRow5Cell1.Style[HtmlTextWriterStyle.PaddingBottom] = "5px";
			Label generalHelpLabel1 = new Label();
			settingsRow5Cell1.Controls.Add(generalHelpLabel1);
			generalHelpLabel1.Text = Utility.GetStringResource("PrintMgrSettingsHelp2");
			settingsRow5.Cells.Add(settingsRow5Cell1);

			TableRow settingsRow6 = new TableRow();
			settingsControlsLayout.Rows.Add(settingsRow6);

			TableCell settingsRow6Cell1 = new TableCell();
			settingsRow6.Cells.Add(settingsRow6Cell1);
			Label mapQualityLabel = new Label();
			mapQualityLabel.Text = Utility.GetStringResource("PrintCtlQuality");
			settingsRow6Cell1.Controls.Add(mapQualityLabel);

			TableCell settingsRow6Cell2 = new TableCell();
			settingsRow6.Cells.Add(settingsRow6Cell2);
			ddlQualityDefault = new DropDownList();
			ddlQualityDefault.ID = "ddlQualityDefault";
			ddlQualityDefault.Style.Add("width", "120px");
			ddlQualityDefault.ToolTip = Utility.GetStringResource("PrintMgrQualityTooltip");
			ddlQualityDefault.AutoPostBack = false;
			// Works the same way as the width list: the selected index is stored into
			// QualitySettings.DefaultValue, so the item order must follow lstQualities.
			foreach (QualityItem qi in lstQualities)
			{
				ddlQualityDefault.Items.Add(qi.Name);
			}
			settingsRow6Cell2.Controls.Add(ddlQualityDefault);

			TableRow settingsRow7 = new TableRow();
			settingsControlsLayout.Rows.Add(settingsRow7);

			TableCell settingsRow7Cell1 = new TableCell();
			settingsRow7Cell1.ColumnSpan = 2;
			settingsRow7Cell1.Style[HtmlTextWriterStyle.PaddingTop] = "20px";
			settingsRow7Cell1.Style[HtmlTextWriterStyle.PaddingBottom] = "5px";
			Label generalHelpLabel2 = new Label();
			settingsRow7Cell1.Controls.Add(generalHelpLabel2);
			generalHelpLabel2.Text = Utility.GetStringResource("PrintMgrSettingsHelp3");
			settingsRow7.Cells.Add(settingsRow7Cell1);

			TableRow settingsRow8 = new TableRow();
			settingsControlsLayout.Rows.Add(settingsRow8);

			TableCell settingsRow8Cell1 = new TableCell();
			settingsRow8.Cells.Add(settingsRow8Cell1);
			Label preserveLabel = new Label();
			preserveLabel.Text = Utility.GetStringResource("PrintCtlPreserve");
			settingsRow8Cell1.Controls.Add(preserveLabel);

			TableCell settingsRow8Cell2 = new TableCell();
			settingsRow8.Cells.Add(settingsRow8Cell2);
			ddlPreserve = new DropDownList();
			ddlPreserve.ID = "ddlPreserve";
			ddlPreserve.Style.Add("width", "120px");
			ddlPreserve.ToolTip = Utility.GetStringResource("PrintMgrPreserveTooltip");
			ddlPreserve.AutoPostBack = false;
			// Item 0 means preserve scale and item 1 means preserve extent. btnOk_Click turns
			// index 0 into PreserveScale true, and loadProperties maps true back to 0, so these
			// two items must keep this order.
			ddlPreserve.Items.Add(Utility.GetStringResource("PrintMgrPreserveScale"));
			ddlPreserve.Items.Add(Utility.GetStringResource("PrintMgrPreserveExtent"));
			settingsRow8Cell2.Controls.Add(ddlPreserve);
		}
		/// <summary>
		/// Lays out the Map Elements tab: help text, scale bar, north arrow and legend checkboxes,
		/// a legend column-count drop-down placed between two labels, a help line and the resource
		/// tree. Unchecked nodes in the tree become hidden legend layers when OK is pressed.
		/// </summary>
		private void GenerateElementsPanel(AjaxControlToolkit.TabPanel panel)
		{
			HtmlGenericControl elementsControls = new HtmlGenericControl("div");
			elementsControls.ID = "elementsControls";
			panel.Controls.Add(elementsControls);

			Table elementsControlsLayout = new Table();
			elementsControlsLayout.ID = "elementsControlsLayout";
			elementsControlsLayout.Width = new Unit(100, UnitType.Percentage);
			elementsControls.Controls.Add(elementsControlsLayout);

			TableRow elementsRow1 = new TableRow();
			elementsControlsLayout.Rows.Add(elementsRow1);

			TableCell elementsRow1Cell1 = new TableCell();
			elementsRow1Cell1.ColumnSpan = 2;
			elementsRow1Cell1.Style[HtmlTextWriterStyle.PaddingBottom] = "5px";
			Label elementsHelpLabel = new Label();
			elementsRow1Cell1.Controls.Add(elementsHelpLabel);
			elementsHelpLabel.Text = Utility.GetStringResource("PrintMgrElementsHelp");
			elementsRow1.Cells.Add(elementsRow1Cell1);

			TableRow elementsRow2 = new TableRow();
			elementsControlsLayout.Rows.Add(elementsRow2);

			TableCell elementsRow2Cell1 = new TableCell();
			elementsRow2Cell1.ColumnSpan = 2;
			elementsRow2.Cells.Add(elementsRow2Cell1);
			cbxScalebarDefault = new CheckBox();
			cbxScalebarDefault.Text = Utility.GetStringResource("PrintCtlScalebar");
			cbxScalebarDefault.ID = "cbxScalebarDefault";
			cbxScalebarDefault.ToolTip = Utility.GetStringResource("PrintMgrScalebarTooltip");
			elementsRow2Cell1.Controls.Add(cbxScalebarDefault);

			TableRow elementsRow3 = new TableRow();
			elementsControlsLayout.Rows.Add(elementsRow3);

			TableCell elementsRow3Cell1 = new TableCell();
			elementsRow3Cell1.ColumnSpan = 2;
			elementsRow3.Cells.Add(elementsRow3Cell1);
			cbxNorthArrowDefault = new CheckBox();
			cbxNorthArrowDefault.Text = Utility.GetStringResource("PrintCtlNavigation");
			cbxNorthArrowDefault.ID = "cbxNorthArrowDefault";
			cbxNorthArrowDefault.ToolTip = Utility.GetStringResource("PrintMgrNavigationTooltip");
			elementsRow3Cell1.Controls.Add(cbxNorthArrowDefault);

			TableRow elementsRow4 = new TableRow();
			elementsControlsLayout.Rows.Add(elementsRow4);

			TableCell elementsRow4Cell1 = new TableCell();
			elementsRow4Cell1.ColumnSpan = 2;
			elementsRow4.Cells.Add(elementsRow4Cell1);
			cbxLegendDefault = new CheckBox();
			cbxLegendDefault.Text = Utility.GetStringResource("PrintCtlLegend");
			cbxLegendDefault.ID = "cbxLegendDefault";
			cbxLegendDefault.ToolTip = Utility.GetStringResource("PrintMgrLegendTooltip");
			elementsRow4Cell1.Controls.Add(cbxLegendDefault);

			TableRow elementsRow5 = new TableRow();
			elementsControlsLayout.Rows.Add(elementsRow5);

			TableCell elementsRow5Cell1 = new TableCell();
			elementsRow5Cell1.ColumnSpan = 2;
			elementsRow5Cell1.Style[HtmlTextWriterStyle.PaddingLeft] = "20px";
			Label elemetnsRow5Label = new Label();
			elementsRow5Cell1.Controls.Add(elemetnsRow5Label);
			elemetnsRow5Label.Text = Utility.GetStringResource("PrintTaskDisplay");
			// The five items stand for one to five columns. btnOk_Click stores SelectedIndex + 1
			// and loadProperties subtracts 1, so the fourth item, for example, is saved as Columns
			// = 4.
			ddlLegendColumns = new DropDownList();
			ddlLegendColumns.ID = "ddlLegendColumns";
			ddlLegendColumns.ToolTip = Utility.GetStringResource("PrintTaskLegendColumnsTooltip");
			ddlLegendColumns.AutoPostBack = false;
			ddlLegendColumns.Items.Add(Utility.GetStringResource("PrintTaskLegendColumnsValue1"));
			ddlLegendColumns.Items.Add(Utility.GetStringResource("PrintTaskLegendColumnsValue2"));
			ddlLegendColumns.Items.Add(Utility.GetStringResource("PrintTaskLegendColumnsValue3"));
			ddlLegendColumns.Items.Add(Utility.GetStringResource("PrintTaskLegendColumnsValue4"));
			ddlLegendColumns.Items.Add(Utility.GetStringResource("PrintTaskLegendColumnsValue5"));
			ddlLegendColumns.Style[HtmlTextWriterStyle.MarginLeft] = "5px";
			ddlLegendColumns.Style[HtmlTextWriterStyle.MarginRight] = "5px";
			elementsRow5Cell1.Controls.Add(ddlLegendColumns);
			Label elemetnsRow5Label2 = new Label();
			elementsRow5Cell1.Controls.Add(elemetnsRow5Label2);
			elemetnsRow5Label2.Text = Utility.GetStringResource("PrintTaskColumns");
			
			elementsRow5.Cells.Add(elementsRow5Cell1);
			TableRow elementsRow6 = new TableRow();
			elementsControlsLayout.Rows.Add(elementsRow6);

			TableCell elementsRow6Cell1 = new TableCell();
			elementsRow6Cell1.ColumnSpan = 2;
			elementsRow6Cell1.Style[HtmlTextWriterStyle.PaddingLeft] = "20px";
			Label elementsHelpLabel2 = new Label();
			elementsRow6Cell1.Controls.Add(elementsHelpLabel2);
			elementsHelpLabel2.Text = Utility.GetStringResource("PrintTaskResourceEditorInfo");
			elementsRow6.Cells.Add(elementsRow6Cell1);

			TableRow elementsRow7 = new TableRow();			
			elementsControlsLayout.Rows.Add(elementsRow7);

			TableCell elementsRow7Cell1 = new TableCell();
			elementsRow7Cell1.ColumnSpan = 2;
			elementsRow7Cell1.Style[HtmlTextWriterStyle.PaddingLeft] = "20px";
			elementsRow7.Cells.Add(elementsRow7Cell1);
			// The tree is created empty here. FillResourceList fills it on each non-async
			// prerender, because its nodes depend on the map resources found at that point.
			tvpResources = new TreeViewPlus();
			tvpResources.ID = "tvpResources";
			tvpResources.Style[HtmlTextWriterStyle.Overflow] = "auto";
			tvpResources.Width = Unit.Percentage(100);
			tvpResources.Height = Unit.Pixel(180);
			tvpResources.BorderColor = System.Drawing.Color.Black;
			tvpResources.BorderStyle = BorderStyle.Solid;
			tvpResources.BorderWidth = Unit.Pixel(1);
			tvpResources.PageSize = 0;
			tvpResources.ToolTip = Utility.GetStringResource("PrintMgrResourcesTooltip");
			elementsRow7Cell1.Controls.Add(tvpResources);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancel changes nothing on the task. It only notifies subscribers that configuration
			// was abandoned.
			OnWebConfigurationCancel(new EventArgs());
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// With no resolved task, nothing is written and no completion event fires.
			if (null == PrintTaskInstance)
				return;

			// The dialog visibility flags are fixed and do not depend on the form: title, map and
			// width are shown in the print dialog, while quality, scale bar, north arrow and
			// legend are not.
			PrintTaskInstance.TitleSettings.DisplayInDialog = true;
			PrintTaskInstance.MapSettings.DisplayInDialog = true;
			PrintTaskInstance.ResultsVisible = true;
			
			PrintTaskInstance.WidthSettings.DisplayInDialog = true;
			PrintTaskInstance.QualitySettings.DisplayInDialog = false;
			PrintTaskInstance.ScaleBarSettings.DisplayInDialog = false;
			PrintTaskInstance.NorthArrowSettings.DisplayInDialog = false;
			PrintTaskInstance.LegendSettings.DisplayInDialog = false;

			// Text values are encoded before they are stored, and loadProperties decodes them.
			// Both directions must change together or the text drifts on each save.
			PrintTaskInstance.Title = Utility.Encode(txtTaskName.Text);
			PrintTaskInstance.ButtonText = Utility.Encode(txtButtonText.Text);
			PrintTaskInstance.TitleSettings.DefaultValue = Utility.Encode(txtMapTitle.Text);
			PrintTaskInstance.MapSettings.DefaultValue = cbxResultsOnly.Checked;
			PrintTaskInstance.LegendSettings.Condensed = true;

			// Drop-downs store raw indexes into the lists from the constructor. The preserve
			// choice becomes a bool, where index 0 means true.
			PrintTaskInstance.WidthSettings.DefaultValue = ddlWidthDefault.SelectedIndex;
			PrintTaskInstance.QualitySettings.DefaultValue = ddlQualityDefault.SelectedIndex;
			PrintTaskInstance.PreserveScale = ddlPreserve.SelectedIndex == 0 ? true : false;
			PrintTaskInstance.ScaleBarSettings.DefaultValue = cbxScalebarDefault.Checked;
			PrintTaskInstance.NorthArrowSettings.DefaultValue = cbxNorthArrowDefault.Checked;
			PrintTaskInstance.LegendSettings.DefaultValue = cbxLegendDefault.Checked;
			PrintTaskInstance.LegendSettings.Columns = ddlLegendColumns.SelectedIndex + 1;
			// The hidden-layer list is rebuilt from the tree on every save. When the legend is
			// off, it stays empty, and earlier hidden entries are lost.
			PrintTaskInstance.LegendSettings.HiddenLayers.Clear();
			if (PrintTaskInstance.LegendSettings.DefaultValue)
			{
				ProcessTreeNodeCollection(tvpResources.Nodes);
			}
			
			// getDesignTimeTag reads the values assigned above, so the event must be raised only
			// after every property has been written.
			OnWebConfigurationComplete(new WebConfigurationCompleteEventArgs(PrintTaskInstance,
				getDesignTimeTag()));

			(sender as CallbackButton).CallbackResults.CopyFrom(this.CallbackResults);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			// The tree is refilled and the inputs reloaded only on full, non-async requests.
			// During a callback they are left alone, so loading from the task does not reset them.
			if (!IsAsync)
			{
				// These are needed to disable the button after pressed on non-callback environments
				btnOk.Attributes["onclick"] = "this.disabled=true;" + btnOk.Attributes["onclick"];
				// The prefix keeps any click script the button already had and adds the disable
				// step in front of it.
				btnCancel.Attributes["onclick"] = "this.disabled=true;" + btnCancel.Attributes["onclick"];

				// The tree must be filled before loadProperties, because loadProperties may then
				// mark it disabled when the legend checkbox is off.
				FillResourceList();
				loadProperties();
			}
		}

		protected override void Render(HtmlTextWriter writer)
		{
			// On a design surface only the control ID is drawn, and none of the child controls are
			// rendered.
			if (DesignMode)
			{
				RenderDesignTimeHtml(writer);
			}
			else
			{
				base.Render(writer);
			}
		}

		protected virtual void RenderDesignTimeHtml(HtmlTextWriter writer)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			writer.RenderBeginTag(HtmlTextWriterTag.Span);
			writer.WriteLine(string.Format("{0}", this.ID));
			writer.RenderEndTag();
			writer.RenderEndTag();
		}

		public override void Refresh()
		{
			// The inputs are refilled from the task before the base refresh, so the refreshed
			// output shows the task's current values.
			loadProperties();
			base.Refresh();
		}

		/// <summary>
		/// Copies the task's values into the form controls. This is the reverse of btnOk_Click,
		/// using the same decoding, index and bool mappings. It does nothing when no task resolves.
		/// </summary>
		private void loadProperties()
		{
			if (null == PrintTaskInstance)
				return;

			txtTaskName.Text = Utility.Decode(PrintTaskInstance.Title);
			txtButtonText.Text = Utility.Decode(PrintTaskInstance.ButtonText);
			txtMapTitle.Text = Utility.Decode(PrintTaskInstance.TitleSettings.DefaultValue);
			cbxResultsOnly.Checked = PrintTaskInstance.MapSettings.DefaultValue;

			// A stored index outside the list leaves the drop-down's current selection unchanged.
			// For example, with four widths, a stored 4 or -1 is ignored.
			if (PrintTaskInstance.WidthSettings.DefaultValue >= 0 && PrintTaskInstance.WidthSettings.DefaultValue < lstWidths.Count)
			{
				ddlWidthDefault.SelectedIndex = PrintTaskInstance.WidthSettings.DefaultValue;
			}
			if (PrintTaskInstance.QualitySettings.DefaultValue >= 0 && PrintTaskInstance.QualitySettings.DefaultValue < lstQualities.Count)
			{
				ddlQualityDefault.SelectedIndex = PrintTaskInstance.QualitySettings.DefaultValue;
			}
			ddlPreserve.SelectedIndex = PrintTaskInstance.PreserveScale ? 0 : 1;
			cbxScalebarDefault.Checked = PrintTaskInstance.ScaleBarSettings.DefaultValue;
			cbxNorthArrowDefault.Checked = PrintTaskInstance.NorthArrowSettings.DefaultValue;
			cbxLegendDefault.Checked = PrintTaskInstance.LegendSettings.DefaultValue;
			ddlLegendColumns.SelectedIndex = PrintTaskInstance.LegendSettings.Columns - 1;
			// This is the server-side counterpart of the client script from CreateChildControls. A
			// tree for a disabled legend starts out disabled.
			if (false == cbxLegendDefault.Checked)
			{
				tvpResources.Attributes["Disabled"] = "disabled";
			}
		}

		/// <summary>
		/// Builds the markup for the configured task. Each property is written as name="value", and
		/// sub-properties use a hyphen path such as TitleSettings-DisplayInDialog. Values go in
		/// through ToString as they are, and collections such as the width list and hidden layers
		/// appear by their ToString form.
		/// </summary>
		private string getDesignTimeTag()
		{
			StringBuilder buff = new StringBuilder();

			// Persist all PrintTask tag properties.
			AddTagProperty(buff, "Title", PrintTaskInstance.Title);
			AddTagProperty(buff, "ButtonText", PrintTaskInstance.ButtonText);
			AddTagProperty(buff, "TitleSettings-DisplayInDialog", PrintTaskInstance.TitleSettings.DisplayInDialog.ToString());
			AddTagProperty(buff, "TitleSettings-DefaultValue", PrintTaskInstance.TitleSettings.DefaultValue);
			AddTagProperty(buff, "MapSettings-DisplayInDialog", PrintTaskInstance.MapSettings.DisplayInDialog.ToString());
			AddTagProperty(buff, "MapSettings-DefaultValue", PrintTaskInstance.MapSettings.DefaultValue.ToString());
			AddTagProperty(buff, "ResultsVisible", PrintTaskInstance.ResultsVisible.ToString());

			AddTagProperty(buff, "WidthSettings-DisplayInDialog", PrintTaskInstance.WidthSettings.DisplayInDialog.ToString());
			AddTagProperty(buff, "WidthSettings-DefaultValue", PrintTaskInstance.WidthSettings.DefaultValue.ToString());
			AddTagProperty(buff, "WidthSettings-WidthList", lstWidths.ToString());

			AddTagProperty(buff, "QualitySettings-DisplayInDialog", PrintTaskInstance.QualitySettings.DisplayInDialog.ToString());
			AddTagProperty(buff, "QualitySettings-DefaultValue", PrintTaskInstance.QualitySettings.DefaultValue.ToString());
			
			AddTagProperty(buff, "PreserveScale", PrintTaskInstance.PreserveScale.ToString());

			AddTagProperty(buff, "ScaleBarSettings-DisplayInDialog", PrintTaskInstance.ScaleBarSettings.DisplayInDialog.ToString());
			AddTagProperty(buff, "ScaleBarSettings-DefaultValue", PrintTaskInstance.ScaleBarSettings.DefaultValue.ToString());

			AddTagProperty(buff, "NorthArrowSettings-DisplayInDialog", PrintTaskInstance.NorthArrowSettings.DisplayInDialog.ToString());
			AddTagProperty(buff, "NorthArrowSettings-DefaultValue", PrintTaskInstance.NorthArrowSettings.DefaultValue.ToString());
			AddTagProperty(buff, "NorthArrowSettings-DisplayCharacter", PrintTaskInstance.NorthArrowSettings.DisplayCharacter.ToString());

			AddTagProperty(buff, "LegendSettings-Condensed", PrintTaskInstance.LegendSettings.Condensed.ToString());
			AddTagProperty(buff, "LegendSettings-Columns", PrintTaskInstance.LegendSettings.Columns.ToString());
			AddTagProperty(buff, "LegendSettings-ColumnThreshold", PrintTaskInstance.LegendSettings.ColumnThreshold.ToString());
			AddTagProperty(buff, "LegendSettings-DisplayInDialog", PrintTaskInstance.LegendSettings.DisplayInDialog.ToString());
			AddTagProperty(buff, "LegendSettings-DefaultValue", PrintTaskInstance.LegendSettings.DefaultValue.ToString());
			AddTagProperty(buff, "LegendSettings-HiddenLayers", PrintTaskInstance.LegendSettings.HiddenLayers.ToString());

			// This closes the opening tag that GetMainTag(false) starts, so every attribute must
			// be appended before it.
			buff.Append(">");

			// Generate Design-time HTML Tag.
			StringBuilder buff1 = new StringBuilder();
			// The final markup is the main tag start, then the attributes and ">", then the
			// results markup for AdditionalControls, then the closing task tag.
			buff1.Append(PrintTaskInstance.GetMainTag(false));
			buff1.Append(buff.ToString());
			buff1.Append(PrintTaskInstance.GetTaskResultsTag(AdditionalControls));
			buff1.Append(PrintTaskInstance.GetTaskTag(false));

			return buff1.ToString();
		}

		/// <summary>
		/// Walks the tree depth first. An unchecked node is recorded as hidden and its children are
		/// skipped, so only the top of each unchecked branch is stored. A checked node is descended
		/// so unchecked children below it are still found.
		/// </summary>
		private	void ProcessTreeNodeCollection(TreeViewPlusNodeCollection nodes)
		{
			TreeViewPlusNode node;
			for (int i = 0; i < nodes.Count; i++)
			{
				node = nodes[i];
				if (false == node.Checked)
				{
					PrintTaskInstance.LegendSettings.HiddenLayers.Add(SerializeTreeNode(node));
					continue;
				}
				ProcessTreeNodeCollection(node.Nodes);
			}
		}
		/// <summary>
		/// Builds a node's path key by joining the texts from the root down with "^^^". For
		/// example, node Roads under group Streets under resource World gives
		/// "World^^^Streets^^^Roads". Checked uses the same key to match hidden layers.
		/// </summary>
		private string SerializeTreeNode(TreeViewPlusNode node)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(node.Text);
			TreeViewPlusNode pnode = node.Parent as TreeViewPlusNode;
			while (pnode != null)
			{
				// Each ancestor is put in front of the text built so far, so the walk up from the
				// node still yields a root-first order.
				sb.Insert(0, pnode.Text + "^^^");
				pnode = pnode.Parent as TreeViewPlusNode;
			}
			return sb.ToString();
		}
		/// <summary>
		/// A node counts as checked unless its path key is in the hidden-layer list. A null list
		/// means every node is checked.
		/// </summary>
		private bool Checked(TreeViewPlusNode node)
		{
			if (PrintTaskInstance.LegendSettings.HiddenLayers == null) return true;
			return !PrintTaskInstance.LegendSettings.HiddenLayers.Contains(SerializeTreeNode(node));
		}
		/// <summary>
		/// Adds one node for the layer under attach, then recurses into the sublayers of group
		/// layers, so the tree mirrors the layer nesting to any depth.
		/// </summary>
		private void BuildTree(TreeViewPlusNode attach, LayerInfoBase layer)
		{
			TreeViewPlusNode myNode = new TreeViewPlusNode();
			myNode.Text = layer.Name;
			myNode.ClickBehavior = TreeViewPlusNodeClickBehavior.Select;
			myNode.ShowCheckBox = true;
			attach.Nodes.Add(myNode);
			// Checked is evaluated only after the node has been added, because SerializeTreeNode
			// walks the Parent chain, which is set only once the node is attached.
			myNode.Checked = Checked(myNode);

			GroupLayerInfo gli = layer as GroupLayerInfo;
			if (gli != null)
			{
				foreach (LayerInfoBase li in gli.Layers)
				{
					BuildTree(myNode, li);
				}
			}
		}
		private void FillResourceList()
		{
			// The tree is cleared first, so each prerender rebuilds it instead of adding duplicate
			// nodes.
			tvpResources.Nodes.Clear();
			ArrayList managers = new ArrayList();
			// When AdditionalControls holds any controls, resource managers are searched only
			// there. Otherwise the whole page's controls are searched.
			if (AdditionalControls != null && AdditionalControls.Count > 0)
			{
				ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), AdditionalControls, ref managers);
			}
			else
			{
				ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(MapResourceManager), Page.Controls, ref managers);
			}

			for (int iMRM = 0; iMRM < managers.Count; iMRM++)
			{
				MapResourceManager mrm = managers[iMRM] as MapResourceManager;
				if (mrm != null)
				{
					for (int i = 0; i < mrm.ResourceItems.Count; i++)
					{
						// Null items, resources that are not map resources and resources without
						// table-of-contents support are skipped, so they get no tree node.
						if (mrm.ResourceItems[i] == null)
							continue;

						IMapResource GISr = ((GISResourceItem)mrm.ResourceItems[i]).Resource as IMapResource;
						if (GISr == null)
							continue;

						if (!GISr.SupportsFunctionality(typeof(IMapTocFunctionality)))
							continue;

						// The resource is initialized before its name is read or a functionality
						// is created from it.
						if (!GISr.Initialized)
						{
							GISr.Initialize();
						}

						TreeViewPlusNode myNode = new TreeViewPlusNode();
						myNode.Text = GISr.Name;
						myNode.ClickBehavior = TreeViewPlusNodeClickBehavior.Select;
						myNode.ShowCheckBox = true;
						tvpResources.Nodes.Add(myNode);
						// Top-level nodes use the resource name alone as their key, so hiding a
						// whole resource stores just that name.
						myNode.Checked = Checked(myNode);
						if (GISr.SupportsFunctionality(typeof(IMapFunctionality)))
						{
							// Each created functionality is given a fresh GUID string as its name.
							IMapFunctionality mapFunctionality = GISr.CreateFunctionality(typeof(IMapFunctionality), Guid.NewGuid().ToString()) as IMapFunctionality;
							if (mapFunctionality != null)
							{
								ISupportsLayerInfo slli = mapFunctionality as ISupportsLayerInfo;
								if (slli != null)
								{
									// Layer infos carry group nesting, which BuildTree turns into
									// nested nodes. The GetLayers path below is a fallback that
									// only yields a flat list of names.
									LayerInfoBase[] layers = slli.GetLayerInfos(false);
									foreach (LayerInfoBase liv in layers)
									{
										BuildTree(myNode, liv);
									}
								}
								else if (mapFunctionality.Supports("GetLayers"))
								{
									string[] ids;
									string[] names;

									mapFunctionality.GetLayers(out ids, out names);

									// The names array drives the loop, and each name becomes one
									// checkable child of the resource node.
									for (int i1 = 0; i1 < names.Length; i1++)
									{
										TreeViewPlusNode myNode1 = new TreeViewPlusNode();
										myNode1.Text = names[i1];
										myNode1.ClickBehavior = TreeViewPlusNodeClickBehavior.Select;
										myNode1.ShowCheckBox = true;
										myNode.Nodes.Add(myNode1);
										myNode1.Checked = Checked(myNode1);
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Appends one attribute with a leading space. For example, name Title and value Map give `
		/// Title="Map"`. The value is inserted as it is.
		/// </summary>
		private void AddTagProperty(StringBuilder sb, string name, string value)
		{
			sb.Append(string.Format(" {0}=\"{1}\"", name, value));
		}

		#region Private Members
		/// <summary>
		/// These input fields are null until CreateChildControls runs the Generate methods, and
		/// both loadProperties and btnOk_Click depend on them.
		/// </summary>
		AjaxControlToolkit.TabContainer tabsContainer;
		TextBox txtTaskName, txtButtonText, txtMapTitle;
		DropDownList ddlWidthDefault;			
		CheckBox cbxResultsOnly;
		DropDownList ddlQualityDefault;
		DropDownList ddlPreserve;
		CheckBox cbxScalebarDefault;
		CheckBox cbxNorthArrowDefault;
		CheckBox cbxLegendDefault;
		DropDownList ddlLegendColumns;
		TreeViewPlus tvpResources;
		
		/// <summary>
		/// Both lists are filled in the constructor. Their order defines what each drop-down index
		/// means.
		/// </summary>
		WidthItemCollection lstWidths;
		QualityItemCollection lstQualities;

		CallbackButton btnOk;
		CallbackButton btnCancel;

		/// <summary>
		/// This single cache sits behind both PrintTaskInstance and ControlToConfigure.
		/// </summary>
		PrintTask pTaskInstance;
		/// <summary>
		/// This field backs AdditionalControls. While it is null or empty, FillResourceList
		/// searches the page's controls instead.
		/// </summary>
		System.Web.UI.ControlCollection controls = null;
		#endregion

		#region IWebConfigurator Members

		public ControlCollection AdditionalControls
		{
			get
			{
				return controls;
			}
			set
			{
				controls = value;
			}
		}
		/// <summary>
		/// The getter returns the shared cache, which may also hold a task found by ID lookup. The
		/// setter accepts only a PrintTask; any other value, including null, throws
		/// ArgumentException.
		/// </summary>
		public Control ControlToConfigure
		{
			get
			{
				return pTaskInstance;
			}
			set
			{
				if (!(value is PrintTask))
				{
					throw new ArgumentException(Utility.GetStringResource("PrintMgrErrorNotPrintTask"));
				}
				pTaskInstance = value as PrintTask;
			}

		}
		/// <summary>
		/// No checks are made: this always reports success with an empty message.
		/// </summary>
		public bool ValidateResources(out string message)
		{
			message = String.Empty;
			return true;
		}

		/// <summary>
		/// Subscriptions are stored on a private delegate field, and OnWebConfigurationComplete
		/// invokes it.
		/// </summary>
		public event WebConfigurationCompleteEventHandler WebConfigurationCompleted
		{
			add
			{
				onWebConfigurationComplete += value;
			}
			remove
			{
				onWebConfigurationComplete -= value;
			}
		}
		/// <summary>
		/// The event is raised only when there is at least one subscriber, so firing with no
		/// handlers is harmless.
		/// </summary>
		protected virtual void OnWebConfigurationComplete(WebConfigurationCompleteEventArgs args)
		{
			if (onWebConfigurationComplete != null)
			{
				onWebConfigurationComplete(this, args);
			}
		}

		public event WebConfigurationCanceledEventHandler WebConfigurationCanceled
		{
			add
			{
				onWebConfigurationCancel += value;
			}
			remove
			{
				onWebConfigurationCancel -= value;
			}
		}
		/// <summary>
		/// This mirrors OnWebConfigurationComplete for the cancel path and is called from
		/// btnCancel_Click.
		/// </summary>
		protected virtual void OnWebConfigurationCancel(EventArgs args)
		{
			if (onWebConfigurationCancel != null)
			{
				onWebConfigurationCancel(this, args);
			}
		}

		private WebConfigurationCompleteEventHandler onWebConfigurationComplete;
		private WebConfigurationCanceledEventHandler onWebConfigurationCancel;
		#endregion

		#region IBuddyControlSupport Members

		/// <summary>
		/// The one supported buddy type is PrintTask, which matches the type check in the
		/// ControlToConfigure setter.
		/// </summary>
		public Type[] GetSupportedBuddyControlTypes()
		{
			Type[] types = new Type[1];
			types[0] = typeof(ESRI.ArcGIS.ADF.Tasks.PrintTask);
			return types;
		}

		#endregion
	}
}
