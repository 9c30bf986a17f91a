/*
 * Provides a modal dialog for editing one set of reviewer-table display settings: zoom-out factor,
 * working scale, word wrap, review method, the visible and ordered fields, a definition query and
 * an optional link to a polygon grid feature class. Initialize fills the template and custom-field
 * combos from the active reviewer session, then calls refreshControls to push one properties
 * object into the controls. ReadPropertiesFromDialog works the other way: it pulls the controls
 * into a new properties object, validating as it goes and returning null on the first bad entry.
 * The OK path runs OnOk, which calls ReadPropertiesFromDialog, and then stores the result through
 * RevManageTableGUIProperties. The m_bEventMode flag is shared by the handlers, so control changes
 * made by code don't re-enter refresh, validation or radio logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Desktop;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;

namespace ESRI.Reviewer.Desktop
{
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[Guid("4F38F7FB-F91A-409b-BDA7-70B495F87EF0")]
	public class RevTableGUIPropertiesForm : RevBaseForm, IRevTableGUIPropertiesForm
	{
		/// <summary>
		/// Object built from the properties passed to Initialize. When neither link nor unlink is
		/// requested, ReadPropertiesFromDialog takes the grid class and field name from here.
		/// btnOk_Click disposes it after a successful store.
		/// </summary>
		private IRevTableGUIProperties m_ipOldRevTableGUIProperties = null;
		/// <summary>
		/// Grid feature class currently shown on the grid tab. setGridField sets it, or clears it
		/// when given null. ReadPropertiesFromDialog uses it when relinking.
		/// </summary>
		private IFeatureClass mipGridFeatureClass = null;
		/// <summary>
		/// Table behind the session's reviewer table, handed to the query builder. Both OnOk and
		/// the cancel button set it back to null.
		/// </summary>
		private ITable m_ipNativeRevTable = null;
		private AppRef m_ipApp;
		/// <summary>
		/// Result of the last successful OnOk. It stays null until then, so TableProperties reads
		/// the controls directly.
		/// </summary>
		private IRevTableGUIProperties m_ipRevTableGUIProperties;
		/// <summary>
		/// Follows the link check box only. When true, ReadPropertiesFromDialog takes the browsed
		/// grid and calls LinkRevTableToGrid.
		/// </summary>
		private bool m_bRelinkTableToGrid = false;
		/// <summary>
		/// False while code is changing controls, so the selection, scroll, validation and radio
		/// handlers return early instead of reacting to their own updates.
		/// </summary>
		private Boolean m_bEventMode = true;
		/// <summary>
		/// Reviewer extension found in Initialize. Every session lookup in the form goes through
		/// it.
		/// </summary>
		private IRevExtension m_ipRevExtension = null;

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabProps;
		private System.Windows.Forms.TabPage tabFields;
		private System.Windows.Forms.TabPage tabDefQuery;
		private System.Windows.Forms.TabPage tabGrid;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grpTableSettings;
		private System.Windows.Forms.GroupBox grpFeatureZoom;
		private System.Windows.Forms.GroupBox grpWordWrap;
		private System.Windows.Forms.GroupBox grpManualReviewMethod;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private System.Windows.Forms.Button btnClearSelection;
		private System.Windows.Forms.Button btnSelectAll;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridFields;
		private System.Windows.Forms.Button btnSQLBuilder;
		private System.Windows.Forms.TextBox txtDefQuery;
		private System.Windows.Forms.RadioButton radSelectByLocation;
		private System.Windows.Forms.RadioButton radPrimary;
		private System.Windows.Forms.RadioButton radSelectByOID;
		private System.Windows.Forms.TrackBar trackZoom;
		private System.Windows.Forms.Label lblFixedZoom;
		private System.Windows.Forms.Label lblWorkingExtent;
		private System.Windows.Forms.CheckBox chkWordWrap;
		private System.Windows.Forms.TextBox txtZoomFactor;
		private System.Windows.Forms.TextBox txtWorkingScale;
		private System.Windows.Forms.Label lbl5;
		private System.Windows.Forms.Label lbl3;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.ComboBox cmbSettingTemplate;
		private System.Windows.Forms.TextBox txtPropNames;
		private System.Windows.Forms.Label lblPropertyID;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.RadioButton radErrGeometry;
		private System.Windows.Forms.GroupBox grpGrid;
		private System.Windows.Forms.Label lblGridName;
		private System.Windows.Forms.Button btnBrowseForGrid;
		private System.Windows.Forms.GroupBox grpGridField;
		private System.Windows.Forms.ComboBox cmbGridField;
		private System.Windows.Forms.ComboBox cmbPrimaryUserField;
		private System.Windows.Forms.Label lblReviewMethod;
		private System.Windows.Forms.Button btnSetMapScale;
		private System.Windows.Forms.CheckBox chkLinkTableToGrid;
		private System.Windows.Forms.CheckBox chkUnlinkTableToGrid;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnNewSetting;
		private System.Windows.Forms.RadioButton rbType3;
		private System.Windows.Forms.RadioButton rbType2;
		private System.Windows.Forms.RadioButton rbType1;
		private System.Windows.Forms.ToolTip m_toolTip;
		private System.ComponentModel.IContainer components = null;

		#region Constructor

		/// <summary>
		/// Wires drag-and-drop reordering and the hover tooltip on the fields grid. RowSelectors is
		/// set to True here, overriding the False set in InitializeComponent. The tooltip waits 1
		/// second before it appears and stays for 3 seconds.
		/// </summary>
		public RevTableGUIPropertiesForm()
		{
			InitializeComponent();

			ultraGridFields.AllowDrop = true;
			this.ultraGridFields.SelectionDrag += new CancelEventHandler(ultraGridFields_SelectionDrag);
			this.ultraGridFields.DragOver += new DragEventHandler(ultraGridFields_DragOver);
			this.ultraGridFields.DragDrop += new DragEventHandler(ultraGridFields_DragDrop);
		   
			this.ultraGridFields.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGridFields_InitializeLayout);
			this.ultraGridFields.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
			this.ultraGridFields.MouseMove += new System.Windows.Forms.MouseEventHandler(ultraGridFields_MouseMove);
			this.m_toolTip.InitialDelay = 1000;
			this.m_toolTip.AutoPopDelay = 3000;
		}

		#endregion
		
		#region RevBaseForm Members

		/// <summary>
		/// Shows the dialog modally for the given parent handle. An exception is shown in a message
		/// box rather than passed to the caller.
		/// </summary>
		public override void DoModal(int hWndParent)
		{
			try
			{
				this.ShowDialog(hWndParent);                
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		#endregion		
		
		/// <summary>
		/// Must run before the dialog is shown. It resets the per-session state and looks up the
		/// reviewer extension. When a session exists, it fills the custom-field combo and the
		/// template combo, selecting the entries that match ipCurrProps. It finally loads
		/// ipCurrProps into the controls.
		/// </summary>
		public void Initialize(AppRef ipApp, IRevTableGUIProperties ipCurrProps)
		{
			// This is a separate object built from ipCurrProps, so it is not the instance the
			// caller holds.
			m_ipOldRevTableGUIProperties = new RevTableGUIProperties(ipCurrProps);

			// These to be set by the ok and cancel operations...
			m_blnWasCanceled = true;
			// Null here makes TableProperties read the controls until OK succeeds.
			m_ipRevTableGUIProperties = null;

			mipGridFeatureClass = null;
			m_bRelinkTableToGrid = false;

			cmbSettingTemplate.Items.Clear();
			cmbPrimaryUserField.Items.Clear();

			// The button stays disabled unless the session returns a template list.
			btnNewSetting.Enabled = false;

			rbType1.Checked = true;

			m_ipApp = ipApp;

			// Connect to the reviewer extension to see what exists
			ESRI.ArcGIS.esriSystem.IExtensionManager vExtMan = m_ipApp as ESRI.ArcGIS.esriSystem.IExtensionManager;
			ESRI.ArcGIS.esriSystem.IExtension        vExt = vExtMan.FindExtension(CommonDefs.RevExtensionGUID);
			m_ipRevExtension = vExt as ESRI.Reviewer.Public.Desktop.IRevExtension;

			if (m_ipRevExtension.RevEngineExtension.ReviewerSession !=  null)
			{
				ESRI.Production.Engine.IRevSession ipRevSession =  m_ipRevExtension.RevEngineExtension.ReviewerSession;

				Boolean bPrimaryUsedDefinesExist = false;
				String sPrimaryUserDefinedField = "";
				// A null or empty field name means no custom field is preselected.
				if (ipCurrProps.PrimaryUserDefinedField != null && ipCurrProps.PrimaryUserDefinedField.Length > 0)
				{
					bPrimaryUsedDefinesExist = true;
					sPrimaryUserDefinedField = ipCurrProps.PrimaryUserDefinedField;
				}                
				
				// Add The Field Names
				ipRevSession.CustomFields.Reset();
				// Next returns null after the last field, which ends the loop. The field whose
				// name equals the stored primary field (an exact, case-sensitive match) is
				// selected.
				IRevErrorCustomField ipCustField = ipRevSession.CustomFields.Next();
				while (ipCustField != null)
				{
					int lIndex = cmbPrimaryUserField.Items.Add(ipCustField.Field.Name);
					if (bPrimaryUsedDefinesExist && ipCustField.Field.Name == sPrimaryUserDefinedField)
						cmbPrimaryUserField.SelectedIndex = lIndex;
					ipCustField = ipRevSession.CustomFields.Next();
				}

				// The cast reaches the ITable behind the reviewer table; btnSQLBuilder_Click
				// passes that table to the query builder.
				m_ipNativeRevTable = (ipRevSession.RevTable as ESRI.Reviewer.Engine._IRevTableAccessTable).getITable();

				// Add the item names
				List<RevTableGUIProperties> revTableGUIPropList = RevManageTableGUIProperties.Instance.GetAllTableGUIProperties(ipRevSession);

				// Any non-null list enables btnNewSetting, even an empty one.
				if (revTableGUIPropList != null)
				{
					foreach (RevTableGUIProperties revTableGUIProp in revTableGUIPropList)
					{
						cmbSettingTemplate.Items.Add(revTableGUIProp);
						// A template is selected only when both its name and its ID match. With
						// several matches, the last one wins. Each selection raises
						// cmbSettingTemplate_SelectedIndexChanged, which loads that template into
						// the controls.
						if (revTableGUIProp.TablePropertiesName.CompareTo(ipCurrProps.TablePropertiesName) == 0)
						{
							if (revTableGUIProp.TablePropertiesID == ipCurrProps.TablePropertiesID)
							{
								cmbSettingTemplate.SelectedIndex = cmbSettingTemplate.Items.Count - 1;
							}
						}
					}

					// If we have any, this is enabled
					btnNewSetting.Enabled = true;
				}
			}

			// Runs with or without a session, so the controls always end up showing ipCurrProps.
			// This overwrites whatever the combo selection loaded just before.
			refreshControls(ipCurrProps);
		}

		/// <summary>
		/// Returns the OK result once there is one. Before that, each get reads the controls again,
		/// which also repeats validation, error marking and any requested grid link or unlink.
		/// </summary>
		public IRevTableGUIProperties TableProperties
		{
			get
			{                
				if (m_ipRevTableGUIProperties == null)
				{                   
					return ReadPropertiesFromDialog();
				}
				return m_ipRevTableGUIProperties;
			}
		}

		#region Event Handlers

		/// <summary>
		/// Creates a template of the type picked by the three radio buttons and gives it a name not
		/// yet used in the template combo. It then adds and selects the template and loads it into
		/// the controls.
		/// </summary>
		private void btnNewSetting_Click(object sender, System.EventArgs e)
		{
			RevTableTemplateType ttt = RevTableTemplateType.Default;
			String sNewTemplate = ReviewerDesktopDotNet.TableSettingTemplateNewTemplate;

			if (rbType1.Checked) { /* default */ }
			else if (rbType2.Checked) 
				{ 
					ttt = RevTableTemplateType.Review;
					sNewTemplate = ReviewerDesktopDotNet.TableSettingTemplateNewRevTemplate;
				}
			else if (rbType3.Checked) 
				{ 
					ttt = RevTableTemplateType.Correction;
					sNewTemplate = ReviewerDesktopDotNet.TableSettingTemplateNewCorTemplate;
				}

            #region Select a unique new name
            // The whole list is rescanned after every rename until a pass finds no clash, and
            // uniqueIndex only grows. Example: with T and T (2) listed, the base name T clashes
            // and becomes T (2). When T (2) is then met, it becomes T (3). The next pass finds no
            // clash, so the result is T (3).
            bool doIt = true;
            String newTemplateName = sNewTemplate;
            int uniqueIndex = 2;
            while (doIt)
            {
                doIt = false;
                foreach (RevTableGUIProperties rtgp in cmbSettingTemplate.Items)
                {
                    if (rtgp.TablePropertiesName.CompareTo(newTemplateName) == 0)
                    {
                        newTemplateName = sNewTemplate + " (" + (uniqueIndex++) + ")";
                        doIt = true;
                    }
                }
            }
            #endregion

			IRevTableGUIProperties ipNewProps = RevTableGUIPropertiesFactory.NewGuiProperties(newTemplateName,
																							ttt,
																							m_ipRevExtension.RevEngineExtension.ReviewerSession);

			// Event mode is off so that selecting the new item doesn't make the combo handler
			// refresh. The explicit refresh below does it once.
			m_bEventMode = false;
			cmbSettingTemplate.Items.Add(ipNewProps as RevTableGUIProperties);
			cmbSettingTemplate.SelectedIndex = cmbSettingTemplate.Items.Count - 1;
			m_bEventMode = true;

			this.refreshControls(ipNewProps);
		}

		/// <summary>
		/// DialogResult is first set to None so the dialog stays open if validation or saving
		/// fails. Only after a successful store is it set to OK and the form hidden. The finally
		/// block restores the cursor on every path, including the early returns.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			this.DialogResult = DialogResult.None;
			try
			{
				if (OnOk())
				{
					// Save the files
					try
					{
						// Stores the object that OnOk just built from the controls.
						RevManageTableGUIProperties.Instance.StoreModifiedTableGUIProperties(
							m_ipRevExtension.RevEngineExtension.ReviewerSession, m_ipRevTableGUIProperties);

						//Clean up the old properties settings used as back-up
						if (m_ipOldRevTableGUIProperties != null)
						{
							(m_ipOldRevTableGUIProperties as RevTableGUIProperties).Dispose();
							m_ipOldRevTableGUIProperties = null;
						}
						// Marks the dialog as accepted. Until here, Initialize's value of true
						// stands.
						m_blnWasCanceled = false;
					}
					catch (Exception ex)
					{
						PLTSLogger.LogException(ex);
						MessageBox.Show("There was an error attempting to save the template settings",
							"Error saving settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				}
				else
				{
					return;
				}
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		/// <summary>
		/// Loads the chosen template into the controls when the user changes the selection. It does
		/// nothing while code is changing the selection or when nothing is selected.
		/// </summary>
		private void cmbSettingTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!m_bEventMode)
				return;

			if (cmbSettingTemplate.SelectedIndex < 0)
				return;

			m_bEventMode = false;
			try
			{
				refreshControls((IRevTableGUIProperties)cmbSettingTemplate.SelectedItem);
			}
			finally
			{
				m_bEventMode = true;
			}
		}

		/// <summary>
		/// Pushes one properties object into every tab. Null input is only traced. The fields come
		/// from ipProps.Fields, or from the default set when that is null. They are updated against
		/// the session's reviewer table and bound in Index order. The grid-link controls are reset
		/// and refilled from the template's grid class, and all error marks are cleared.
		/// </summary>
		private void refreshControls(IRevTableGUIProperties ipProps)
		{
			if (ipProps == null)
			{
				PLTSLogger.Trace("refreshControls - input IRevTableGUIProperties is null!");
				return;
			}

			m_bEventMode = false;
			try
			{
				lblPropertyID.Text = ipProps.TablePropertiesID.ToString();
				txtPropNames.Text = ipProps.TablePropertiesName;
				txtZoomFactor.Text = ipProps.ZoomOutFactor.ToString();
				// The value is rounded to one decimal and then truncated by the cast. Example:
				// 2.46 becomes 2.5, which becomes 2.
				trackZoom.Value = (int)Math.Round(ipProps.ZoomOutFactor, 1, MidpointRounding.AwayFromZero);
				// A working scale of zero shows as blank. ReadPropertiesFromDialog turns blank
				// back into 0.0, so the value survives a round trip.
				if (ipProps.WorkingScale == 0.0)
					txtWorkingScale.Text = "";
				else
					txtWorkingScale.Text = ipProps.WorkingScale.ToString();
				chkWordWrap.Checked = ipProps.WordWrap;

                txtDefQuery.Text = ipProps.DefinitionQuery;

				// Select-by-location is preset and the field combo disabled. A ReviewMethod
				// outside the four cases therefore shows as select-by-location.
				radSelectByLocation.Checked = true;
				radSelectByOID.Checked = false;
				radPrimary.Checked = false;
				radErrGeometry.Checked = false;
				cmbPrimaryUserField.Enabled = false;
				switch (ipProps.ReviewMethod)
				{
					case reviewerDataReviewMethod.reviewerDataReviewMethodGeometry:          radSelectByLocation.Checked = true;       break;
					case reviewerDataReviewMethod.reviewerDataReviewMethodOID:               radSelectByOID.Checked = true;            break;
					case reviewerDataReviewMethod.reviewerDataReviewMethodPrimaryUserField:  radPrimary.Checked = true;                cmbPrimaryUserField.Enabled = true;     break;
					case reviewerDataReviewMethod.reviewerDataReviewMethodErrorGeometry:     radErrGeometry.Checked = true;            break;
				}

				// Fields to be on display
				RevTableFields currFields = null;
				if (ipProps.Fields != null)
					currFields = new RevTableFields(ipProps.Fields as RevTableFields);
				else
				{
					// Create some default fields
					currFields = new RevTableFields();
					currFields.LoadDefaultFields();
				}

				// There will be a connected session
				ESRI.Production.Engine.IRevSession ipRevSession = m_ipRevExtension.RevEngineExtension.ReviewerSession;
				// Without a session, the stored or default fields are shown as they are.
				if (ipRevSession != null)
					currFields.UpdateFields(ipRevSession.RevTable);
				// Binding in Index order makes row position the field order.
				// ReadPropertiesFromDialog later rewrites Index from the row positions.
				this.ultraGridFields.DataSource = currFields.Fields.OrderBy(f => f.Index).ToList<RevTableField>();
				this.ultraGridFields.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);

				// Now set the table linking and unlinking for table to grid
				m_bRelinkTableToGrid = false;
				chkLinkTableToGrid.Checked = false;
				chkLinkTableToGrid.Enabled = false;
				lblGridName.ResetText();
				cmbGridField.Items.Clear();
				cmbGridField.Enabled = false;
				setGridField(ipProps.GridFeatureClass, ipProps.GridFieldName);

				chkUnlinkTableToGrid.Checked = false;

				// The first template is picked only when none is selected. Event mode is off here,
				// so the combo handler doesn't refresh a second time.
				if (cmbSettingTemplate.Items.Count > 0)
				{
					if (cmbSettingTemplate.SelectedIndex < 0)
						cmbSettingTemplate.SelectedIndex = 0;
				}

				ClearError(txtZoomFactor);
				ClearError(txtWorkingScale);
				ClearError(txtPropNames);
				ClearError(cmbPrimaryUserField);
				ClearError(lblGridName);
			}
			finally
			{
				m_bEventMode = true;
			}
		}

		/// <summary>
		/// Builds a new properties object from the controls. It starts from the selected template
		/// or, with none selected, from a blank object carrying the ID shown in lblPropertyID. It
		/// returns null after marking the control at fault when the name, zoom factor, working
		/// scale or primary field is invalid. Before returning, it also carries out any requested
		/// grid link or unlink on the session.
		/// </summary>
		private IRevTableGUIProperties ReadPropertiesFromDialog()
		{
			IRevTableGUIProperties retProps = null;
			IRevTableGUIProperties selProps = null;

			if (cmbSettingTemplate.SelectedIndex >= 0)
			{
				selProps = (IRevTableGUIProperties)cmbSettingTemplate.Items[cmbSettingTemplate.SelectedIndex];
			}

			if (selProps != null)
			{
				retProps = new RevTableGUIProperties(selProps);
				// An empty name box keeps the template's own name. Only in the no-template path is
				// an empty name an error.
				if (txtPropNames.Text.Length > 0)
				{
					retProps.TablePropertiesName = txtPropNames.Text;
				}
			}
			else
			{
				retProps = new RevTableGUIProperties();

				// The label holds the ID written by refreshControls. Int32.Parse throws if the
				// label's text is not an integer.
				retProps.TablePropertiesID = Int32.Parse(lblPropertyID.Text);

				if (txtPropNames.Text.Length > 0)
				{
					retProps.TablePropertiesName = txtPropNames.Text;
				}
				else
				{
					SetError(txtPropNames, "You MUST enter a name for the template.");
					retProps = null;
					return null;
				}
			}

			// Blank passes. Any other text must parse and lie within the track bar range, which
			// InitializeComponent sets to 1 through 5. Example: "3.7" passes and is stored as 3.7,
			// while "6" fails.
			if (!CheckZoomOutFactor(txtZoomFactor.Text))
			{
				string temp = String.Format("Invalid value. You must enter a whole number between {0} and {1}",
												   trackZoom.Minimum,
												   trackZoom.Maximum);
				SetError(txtZoomFactor, temp);
				return null;
			}
			// A blank box stores the track bar minimum, 1.0.
			if (txtZoomFactor.Text.Length > 0)
			{
                retProps.ZoomOutFactor = double.Parse(txtZoomFactor.Text);
            }
			else
			{
				retProps.ZoomOutFactor = (double)trackZoom.Minimum;
			}

			// Blank is allowed and stored as 0.0. Any other value must be greater than zero, so
			// "0" and "-5" are rejected.
			if (!CheckWorkingScale(txtWorkingScale.Text))
			{
				SetError(txtWorkingScale, "Invalid value. Value must be a number (greater than zero)");
				return null;
			}

			if (txtWorkingScale.Text.Length > 0)
			{
				retProps.WorkingScale = Double.Parse(txtWorkingScale.Text);
			}
			else
			{
				retProps.WorkingScale = 0.0;
			}

			// If no radio button is checked, ReviewMethod keeps the value the new object started
			// with.
			if (radSelectByLocation.Checked)
			{
				retProps.ReviewMethod = reviewerDataReviewMethod.reviewerDataReviewMethodGeometry;
			}
			else if (radSelectByOID.Checked)
			{
				retProps.ReviewMethod = reviewerDataReviewMethod.reviewerDataReviewMethodOID;
			}
			else if (radPrimary.Checked)
			{
				retProps.ReviewMethod = reviewerDataReviewMethod.reviewerDataReviewMethodPrimaryUserField;

				// A primary field is required when that method is chosen. An empty list and a
				// missing selection give the same error.
				if (cmbPrimaryUserField.Items.Count > 0)
				{
					if (cmbPrimaryUserField.SelectedIndex > -1)
					{
						retProps.PrimaryUserDefinedField = (String)cmbPrimaryUserField.Items[cmbPrimaryUserField.SelectedIndex];
						ClearError(cmbPrimaryUserField);
					}
					else
					{
						SetError(cmbPrimaryUserField, "You must select a user defined field for this selection option");
						return null;
					}
				}
				else
				{
					SetError(cmbPrimaryUserField, "You must select a user defined field for this selection option");
					return null;
				}
			}
			else if (radErrGeometry.Checked)
			{
				retProps.ReviewMethod = reviewerDataReviewMethod.reviewerDataReviewMethodErrorGeometry;
			}

			retProps.WordWrap = chkWordWrap.Checked;

			// This is a three-way choice for the grid link. Unlink clears the grid class and
			// field, and strips QC_GRID clauses from the query. Relink takes the browsed class and
			// selected field. Otherwise the query text is kept verbatim.
			if (chkUnlinkTableToGrid.Checked)
			{
				retProps.GridFeatureClass = null;
				retProps.GridFieldName = "";
				retProps.DefinitionQuery = CleanUpDefQuery(txtDefQuery.Text);
			}
			else if (m_bRelinkTableToGrid)
			{
				if (mipGridFeatureClass != null)
				{
					retProps.GridFeatureClass = mipGridFeatureClass;
					if (cmbGridField.SelectedIndex >= 0)
						retProps.GridFieldName = (String)cmbGridField.Items[cmbGridField.SelectedIndex];
					retProps.DefinitionQuery = CleanUpDefQuery(txtDefQuery.Text);
				}
			}
			else
			{
				// Here the grid class and field come from the properties given to Initialize, not
				// from the selected template.
				retProps.GridFeatureClass = m_ipOldRevTableGUIProperties.GridFeatureClass;
				retProps.GridFieldName = m_ipOldRevTableGUIProperties.GridFieldName;
				retProps.DefinitionQuery = txtDefQuery.Text;
			}

			// Row order in the grid, which the user changes by drag and drop, is written back as
			// each field's Index. Example: dragging the third row to the top gives it Index 0, and
			// the rows below it get 1, 2 and so on.
			RevTableFields tmpFields = new RevTableFields();

			for (int i = 0; i < this.ultraGridFields.Rows.Count; i++)
			{
                UltraGridRow row = this.ultraGridFields.Rows[i];
				RevTableField field = row.ListObject as RevTableField;
                field.Index = i;
				tmpFields.Fields.Add(new RevTableField(field.Name, field.Alias, field.Visible, field.Index, field.IsCustomField));
			}
			retProps.Fields = tmpFields;

			// The link or unlink runs now on the session, using the values just gathered. A
			// failure is traced and marked on lblGridName but does not make the method return
			// null, so OK still succeeds.
			if (m_bRelinkTableToGrid)
			{
				try
				{
					ESRI.Production.Engine.IRevUtils ipUtils = new ESRI.Production.Engine.RevUtils();
					ipUtils.LinkRevTableToGrid(m_ipRevExtension.RevEngineExtension.ReviewerSession,
												retProps.GridFeatureClass, 
												retProps.GridFieldName, 
												retProps.DefinitionQuery);
				}
				catch (Exception e)
				{
					PLTSLogger.Trace("Exception linking/unlinking grid: ", e);
					if (mipGridFeatureClass != null)
						SetError(lblGridName, "Error linking grid to the reviewer table");
					else
						SetError(lblGridName, "Error unlinking grid from the reviewer table");
				}
			}
			else if (chkUnlinkTableToGrid.Checked)
			{
				try
				{
					ESRI.Production.Engine.IRevUtils ipUtils = new ESRI.Production.Engine.RevUtils();
					ipUtils.UnlinkRevTableFromGrid(m_ipRevExtension.RevEngineExtension.ReviewerSession, retProps.DefinitionQuery);
				}
				catch (Exception e)
				{
					PLTSLogger.Trace("Exception linking/unlinking grid: ", e);
					SetError(lblGridName, "Error unlinking grid from the reviewer table");
				}
			}

			PLTSLogger.Trace("Session properties: " + RevUtilities.RevTableGUIPropertiesToString(retProps));
			return retProps;
		}

		/// <summary>
		/// Disposes the result of any earlier OK attempt, drops the native table reference and
		/// reads a fresh result. It returns false when validation fails, which keeps the dialog
		/// open in btnOk_Click.
		/// </summary>
		protected override bool OnOk()
		{
			// Clear out the old props...
			if (m_ipRevTableGUIProperties != null)
			{
				(m_ipRevTableGUIProperties as RevTableGUIProperties).Dispose();
				m_ipRevTableGUIProperties = null;
			}
			m_ipNativeRevTable = null;

			m_ipRevTableGUIProperties = ReadPropertiesFromDialog();
			return (m_ipRevTableGUIProperties != null);
		}

		/// <summary>
		/// Opens the query builder, modal to this form and seeded with the current definition
		/// query, against the reviewer table found in Initialize. The clause is copied back only if
		/// the user did not cancel. Errors are logged only.
		/// </summary>
		private void btnSQLBuilder_Click(object sender, System.EventArgs e)
		{
			try
			{
				IRevQueryBuilderDialog ipDlg = new ESRI.Reviewer.Engine.RevQueryBuilderDialog();
				String query = txtDefQuery.Text;
				ipDlg.WhereClause = query;

				// For Modal - 
				IntPtr hWnd = this.Handle;
				ESRI.ArcGIS.Geodatabase.ICursor ipErrorUpdateCursor;
				ipErrorUpdateCursor = ipDlg.SelectRows(m_ipNativeRevTable, hWnd);
				if (!ipDlg.WasCanceled)
				{
					txtDefQuery.Text = ipDlg.WhereClause;
				}
			}
			catch (Exception ex)
			{
				PLTSLogger.LogException("btnSQLBuilder_Click", ex);
			}
		}

		/// <summary>
		/// Cuts the query at the first QC_GRID clause found. The forms with AND, OR or a
		/// parenthesis are tried first, so the connector is removed too. The search is
		/// case-sensitive and everything after the match is dropped. Example: "TYPE = 1 AND
		/// (QC_GRID = 4)" becomes "TYPE = 1 ". An empty string is returned unchanged.
		/// </summary>
		private String CleanUpDefQuery(String defQuery)
		{
			// Remove stuff
			String tmp = defQuery;
			if (tmp.Length > 0)
			{
				if (tmp.IndexOf("AND (QC_GRID") != -1)
					tmp = tmp.Remove(tmp.IndexOf("AND (QC_GRID"));
				if (tmp.IndexOf("OR (QC_GRID") != -1)
					tmp = tmp.Remove(tmp.IndexOf("OR (QC_GRID"));
				if (tmp.IndexOf("AND QC_GRID") != -1)
					tmp = tmp.Remove(tmp.IndexOf("AND QC_GRID"));
				if (tmp.IndexOf("OR QC_GRID") != -1)
					tmp = tmp.Remove(tmp.IndexOf("OR QC_GRID"));
				if (tmp.IndexOf("(QC_GRID") != -1)
					tmp = tmp.Remove(tmp.IndexOf("(QC_GRID"));
				if (tmp.IndexOf("QC_GRID") != -1)
					tmp = tmp.Remove(tmp.IndexOf("QC_GRID"));
			}
			return tmp;
		}

		/// <summary>
		/// Lets the user pick a polygon feature class as the grid. If the class lacks any of the
		/// Review, Correction or Verification fields, the missing ones may be added as integer
		/// fields after user confirmation. On success the class is loaded into the field combo. Any
		/// failure is logged, not shown.
		/// </summary>
		private void btnBrowseForGrid_Click(object sender, System.EventArgs e)
		{
			IFeatureClass tmpFC = null;
			try
			{
				ESRI.ArcGIS.CatalogUI.IGxDialog filterDlg = new ESRI.ArcGIS.CatalogUI.GxDialogClass();
				ESRI.ArcGIS.Catalog.IGxObjectFilter filter = new ESRI.ArcGIS.Catalog.GxFilterPolygonFeatureClassesClass();
				ESRI.ArcGIS.Catalog.IEnumGxObject ipEnumGxObject = null;

				filterDlg.ObjectFilter = filter;
				filterDlg.Title = ReviewerDesktopDotNet.SelectGridFeatureClassTitle;
				filterDlg.DoModalOpen(this.Handle.ToInt32(), out ipEnumGxObject);

				ESRI.ArcGIS.Catalog.IGxObject ipGxObject = ipEnumGxObject.Next();
				if (ipGxObject != null)
				{
					// Picking a grid clears a pending unlink request.
					chkUnlinkTableToGrid.Checked = false;

					ESRI.ArcGIS.esriSystem.IName ipName = ipGxObject.InternalObjectName;
					tmpFC = ipName.Open() as ESRI.ArcGIS.Geodatabase.IFeatureClass;

					IFields ipFields = tmpFC.Fields;
					long idxReview = -1;
					long idxCorrection = -1;
					long idxVerification = -1;

					idxReview = ipFields.FindField("Review");
					idxCorrection = ipFields.FindField("Correction");
					idxVerification = ipFields.FindField("Verification");

					// FindField returns -1 for a field name it does not find.
					if (idxReview == -1 || idxCorrection == -1 || idxVerification == -1)
					{
						// Try to get a schema lock
						ESRI.ArcGIS.Geodatabase.ISchemaLock ipSchemaLock = (ESRI.ArcGIS.Geodatabase.ISchemaLock)tmpFC;
						// If the exclusive lock can't be had, no field is added and the class is
						// still accepted. The finally block returns to a shared lock in either
						// case.
						bool bGotSchemaLock = true;
						try
						{
							ipSchemaLock.ChangeSchemaLock(ESRI.ArcGIS.Geodatabase.esriSchemaLock.esriExclusiveSchemaLock);
						}
						catch (Exception)
						{
							bGotSchemaLock = false;
						}

						try
						{
							if (bGotSchemaLock)
							{
								ESRI.ArcGIS.Geodatabase.IDataset ipDS = tmpFC as ESRI.ArcGIS.Geodatabase.IDataset;
								ESRI.ArcGIS.Geodatabase.IWorkspaceEdit ipWE = ipDS.Workspace as ESRI.ArcGIS.Geodatabase.IWorkspaceEdit;
								bool bIsEditing = ipWE.IsBeingEdited();

								if (bIsEditing)
								{
									DialogResult rslt = MessageBox.Show(ReviewerDesktopDotNet.RevTableGridFieldsMissingError,
										ReviewerDesktopDotNet.RevTableGuiFieldsMissingTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
									// In an edit session the fields are not added. OK accepts the
									// class without them, while Cancel drops it.
									if (DialogResult.Cancel == rslt)
									{
										tmpFC = null;
									}
								}
								else
								{
									DialogResult rslt = MessageBox.Show(ReviewerDesktopDotNet.RevTableGridFieldsMissingAdd,
										ReviewerDesktopDotNet.RevTableGuiFieldsMissingTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
									// Answering No accepts the class without the missing fields.
									if (rslt == DialogResult.Yes)
									{
										// Set it
										if (idxReview == -1)
										{
											ESRI.ArcGIS.Geodatabase.IFieldEdit ipNew = new ESRI.ArcGIS.Geodatabase.FieldClass();

											ipNew.Name = "Review";
											ipNew.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
											tmpFC.AddField(ipNew);
										}
										if (idxCorrection == -1)
										{
											ESRI.ArcGIS.Geodatabase.IFieldEdit ipNew = new ESRI.ArcGIS.Geodatabase.FieldClass();

											ipNew.Name = "Correction";
											ipNew.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
											tmpFC.AddField(ipNew);
										}
										if (idxVerification == -1)
										{
											ESRI.ArcGIS.Geodatabase.IFieldEdit ipNew = new ESRI.ArcGIS.Geodatabase.FieldClass();

											ipNew.Name = "Verification";
											ipNew.Type = ESRI.ArcGIS.Geodatabase.esriFieldType.esriFieldTypeInteger;
											tmpFC.AddField(ipNew);
										}
									}
								}
							}
						}
						catch (Exception ex)
						{
							PLTSLogger.LogException("btnBrowseForGrid_Click:", ex);
						}
						finally
						{
							// back to shared lock...
							ipSchemaLock.ChangeSchemaLock(ESRI.ArcGIS.Geodatabase.esriSchemaLock.esriSharedSchemaLock);
						}
					}

					// The name of the currently selected grid field is passed on, so the same
					// field stays selected when the new class has it.
					if (tmpFC != null)
					{
						String sIdx = "";
						if (cmbGridField.SelectedIndex >= 0)
							sIdx = cmbGridField.Items[cmbGridField.SelectedIndex].ToString();
						setGridField(tmpFC, sIdx);
					}
				}
			}
			catch (Exception ex)
			{
				PLTSLogger.LogException("btnBrowseForGrid_Click:", ex);
			}
		}

		/// <summary>
		/// Points the grid tab at ipFC: it stores the class, shows its dataset name and lists the
		/// fields of usable types. Doubles are listed except shape_length and shape_area, compared
		/// case-insensitively. The field whose name matches sUniqueFieldName case-insensitively is
		/// selected, otherwise the first one. Null ipFC empties the list and clears the stored
		/// class. Event mode is restored to its previous value rather than forced to true.
		/// </summary>
		private void setGridField(ESRI.ArcGIS.Geodatabase.IFeatureClass ipFC, String sUniqueFieldName)
		{
			Boolean bPrevEventMode = m_bEventMode;
			m_bEventMode = false;
			// Initialize the list of available fields...
			cmbGridField.Items.Clear();

			if (ipFC != null)
			{
				if (sUniqueFieldName == null)
					sUniqueFieldName = "";
				mipGridFeatureClass = ipFC;
				cmbGridField.Enabled = true;
				lblGridName.Text = (mipGridFeatureClass as ESRI.ArcGIS.Geodatabase.IDataset).Name;

				// Now populate the chose one combo box
				int iCount = 0;
				IFields ipFields = mipGridFeatureClass.Fields;
				for (int ifield = 0; ifield < ipFields.FieldCount; ifield++)
				{
					IField ipField = ipFields.get_Field(ifield);
					bool bUseIt = false;
					if (ipField.Type == esriFieldType.esriFieldTypeSmallInteger ||
						ipField.Type == esriFieldType.esriFieldTypeInteger ||
						ipField.Type == esriFieldType.esriFieldTypeString ||
						ipField.Type == esriFieldType.esriFieldTypeSingle ||
						ipField.Type == esriFieldType.esriFieldTypeGUID ||
						ipField.Type == esriFieldType.esriFieldTypeGlobalID ||
						ipField.Type == esriFieldType.esriFieldTypeOID)
					{
						bUseIt = true;
					}
					else if (ipField.Type == esriFieldType.esriFieldTypeDouble)
					{
						if (String.Compare(ipField.Name, "shape_length", true) != 0 &&
							String.Compare(ipField.Name, "shape_area", true) != 0)
						{
							bUseIt = true;
						}
					}
					if (bUseIt)
					{
						cmbGridField.Items.Add(ipField.Name);

						if (sUniqueFieldName.Length > 0)
						{
							if (String.Compare(ipField.Name, sUniqueFieldName, true) == 0)
							{
								try
								{
									cmbGridField.SelectedIndex = cmbGridField.Items.Count - 1;
								}
								catch (System.ArgumentOutOfRangeException)
								{
									cmbGridField.SelectedIndex = 0;
								}
							}
						}
						iCount += 1;
					}
				}

				if (cmbGridField.Items.Count > 0)
				{
					if (cmbGridField.SelectedIndex < 0)
						cmbGridField.SelectedIndex = 0;
				}
			}
			else
			{
				if (mipGridFeatureClass != null)
				{
					mipGridFeatureClass = null;
				}
			}
			m_bEventMode = bPrevEventMode;
		}

		/// <summary>
		/// Marks the dialog as canceled. It always returns true, so btnCancel_Click hides the form.
		/// </summary>
		protected override bool OnCancel()
		{
			m_blnWasCanceled = true;
			this.DialogResult = DialogResult.Cancel;
			return true;
		}

		/// <summary>
		/// The Cancel button also answers the Escape key, because it is the form's CancelButton.
		/// The backup object from Initialize is not disposed here.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if (OnCancel())
			{
				m_ipNativeRevTable = null;
				this.Hide();
			}
		}

		/// <summary>
		/// Copies the focus map's current scale, rounded to a whole number, into the working-scale
		/// box. Example: 24999.6 becomes "25000". Nothing happens when the document is not a map
		/// document, and a failure shows a message.
		/// </summary>
		private void btnSetMapScale_Click(object sender, System.EventArgs e)
		{
			IMxDocument ipMxDoc = m_ipApp.Document as IMxDocument;
			if (ipMxDoc != null)
			{
				try
				{
					double dCurrScale = ipMxDoc.FocusMap.MapScale;
					txtWorkingScale.Text = String.Format("{0}", Math.Round(dCurrScale, 0));
				}
				catch
				{
					MessageBox.Show(ReviewerDesktopDotNet.RevTableGUINoMapScale, ReviewerDesktopDotNet.RevTableGUINoMapScaleCaption, MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// Sets the Visible cell of every row to false.
		/// </summary>
		private void btnClearSelection_Click(object sender, System.EventArgs e)
		{
			foreach (UltraGridRow row in this.ultraGridFields.Rows)
			{
				row.Cells["Visible"].Value = false;               
			}
		}

		/// <summary>
		/// Sets the Visible cell of every row to true.
		/// </summary>
		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			foreach (UltraGridRow row in this.ultraGridFields.Rows)
			{
				row.Cells["Visible"].Value = true;
			}
		}

		/// <summary>
		/// The error mark is cleared as soon as a field is chosen.
		/// </summary>
		private void cmbPrimaryUserField_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbPrimaryUserField.SelectedIndex >= 0)
				ClearError(cmbPrimaryUserField);
		}

		/// <summary>
		/// This shared CheckedChanged handler serves all four review-method radio buttons. It fires
		/// both when a button is checked and when one is unchecked, and enables the field combo
		/// only while the primary-field option is checked.
		/// </summary>
		private void radForDataReviewMethod(object sender, System.EventArgs e)
		{
			if (!m_bEventMode)
				return;
			m_bEventMode = false;
			PLTSLogger.Trace("radForDataReviewMethod - " + ((RadioButton)sender).Name);
			cmbPrimaryUserField.Enabled = radPrimary.Checked;
			m_bEventMode = true;
		}

		/// <summary>
		/// Writes the slider's whole-number value into the zoom box; a slider at 3 gives "3". The
		/// guard skips updates made while refreshControls or validation is running.
		/// </summary>
		private void trackZoom_Scroll(object sender, System.EventArgs e)
		{
			if (m_bEventMode)
			{
				m_bEventMode = false;
				txtZoomFactor.Text = String.Format("{0}", Math.Round((double)trackZoom.Value, 1));
				m_bEventMode = true;
			}
		}

		/// <summary>
		/// Setting Cancel keeps focus in the box until the value is fixed. The check is skipped
		/// while code is changing controls.
		/// </summary>
		private void txtWorkingScale_Validating(object sender, CancelEventArgs e)
		{
			if (!m_bEventMode)
				return;


			if (!CheckWorkingScale(txtWorkingScale.Text))
			{
				SetError(txtWorkingScale, "Invalid value. Value must be a number (greater than zero)");
				e.Cancel = true;
			}
			else
			{
				ClearError(txtWorkingScale);
			}
		}

		/// <summary>
		/// A blank box is filled with the slider minimum, "1". The slider then moves to the nearest
		/// whole number while the text is kept. Example: "2.6" moves the slider to 3. Because
		/// Math.Round rounds half to even, "2.5" gives 2.
		/// </summary>
		private void txtZoomFactor_Validating(object sender, CancelEventArgs e)
		{
			if (!m_bEventMode)
				return;

			if (!CheckZoomOutFactor(txtZoomFactor.Text))
			{
				String sMsg = String.Format(ReviewerDesktopDotNet.InvalidFixedZoomFactorMsg, trackZoom.Minimum, trackZoom.Maximum);
				SetError(txtZoomFactor, sMsg);
				e.Cancel = true;
			}
			else
			{
				if (txtZoomFactor.Text.Length == 0)
					txtZoomFactor.Text = trackZoom.Minimum.ToString();
				ClearError(txtZoomFactor);
				m_bEventMode = false;
                trackZoom.Value = (int)Math.Round(double.Parse(txtZoomFactor.Text));
				m_bEventMode = true;
			}
		}

		/// <summary>
		/// True when the text reads as a number in the current culture.
		/// </summary>
		private bool DoubleValueIsOk(string val)
		{
			double dv;
			return double.TryParse(val, out dv);
		}

		/// <summary>
		/// Apart from blank, the text must parse and be strictly positive. Example: "1500" passes,
		/// while "0" and "abc" fail.
		/// </summary>
		private bool CheckWorkingScale(string val)
		{
			if (val.Length == 0)
			{
				// It is OK to leave this blank!
				return true;
			}
			else if (!DoubleValueIsOk(val))
			{
				return false;
			}
			else
			{
				if (Double.Parse(val) <= 0.0)
				    return false;
			}
		    return true;
		}

		/// <summary>
		/// The accepted range follows the track bar's Minimum and Maximum. Example: "5" passes and
		/// "5.1" fails.
		/// </summary>
		private bool CheckZoomOutFactor(string val)
		{
            if (val.Length == 0)
			{
				// It is OK to leave this blank!
				return true;
			}
			else if (!DoubleValueIsOk(val))
			{
				return false;
			}
			else
			{
				double value = Double.Parse(val);
				if (value < trackZoom.Minimum ||
					value > trackZoom.Maximum)
				    return false;
			}
			
		    return true;
		}

		private void cmbGridField_Validating(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// The link and unlink check boxes exclude each other. Clearing one from the other's
		/// handler raises this handler again, which sets the relink flag back to false.
		/// </summary>
		private void chkLinkTableToGrid_CheckedChanged(object sender, System.EventArgs e)
		{
			m_bRelinkTableToGrid = chkLinkTableToGrid.Checked;
			if (chkLinkTableToGrid.Checked)
			{
				chkUnlinkTableToGrid.Checked = false;
			}
		}

		/// <summary>
		/// Linking is possible only while a grid field is selected.
		/// </summary>
		private void cmbGridField_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbGridField.SelectedIndex >= 0)
				chkLinkTableToGrid.Enabled = true;
			else
				chkLinkTableToGrid.Enabled = false;
		}

		private void btnResetGrid_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Checking unlink clears the link box, and that raises chkLinkTableToGrid_CheckedChanged,
		/// which resets m_bRelinkTableToGrid.
		/// </summary>
		private void chkUnlinkTableToGrid_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkUnlinkTableToGrid.Checked)
			{
				chkLinkTableToGrid.Checked = false;
			}
		}

        #region ultraGrid EventHandlers
        /// <summary>
        /// Picks the tooltip from what lies under the pointer. A row gives the drag hint with the
        /// field name, an Alias cell gives the alias hint, and anything else clears the tooltip.
        /// The tooltip is cleared and set again only when its text changes, so moving within one
        /// element doesn't restart it.
        /// </summary>
        private void ultraGridFields_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // check for special cases in the drop-down columns
            UIElement element = this.ultraGridFields.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
            object element_obj = ((element != null) ? element.GetContext() : null);
            if (element_obj != null && element_obj is UltraGridRow)
            {
                RevTableField field = ((UltraGridRow)element_obj).ListObject as RevTableField;
                string temp = string.Format(ReviewerDesktopDotNet.ReviewerTableFieldsDragAndDrop, field.Name);
                if (!string.Equals(temp, m_toolTip.GetToolTip(this.ultraGridFields)))
                {
                    m_toolTip.SetToolTip(this.ultraGridFields, null);
                    m_toolTip.SetToolTip(this.ultraGridFields, temp);
                }
            }
            else if (element_obj != null && element_obj is UltraGridColumn)
            {
                UltraGridCell cell = element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (cell != null && cell.Column.PropertyDescriptor.Name.Equals("Alias", StringComparison.OrdinalIgnoreCase))
                {
                    RevTableField field = cell.Row.ListObject as RevTableField;
                    string temp = string.Format(ReviewerDesktopDotNet.RevTablePropFieldAliasTooltip, field.Name);
                    if (!string.Equals(temp, m_toolTip.GetToolTip(this.ultraGridFields)))
                    {
                        m_toolTip.SetToolTip(this.ultraGridFields, null);
                        m_toolTip.SetToolTip(this.ultraGridFields, temp);
                    }
                }
                else
                    m_toolTip.SetToolTip(this.ultraGridFields, null);
            }
            else
                m_toolTip.SetToolTip(this.ultraGridFields, null);
        }

        /// <summary>
        /// ExtendedAutoDrag row selection is what raises SelectionDrag for reordering. The Name
        /// column is read-only, and the captions come from resources.
        /// </summary>
        private void ultraGridFields_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            foreach (UltraGridColumn column in this.ultraGridFields.DisplayLayout.Bands[0].Columns)
            {
                if (column.PropertyDescriptor.Name.Equals("Name", StringComparison.OrdinalIgnoreCase))
                {
                    column.CellActivation = Activation.NoEdit;
                    column.Header.Caption = ReviewerDesktopDotNet.RevTablePropFieldNameCaption;
                }
                else if (column.PropertyDescriptor.Name.Equals("Alias", StringComparison.OrdinalIgnoreCase))
                    column.Header.Caption = ReviewerDesktopDotNet.RevTablePropFieldAliasCaption;
                else if (column.PropertyDescriptor.Name.Equals("Visible", StringComparison.OrdinalIgnoreCase))
                    column.Header.Caption = ReviewerDesktopDotNet.RevTablePropFieldVisibleCaption;
				else if (column.PropertyDescriptor.Name.Equals("IsCustomField", StringComparison.OrdinalIgnoreCase) ||
						 column.PropertyDescriptor.Name.Equals("Index", StringComparison.OrdinalIgnoreCase))
				{
					// We do not want these available...
					column.Hidden = true;
				}
            }
        }
        /// <summary>
        /// Converts the screen drop point to client coordinates and finds the row under it. Each
        /// dragged row is then moved to that row's index. A drop that lands on no row moves
        /// nothing.
        /// </summary>
        private void ultraGridFields_DragDrop(object sender, DragEventArgs e)
        {
            // Figure out the destination index
            Infragistics.Win.UIElement uiElement =
                this.ultraGridFields.DisplayLayout.UIElement.ElementFromPoint(this.ultraGridFields.PointToClient(new Point(e.X, e.Y)));
            UltraGridRow dropTargetRow = uiElement.GetContext(typeof(UltraGridRow), true) as UltraGridRow;

            int destinationIndex;
            if (dropTargetRow != null)
            {
                destinationIndex = dropTargetRow.Index;

                SelectedRowsCollection rows =
                    (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));

                foreach (UltraGridRow row in rows)
                {
                    this.ultraGridFields.Rows.Move(row, destinationIndex);
                }
            }
        }

        /// <summary>
        /// Always allows a move. When the pointer is within 20 pixels of the top or bottom edge,
        /// the grid scrolls one line that way.
        /// </summary>
        private void ultraGridFields_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            System.Drawing.Point p = this.ultraGridFields.PointToClient(new Point(e.X, e.Y));
            // Scroll up
            if (p.Y < 20)
                this.ultraGridFields.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            else if (p.Y > (this.ultraGridFields.Height - 20))
                this.ultraGridFields.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
        }

        /// <summary>
        /// Starts the drag with the selected-rows collection, which ultraGridFields_DragDrop reads
        /// back by its type.
        /// </summary>
        private void ultraGridFields_SelectionDrag(object sender, CancelEventArgs e)
        {
            this.ultraGridFields.DoDragDrop(this.ultraGridFields.Selected.Rows,
                DragDropEffects.Move);
        }
        #endregion

        #endregion

        #region Dispose and component layout
        /// <summary>
        /// Disposes the container components only when disposing. In either case it drops the
        /// references to the grid class, the application and the result.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			mipGridFeatureClass = null;
			m_ipApp = null;
			m_ipRevTableGUIProperties = null;

			base.Dispose(disposing);
		}


		/// <summary>
		/// Builds and lays out the controls, with texts and positions taken from the form's
		/// resources, and hooks the remaining event handlers. The trackZoom range of 1 to 5 set
		/// here is also the range the zoom-factor checks accept.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevTableGUIPropertiesForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabProps = new System.Windows.Forms.TabPage();
            this.grpManualReviewMethod = new System.Windows.Forms.GroupBox();
            this.lblReviewMethod = new System.Windows.Forms.Label();
            this.cmbPrimaryUserField = new System.Windows.Forms.ComboBox();
            this.radErrGeometry = new System.Windows.Forms.RadioButton();
            this.radSelectByLocation = new System.Windows.Forms.RadioButton();
            this.radPrimary = new System.Windows.Forms.RadioButton();
            this.radSelectByOID = new System.Windows.Forms.RadioButton();
            this.grpTableSettings = new System.Windows.Forms.GroupBox();
            this.txtPropNames = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbType3 = new System.Windows.Forms.RadioButton();
            this.rbType2 = new System.Windows.Forms.RadioButton();
            this.rbType1 = new System.Windows.Forms.RadioButton();
            this.btnNewSetting = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblPropertyID = new System.Windows.Forms.Label();
            this.cmbSettingTemplate = new System.Windows.Forms.ComboBox();
            this.grpFeatureZoom = new System.Windows.Forms.GroupBox();
            this.btnSetMapScale = new System.Windows.Forms.Button();
            this.txtZoomFactor = new System.Windows.Forms.TextBox();
            this.txtWorkingScale = new System.Windows.Forms.TextBox();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.trackZoom = new System.Windows.Forms.TrackBar();
            this.lblFixedZoom = new System.Windows.Forms.Label();
            this.lblWorkingExtent = new System.Windows.Forms.Label();
            this.grpWordWrap = new System.Windows.Forms.GroupBox();
            this.chkWordWrap = new System.Windows.Forms.CheckBox();
            this.tabFields = new System.Windows.Forms.TabPage();
            this.btnClearSelection = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.ultraGridFields = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabDefQuery = new System.Windows.Forms.TabPage();
            this.btnSQLBuilder = new System.Windows.Forms.Button();
            this.txtDefQuery = new System.Windows.Forms.TextBox();
            this.tabGrid = new System.Windows.Forms.TabPage();
            this.grpGrid = new System.Windows.Forms.GroupBox();
            this.chkUnlinkTableToGrid = new System.Windows.Forms.CheckBox();
            this.chkLinkTableToGrid = new System.Windows.Forms.CheckBox();
            this.grpGridField = new System.Windows.Forms.GroupBox();
            this.cmbGridField = new System.Windows.Forms.ComboBox();
            this.lblGridName = new System.Windows.Forms.Label();
            this.btnBrowseForGrid = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl.SuspendLayout();
            this.tabProps.SuspendLayout();
            this.grpManualReviewMethod.SuspendLayout();
            this.grpTableSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpFeatureZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).BeginInit();
            this.grpWordWrap.SuspendLayout();
            this.tabFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridFields)).BeginInit();
            this.tabDefQuery.SuspendLayout();
            this.tabGrid.SuspendLayout();
            this.grpGrid.SuspendLayout();
            this.grpGridField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabProps);
            this.tabControl.Controls.Add(this.tabFields);
            this.tabControl.Controls.Add(this.tabDefQuery);
            this.tabControl.Controls.Add(this.tabGrid);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabProps
            // 
            this.tabProps.Controls.Add(this.grpManualReviewMethod);
            this.tabProps.Controls.Add(this.grpTableSettings);
            this.tabProps.Controls.Add(this.grpFeatureZoom);
            this.tabProps.Controls.Add(this.grpWordWrap);
            resources.ApplyResources(this.tabProps, "tabProps");
            this.tabProps.Name = "tabProps";
            this.tabProps.UseVisualStyleBackColor = true;
            // 
            // grpManualReviewMethod
            // 
            this.grpManualReviewMethod.Controls.Add(this.lblReviewMethod);
            this.grpManualReviewMethod.Controls.Add(this.cmbPrimaryUserField);
            this.grpManualReviewMethod.Controls.Add(this.radErrGeometry);
            this.grpManualReviewMethod.Controls.Add(this.radSelectByLocation);
            this.grpManualReviewMethod.Controls.Add(this.radPrimary);
            this.grpManualReviewMethod.Controls.Add(this.radSelectByOID);
            resources.ApplyResources(this.grpManualReviewMethod, "grpManualReviewMethod");
            this.grpManualReviewMethod.Name = "grpManualReviewMethod";
            this.grpManualReviewMethod.TabStop = false;
            // 
            // lblReviewMethod
            // 
            resources.ApplyResources(this.lblReviewMethod, "lblReviewMethod");
            this.lblReviewMethod.Name = "lblReviewMethod";
            // 
            // cmbPrimaryUserField
            // 
            this.cmbPrimaryUserField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrimaryUserField.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrimaryUserField, "cmbPrimaryUserField");
            this.cmbPrimaryUserField.Name = "cmbPrimaryUserField";
            this.cmbPrimaryUserField.SelectedIndexChanged += new System.EventHandler(this.cmbPrimaryUserField_SelectedIndexChanged);
            // 
            // radErrGeometry
            // 
            resources.ApplyResources(this.radErrGeometry, "radErrGeometry");
            this.radErrGeometry.Name = "radErrGeometry";
            this.radErrGeometry.TabStop = true;
            this.radErrGeometry.UseVisualStyleBackColor = true;
            this.radErrGeometry.CheckedChanged += new System.EventHandler(this.radForDataReviewMethod);
            // 
            // radSelectByLocation
            // 
            resources.ApplyResources(this.radSelectByLocation, "radSelectByLocation");
            this.radSelectByLocation.Name = "radSelectByLocation";
            this.radSelectByLocation.TabStop = true;
            this.radSelectByLocation.UseVisualStyleBackColor = true;
            this.radSelectByLocation.CheckedChanged += new System.EventHandler(this.radForDataReviewMethod);
            // 
            // radPrimary
            // 
            resources.ApplyResources(this.radPrimary, "radPrimary");
            this.radPrimary.Name = "radPrimary";
            this.radPrimary.TabStop = true;
            this.radPrimary.UseVisualStyleBackColor = true;
            this.radPrimary.CheckedChanged += new System.EventHandler(this.radForDataReviewMethod);
            // 
            // radSelectByOID
            // 
            resources.ApplyResources(this.radSelectByOID, "radSelectByOID");
            this.radSelectByOID.Name = "radSelectByOID";
            this.radSelectByOID.TabStop = true;
            this.radSelectByOID.UseVisualStyleBackColor = true;
            this.radSelectByOID.CheckedChanged += new System.EventHandler(this.radForDataReviewMethod);
            // 
            // grpTableSettings
            // 
            this.grpTableSettings.Controls.Add(this.txtPropNames);
            this.grpTableSettings.Controls.Add(this.groupBox1);
            this.grpTableSettings.Controls.Add(this.lblName);
            this.grpTableSettings.Controls.Add(this.lblID);
            this.grpTableSettings.Controls.Add(this.lblPropertyID);
            this.grpTableSettings.Controls.Add(this.cmbSettingTemplate);
            resources.ApplyResources(this.grpTableSettings, "grpTableSettings");
            this.grpTableSettings.Name = "grpTableSettings";
            this.grpTableSettings.TabStop = false;
            // 
            // txtPropNames
            // 
            resources.ApplyResources(this.txtPropNames, "txtPropNames");
            this.txtPropNames.Name = "txtPropNames";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbType3);
            this.groupBox1.Controls.Add(this.rbType2);
            this.groupBox1.Controls.Add(this.rbType1);
            this.groupBox1.Controls.Add(this.btnNewSetting);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rbType3
            // 
            resources.ApplyResources(this.rbType3, "rbType3");
            this.rbType3.Name = "rbType3";
            this.rbType3.TabStop = true;
            this.rbType3.UseVisualStyleBackColor = true;
            // 
            // rbType2
            // 
            resources.ApplyResources(this.rbType2, "rbType2");
            this.rbType2.Name = "rbType2";
            this.rbType2.TabStop = true;
            this.rbType2.UseVisualStyleBackColor = true;
            // 
            // rbType1
            // 
            resources.ApplyResources(this.rbType1, "rbType1");
            this.rbType1.Checked = true;
            this.rbType1.Name = "rbType1";
            this.rbType1.TabStop = true;
            this.rbType1.UseVisualStyleBackColor = true;
            // 
            // btnNewSetting
            // 
            resources.ApplyResources(this.btnNewSetting, "btnNewSetting");
            this.btnNewSetting.Name = "btnNewSetting";
            this.btnNewSetting.UseVisualStyleBackColor = true;
            this.btnNewSetting.Click += new System.EventHandler(this.btnNewSetting_Click);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // lblPropertyID
            // 
            resources.ApplyResources(this.lblPropertyID, "lblPropertyID");
            this.lblPropertyID.Name = "lblPropertyID";
            // 
            // cmbSettingTemplate
            // 
            this.cmbSettingTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSettingTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSettingTemplate, "cmbSettingTemplate");
            this.cmbSettingTemplate.Name = "cmbSettingTemplate";
            this.cmbSettingTemplate.SelectedIndexChanged += new System.EventHandler(this.cmbSettingTemplate_SelectedIndexChanged);
            // 
            // grpFeatureZoom
            // 
            this.grpFeatureZoom.Controls.Add(this.btnSetMapScale);
            this.grpFeatureZoom.Controls.Add(this.txtZoomFactor);
            this.grpFeatureZoom.Controls.Add(this.txtWorkingScale);
            this.grpFeatureZoom.Controls.Add(this.lbl5);
            this.grpFeatureZoom.Controls.Add(this.lbl3);
            this.grpFeatureZoom.Controls.Add(this.lbl1);
            this.grpFeatureZoom.Controls.Add(this.trackZoom);
            this.grpFeatureZoom.Controls.Add(this.lblFixedZoom);
            this.grpFeatureZoom.Controls.Add(this.lblWorkingExtent);
            resources.ApplyResources(this.grpFeatureZoom, "grpFeatureZoom");
            this.grpFeatureZoom.Name = "grpFeatureZoom";
            this.grpFeatureZoom.TabStop = false;
            // 
            // btnSetMapScale
            // 
            resources.ApplyResources(this.btnSetMapScale, "btnSetMapScale");
            this.btnSetMapScale.Name = "btnSetMapScale";
            this.btnSetMapScale.UseVisualStyleBackColor = true;
            this.btnSetMapScale.Click += new System.EventHandler(this.btnSetMapScale_Click);
            // 
            // txtZoomFactor
            // 
            resources.ApplyResources(this.txtZoomFactor, "txtZoomFactor");
            this.txtZoomFactor.Name = "txtZoomFactor";
            this.txtZoomFactor.Validating += new System.ComponentModel.CancelEventHandler(this.txtZoomFactor_Validating);
            // 
            // txtWorkingScale
            // 
            resources.ApplyResources(this.txtWorkingScale, "txtWorkingScale");
            this.txtWorkingScale.Name = "txtWorkingScale";
            this.txtWorkingScale.Validating += new System.ComponentModel.CancelEventHandler(this.txtWorkingScale_Validating);
            // 
            // lbl5
            // 
            resources.ApplyResources(this.lbl5, "lbl5");
            this.lbl5.Name = "lbl5";
            // 
            // lbl3
            // 
            resources.ApplyResources(this.lbl3, "lbl3");
            this.lbl3.Name = "lbl3";
            // 
            // lbl1
            // 
            resources.ApplyResources(this.lbl1, "lbl1");
            this.lbl1.Name = "lbl1";
            // 
            // trackZoom
            // 
            resources.ApplyResources(this.trackZoom, "trackZoom");
            this.trackZoom.Maximum = 5;
            this.trackZoom.Minimum = 1;
            this.trackZoom.Name = "trackZoom";
            this.trackZoom.Value = 1;
            this.trackZoom.Scroll += new System.EventHandler(this.trackZoom_Scroll);
            // 
            // lblFixedZoom
            // 
            resources.ApplyResources(this.lblFixedZoom, "lblFixedZoom");
            this.lblFixedZoom.Name = "lblFixedZoom";
            // 
            // lblWorkingExtent
            // 
            resources.ApplyResources(this.lblWorkingExtent, "lblWorkingExtent");
            this.lblWorkingExtent.Name = "lblWorkingExtent";
            // 
            // grpWordWrap
            // 
            this.grpWordWrap.Controls.Add(this.chkWordWrap);
            resources.ApplyResources(this.grpWordWrap, "grpWordWrap");
            this.grpWordWrap.Name = "grpWordWrap";
            this.grpWordWrap.TabStop = false;
            // 
            // chkWordWrap
            // 
            resources.ApplyResources(this.chkWordWrap, "chkWordWrap");
            this.chkWordWrap.Name = "chkWordWrap";
            this.chkWordWrap.UseVisualStyleBackColor = true;
            // 
            // tabFields
            // 
            this.tabFields.Controls.Add(this.btnClearSelection);
            this.tabFields.Controls.Add(this.btnSelectAll);
            this.tabFields.Controls.Add(this.ultraGridFields);
            resources.ApplyResources(this.tabFields, "tabFields");
            this.tabFields.Name = "tabFields";
            this.tabFields.UseVisualStyleBackColor = true;
            // 
            // btnClearSelection
            // 
            resources.ApplyResources(this.btnClearSelection, "btnClearSelection");
            this.btnClearSelection.Name = "btnClearSelection";
            this.btnClearSelection.UseVisualStyleBackColor = true;
            this.btnClearSelection.Click += new System.EventHandler(this.btnClearSelection_Click);
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // ultraGridFields
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridFields.DisplayLayout.Appearance = appearance1;
            this.ultraGridFields.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridFields.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridFields.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridFields.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultraGridFields.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridFields.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraGridFields.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridFields.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridFields.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridFields.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraGridFields.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridFields.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridFields.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGridFields.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridFields.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGridFields.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridFields.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridFields.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridFields.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraGridFields.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridFields.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridFields.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance10");
            appearance11.ForceApplyResources = "";
            this.ultraGridFields.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGridFields.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridFields.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridFields.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraGridFields.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridFields.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraGridFields.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridFields.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGridFields, "ultraGridFields");
            this.ultraGridFields.Name = "ultraGridFields";
            // 
            // tabDefQuery
            // 
            this.tabDefQuery.Controls.Add(this.btnSQLBuilder);
            this.tabDefQuery.Controls.Add(this.txtDefQuery);
            resources.ApplyResources(this.tabDefQuery, "tabDefQuery");
            this.tabDefQuery.Name = "tabDefQuery";
            this.tabDefQuery.UseVisualStyleBackColor = true;
            // 
            // btnSQLBuilder
            // 
            resources.ApplyResources(this.btnSQLBuilder, "btnSQLBuilder");
            this.btnSQLBuilder.Name = "btnSQLBuilder";
            this.btnSQLBuilder.UseVisualStyleBackColor = true;
            this.btnSQLBuilder.Click += new System.EventHandler(this.btnSQLBuilder_Click);
            // 
            // txtDefQuery
            // 
            this.txtDefQuery.AcceptsReturn = true;
            resources.ApplyResources(this.txtDefQuery, "txtDefQuery");
            this.txtDefQuery.Name = "txtDefQuery";
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.grpGrid);
            resources.ApplyResources(this.tabGrid, "tabGrid");
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.UseVisualStyleBackColor = true;
            // 
            // grpGrid
            // 
            this.grpGrid.Controls.Add(this.chkUnlinkTableToGrid);
            this.grpGrid.Controls.Add(this.chkLinkTableToGrid);
            this.grpGrid.Controls.Add(this.grpGridField);
            this.grpGrid.Controls.Add(this.lblGridName);
            this.grpGrid.Controls.Add(this.btnBrowseForGrid);
            resources.ApplyResources(this.grpGrid, "grpGrid");
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.TabStop = false;
            // 
            // chkUnlinkTableToGrid
            // 
            resources.ApplyResources(this.chkUnlinkTableToGrid, "chkUnlinkTableToGrid");
            this.chkUnlinkTableToGrid.Name = "chkUnlinkTableToGrid";
            this.chkUnlinkTableToGrid.UseVisualStyleBackColor = true;
            this.chkUnlinkTableToGrid.CheckedChanged += new System.EventHandler(this.chkUnlinkTableToGrid_CheckedChanged);
            // 
            // chkLinkTableToGrid
            // 
            resources.ApplyResources(this.chkLinkTableToGrid, "chkLinkTableToGrid");
            this.chkLinkTableToGrid.Name = "chkLinkTableToGrid";
            this.chkLinkTableToGrid.UseVisualStyleBackColor = true;
            this.chkLinkTableToGrid.CheckedChanged += new System.EventHandler(this.chkLinkTableToGrid_CheckedChanged);
            // 
            // grpGridField
            // 
            this.grpGridField.Controls.Add(this.cmbGridField);
            resources.ApplyResources(this.grpGridField, "grpGridField");
            this.grpGridField.Name = "grpGridField";
            this.grpGridField.TabStop = false;
            // 
            // cmbGridField
            // 
            this.cmbGridField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbGridField, "cmbGridField");
            this.cmbGridField.FormattingEnabled = true;
            this.cmbGridField.Name = "cmbGridField";
            this.cmbGridField.SelectedIndexChanged += new System.EventHandler(this.cmbGridField_SelectedIndexChanged);
            this.cmbGridField.Validating += new System.ComponentModel.CancelEventHandler(this.cmbGridField_Validating);
            // 
            // lblGridName
            // 
            resources.ApplyResources(this.lblGridName, "lblGridName");
            this.lblGridName.Name = "lblGridName";
            // 
            // btnBrowseForGrid
            // 
            resources.ApplyResources(this.btnBrowseForGrid, "btnBrowseForGrid");
            this.btnBrowseForGrid.Name = "btnBrowseForGrid";
            this.btnBrowseForGrid.UseVisualStyleBackColor = true;
            this.btnBrowseForGrid.Click += new System.EventHandler(this.btnBrowseForGrid_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraGrid1
            // 
            resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
            this.ultraGrid1.Name = "ultraGrid1";
            // 
            // RevTableGUIPropertiesForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevTableGUIPropertiesForm";
            this.ShowIcon = false;
            this.tabControl.ResumeLayout(false);
            this.tabProps.ResumeLayout(false);
            this.grpManualReviewMethod.ResumeLayout(false);
            this.grpManualReviewMethod.PerformLayout();
            this.grpTableSettings.ResumeLayout(false);
            this.grpTableSettings.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpFeatureZoom.ResumeLayout(false);
            this.grpFeatureZoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).EndInit();
            this.grpWordWrap.ResumeLayout(false);
            this.grpWordWrap.PerformLayout();
            this.tabFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridFields)).EndInit();
            this.tabDefQuery.ResumeLayout(false);
            this.tabDefQuery.PerformLayout();
            this.tabGrid.ResumeLayout(false);
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            this.grpGridField.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
    }
}
