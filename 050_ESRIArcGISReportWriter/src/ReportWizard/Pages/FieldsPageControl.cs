/*
 * Lets the user pick a layer or table from the focus map and build an ordered list of report
 * fields from that item's source fields, plus an optional contents field. Assigning ReportInfo
 * fills the source combo and source list. The add, remove and move handlers then shift fields
 * between the two list boxes and keep the contents combo and each field's ReportListIndex in step.
 * SaveData copies the report list and contents field back into reportInfo. The Wizard setter must
 * be assigned before ReportInfo, because loading ends in SetControlState, which writes the
 * wizard's Next and Finish flags.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ReportWriter.Core;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Controls.Wizard;
using ESRI.ArcGIS.ReportWriter.Properties;
using ESRI.ArcGIS.ReportWriter.Utilities;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard.Pages
{
	internal class FieldsPageControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button btnFieldsOptions;
		private System.Windows.Forms.Button btnFieldsRemoveAll;
		private System.Windows.Forms.Button btnFieldsAddAll;
		private System.Windows.Forms.Button btnFieldsRemove;
		private System.Windows.Forms.Button btnFieldsAdd;
		private System.Windows.Forms.ListBox listFieldsReportFields;
		private System.Windows.Forms.Label lblFieldsReportFields;
		private System.Windows.Forms.ListBox listFieldsSourceFields;
		private System.Windows.Forms.Label lblFieldsSourceFields;
		private System.Windows.Forms.ComboBox cboFieldsContentsField;
		private System.Windows.Forms.Label lblFieldsContentsField;
		private System.Windows.Forms.Label lblFieldsSource;
		private System.Windows.Forms.Label lblFieldsInstructions;
		private System.Windows.Forms.Button btnMoveUp;
		private System.Windows.Forms.Button btnMoveDown;
		private System.Windows.Forms.ImageList arrowImages;
		
		private ReportMapItemsCombo cboFieldsSource;
		private FeatureReportInfo reportInfo;
		private Controls.Wizard.Wizard wizReport;
		/// <summary>
		/// Set by every field load or list edit except the move up and move down steps; cleared
		/// only by SaveData.
		/// </summary>
		private bool dirty;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public FieldsPageControl()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
			
			dirty = false;
			// Must run after InitializeComponent, since it assigns the image list to buttons
			// created there.
			InitializeImages();

			cboFieldsSource.MaxDropDownItems = 8;
			RTLHelper.SetRightToLeftProperties(this, true);	
		}
		
		/// <summary>
		/// Assigning a value triggers a full reload of the source combo and field lists.
		/// </summary>
		public FeatureReportInfo ReportInfo
		{
			set
			{
				this.reportInfo = value;
				LoadData();
			}
		}

		public Controls.Wizard.Wizard Wizard
		{
			set
			{
				this.wizReport = value;
			}
		}

		/// <summary>
		/// True after a load or an add or remove until SaveData is called.
		/// </summary>
		public bool Dirty
		{
			get
			{
				return dirty;
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				cboFieldsSource = null;
				reportInfo = null;
				wizReport = null;
				// The arrow image list is created outside the components container, so
				// components.Dispose does not release it; it is disposed here.
				if(arrowImages != null)
					arrowImages.Dispose();
				arrowImages = null;
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldsPageControl));
            this.btnFieldsOptions = new System.Windows.Forms.Button();
            this.btnFieldsRemoveAll = new System.Windows.Forms.Button();
            this.btnFieldsAddAll = new System.Windows.Forms.Button();
            this.btnFieldsRemove = new System.Windows.Forms.Button();
            this.btnFieldsAdd = new System.Windows.Forms.Button();
            this.listFieldsReportFields = new System.Windows.Forms.ListBox();
            this.lblFieldsReportFields = new System.Windows.Forms.Label();
            this.listFieldsSourceFields = new System.Windows.Forms.ListBox();
            this.lblFieldsSourceFields = new System.Windows.Forms.Label();
            this.cboFieldsContentsField = new System.Windows.Forms.ComboBox();
            this.lblFieldsContentsField = new System.Windows.Forms.Label();
            this.lblFieldsSource = new System.Windows.Forms.Label();
            this.lblFieldsInstructions = new System.Windows.Forms.Label();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.cboFieldsSource = new ESRI.ArcGIS.ReportWriter.ReportWizard.ReportMapItemsCombo();
            this.SuspendLayout();
            // 
            // btnFieldsOptions
            // 
            resources.ApplyResources(this.btnFieldsOptions, "btnFieldsOptions");
            this.btnFieldsOptions.Name = "btnFieldsOptions";
            this.btnFieldsOptions.UseVisualStyleBackColor = true;
            this.btnFieldsOptions.Click += new System.EventHandler(this.OnOptionsClick);
            // 
            // btnFieldsRemoveAll
            // 
            resources.ApplyResources(this.btnFieldsRemoveAll, "btnFieldsRemoveAll");
            this.btnFieldsRemoveAll.Name = "btnFieldsRemoveAll";
            this.btnFieldsRemoveAll.UseVisualStyleBackColor = true;
            this.btnFieldsRemoveAll.Click += new System.EventHandler(this.OnMoveButtonsClick);
            // 
            // btnFieldsAddAll
            // 
            resources.ApplyResources(this.btnFieldsAddAll, "btnFieldsAddAll");
            this.btnFieldsAddAll.Name = "btnFieldsAddAll";
            this.btnFieldsAddAll.UseVisualStyleBackColor = true;
            this.btnFieldsAddAll.Click += new System.EventHandler(this.OnMoveButtonsClick);
            // 
            // btnFieldsRemove
            // 
            resources.ApplyResources(this.btnFieldsRemove, "btnFieldsRemove");
            this.btnFieldsRemove.Name = "btnFieldsRemove";
            this.btnFieldsRemove.UseVisualStyleBackColor = true;
            this.btnFieldsRemove.Click += new System.EventHandler(this.OnMoveButtonsClick);
            // 
            // btnFieldsAdd
            // 
            resources.ApplyResources(this.btnFieldsAdd, "btnFieldsAdd");
            this.btnFieldsAdd.Name = "btnFieldsAdd";
            this.btnFieldsAdd.UseVisualStyleBackColor = true;
            this.btnFieldsAdd.Click += new System.EventHandler(this.OnMoveButtonsClick);
            // 
            // listFieldsReportFields
            // 
            this.listFieldsReportFields.FormattingEnabled = true;
            resources.ApplyResources(this.listFieldsReportFields, "listFieldsReportFields");
            this.listFieldsReportFields.Name = "listFieldsReportFields";
            this.listFieldsReportFields.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listFieldsReportFields.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListMouseDoubleClick);
            this.listFieldsReportFields.SelectedIndexChanged += new System.EventHandler(this.OnListSelectedIndexChanged);
            // 
            // lblFieldsReportFields
            // 
            resources.ApplyResources(this.lblFieldsReportFields, "lblFieldsReportFields");
            this.lblFieldsReportFields.Name = "lblFieldsReportFields";
            // 
            // listFieldsSourceFields
            // 
            this.listFieldsSourceFields.FormattingEnabled = true;
            resources.ApplyResources(this.listFieldsSourceFields, "listFieldsSourceFields");
            this.listFieldsSourceFields.Name = "listFieldsSourceFields";
            this.listFieldsSourceFields.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listFieldsSourceFields.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListMouseDoubleClick);
            this.listFieldsSourceFields.SelectedIndexChanged += new System.EventHandler(this.OnListSelectedIndexChanged);
            // 
            // lblFieldsSourceFields
            // 
            resources.ApplyResources(this.lblFieldsSourceFields, "lblFieldsSourceFields");
            this.lblFieldsSourceFields.Name = "lblFieldsSourceFields";
            // 
            // cboFieldsContentsField
            // 
            this.cboFieldsContentsField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFieldsContentsField.FormattingEnabled = true;
            resources.ApplyResources(this.cboFieldsContentsField, "cboFieldsContentsField");
            this.cboFieldsContentsField.Name = "cboFieldsContentsField";
            // 
            // lblFieldsContentsField
            // 
            resources.ApplyResources(this.lblFieldsContentsField, "lblFieldsContentsField");
            this.lblFieldsContentsField.Name = "lblFieldsContentsField";
            // 
            // lblFieldsSource
            // 
            resources.ApplyResources(this.lblFieldsSource, "lblFieldsSource");
            this.lblFieldsSource.Name = "lblFieldsSource";
            // 
            // lblFieldsInstructions
            // 
            resources.ApplyResources(this.lblFieldsInstructions, "lblFieldsInstructions");
            this.lblFieldsInstructions.Name = "lblFieldsInstructions";
            // 
            // btnMoveUp
            // 
            resources.ApplyResources(this.btnMoveUp, "btnMoveUp");
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.OnMoveButtonsClick);
            // 
            // btnMoveDown
            // 
            resources.ApplyResources(this.btnMoveDown, "btnMoveDown");
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.OnMoveButtonsClick);
            // 
            // cboFieldsSource
            // 
            this.cboFieldsSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFieldsSource.DropDownHeight = 206;
            this.cboFieldsSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFieldsSource.FormattingEnabled = true;
            this.cboFieldsSource.ImageList = null;
            resources.ApplyResources(this.cboFieldsSource, "cboFieldsSource");
            this.cboFieldsSource.Name = "cboFieldsSource";
            this.cboFieldsSource.TabWidth = 16;
            this.cboFieldsSource.SelectionChangeCommitted += new System.EventHandler(this.OnSourceComboSelectionChangeCommitted);
            // 
            // FieldsPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnFieldsOptions);
            this.Controls.Add(this.btnFieldsRemoveAll);
            this.Controls.Add(this.btnFieldsAddAll);
            this.Controls.Add(this.btnFieldsRemove);
            this.Controls.Add(this.btnFieldsAdd);
            this.Controls.Add(this.listFieldsReportFields);
            this.Controls.Add(this.lblFieldsReportFields);
            this.Controls.Add(this.listFieldsSourceFields);
            this.Controls.Add(this.lblFieldsSourceFields);
            this.Controls.Add(this.cboFieldsContentsField);
            this.Controls.Add(this.lblFieldsContentsField);
            this.Controls.Add(this.cboFieldsSource);
            this.Controls.Add(this.lblFieldsSource);
            this.Controls.Add(this.lblFieldsInstructions);
            this.Name = "FieldsPageControl";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		
		/// <summary>
		/// Stops silently if the report info, document or focus map is missing. In that case the
		/// lists stay empty and the wizard buttons are not touched.
		/// </summary>
		private void LoadData()
		{
			if (reportInfo == null)
				return;
			IMxDocument mxDocument = reportInfo.MxDocument;
			if (mxDocument == null)
				return;
			IMap pMap = mxDocument.FocusMap;
			if (pMap == null)
				return;
			
			cboFieldsSource.LoadItems(pMap);
			object item = (reportInfo.Layer != null) ? reportInfo.Layer as object : reportInfo.Layer as object;
			
			// If the combo ends up with no selected data object, the field lists are not loaded.
			cboFieldsSource.SelectObject(item);
			if (cboFieldsSource.SelectedDataObject == null)
				return;
			// The selected item is stored before SourceFields is read; the source combo handler
			// follows the same order.
			reportInfo.SelectedItem = cboFieldsSource.SelectedDataObject;
			
			
			LoadSourceFields(reportInfo.SourceFields);
			SetControlState();
		}

		/// <summary>
		/// Clears both lists and resets the contents combo to its single none entry, so any earlier
		/// report selection is discarded. It then adds the fields in the given order, skipping
		/// null, invisible, raster and blob fields.
		/// </summary>
		private void LoadSourceFields(ArrayList arSourceItems)
		{
			listFieldsSourceFields.Items.Clear();
			listFieldsReportFields.Items.Clear();
			
			InitializeTOCFieldCombo();
			
			for (int i = 0; i < arSourceItems.Count; i ++)
			{
				ReportField rField = (ReportField)arSourceItems[i];
				if ((rField == null) || ((rField.IsVisible == false)))
					continue;
				
				if (rField.FieldType == esriFieldType.esriFieldTypeRaster || rField.FieldType == esriFieldType.esriFieldTypeBlob)
					continue;
				
				listFieldsSourceFields.Items.Add(rField);
			}
			SetDirty();
		}

		/// <summary>
		/// If the none string is selected, the as cast yields null, so TOCField becomes null.
		/// Report list entries that are not ReportField are skipped.
		/// </summary>
		public void SaveData()
		{
			reportInfo.TOCField = cboFieldsContentsField.SelectedItem as ReportField;
			reportInfo.ReportFields.Clear();
			foreach (object item in this.listFieldsReportFields.Items)
			{
				if (item is ReportField)
					reportInfo.ReportFields.Add(item);
			}
			dirty = false;
		}

		/// <summary>
		/// Example: with three report fields and index 2 singly selected, move up is enabled and
		/// move down is not (2 &lt; 2 is false). Next and Finish need at least one report field.
		/// </summary>
		private void SetControlState()
		{
			btnFieldsAdd.Enabled = listFieldsSourceFields.SelectedItems.Count > 0;
			btnFieldsAddAll.Enabled = listFieldsSourceFields.Items.Count > 0;
			btnFieldsRemove.Enabled = listFieldsReportFields.SelectedItems.Count > 0;
			btnFieldsRemoveAll.Enabled = listFieldsReportFields.Items.Count > 0;
			
			btnMoveUp.Enabled = (listFieldsReportFields.SelectedItems.Count == 1 && listFieldsReportFields.SelectedIndex > 0);
			btnMoveDown.Enabled = (listFieldsReportFields.SelectedItems.Count == 1 && listFieldsReportFields.SelectedIndex < listFieldsReportFields.Items.Count - 1);
			
			bool canNext = (listFieldsReportFields.Items.Count > 0);
			wizReport.NextEnabled = canNext;
			wizReport.FinishEnabled = canNext;
		}

		private void SetDirty()
		{
			dirty = true;
		}

		private void InitializeImages()
		{
			if(this.arrowImages == null)
			{
				arrowImages = new ImageList();
				arrowImages.ColorDepth = ColorDepth.Depth8Bit;
				// The strip is cut into 8 by 7 images; the code below uses indices 0 to 5.
				arrowImages.ImageSize = new Size(8, 7);
				arrowImages.TransparentColor = Color.Teal;
				arrowImages.Images.AddStrip(ESRI.ArcGIS.ReportWriter.Properties.Resources.arrowsImg);
			}
			
			btnFieldsAdd.ImageList = arrowImages;
			btnFieldsRemove.ImageList = arrowImages;
			btnFieldsAddAll.ImageList = arrowImages;
			btnFieldsRemoveAll.ImageList = arrowImages;
			btnMoveUp.ImageList = arrowImages;
			btnMoveDown.ImageList = arrowImages;
			
			// In right-to-left layouts the add and remove images are swapped pairwise, 0 with 1
			// and 2 with 3. The move up and move down images stay the same either way.
			if(RTLHelper.IsRightToLeft == true)
			{
				btnFieldsAdd.ImageIndex = 1;
				btnFieldsRemove.ImageIndex = 0;
				btnFieldsAddAll.ImageIndex = 3;
				btnFieldsRemoveAll.ImageIndex = 2;
			} 
			else
			{
				btnFieldsAdd.ImageIndex = 0;
				btnFieldsRemove.ImageIndex = 1;
				btnFieldsAddAll.ImageIndex = 2;
				btnFieldsRemoveAll.ImageIndex = 3;
			}
			btnMoveUp.ImageIndex = 4;
			btnMoveDown.ImageIndex = 5;
			
		}

		/// <summary>
		/// Walks the selected indices from last to first so each RemoveAt leaves the lower indices
		/// still valid. Example: with 1 and 3 selected, 3 is removed first and 1 still points at
		/// the right item. Report fields get ReportListIndex -1 as they leave.
		/// </summary>
		private void RemoveSelectedItems(ListBox list, bool isReport)
		{
			if (list == null || list.SelectedIndices == null)
				return;
			
			for(int i = list.SelectedIndices.Count - 1; i >= 0; i--)
			{
				if (isReport == true)
				{
					ReportField rField = list.Items[list.SelectedIndices[i]] as ReportField;
					if (rField != null)
						rField.ReportListIndex = -1;
				}
				list.Items.RemoveAt(list.SelectedIndices[i]);
			}
		}
		
		private void AddFields() 
		{
			if (listFieldsSourceFields.SelectedItems.Count < 1)
				return;
			
			// Inserts after the selected report field. No selection gives 0, and a last-item
			// selection gives Count; both become -1, meaning append. Example: 4 fields with index
			// 1 selected insert at 2, 3 and so on.
			int insertIndex = listFieldsReportFields.SelectedIndex + 1;
			if ((insertIndex < 1) || (insertIndex >= listFieldsReportFields.Items.Count))
				insertIndex = -1;
			// Captured so the same contents field can be reselected after new items are appended
			// to the combo.
			ReportField fieldsContentsField = cboFieldsContentsField.SelectedItem as ReportField;
			foreach (object item in listFieldsSourceFields.SelectedItems)
			{
				if (item is ReportField)
				{
					ReportField rField = (ReportField)item;
					if(insertIndex != -1)
					{
						listFieldsReportFields.Items.Insert(insertIndex, item);
						rField.ReportListIndex = insertIndex;
						insertIndex ++;
					}
					else
					{
						rField.ReportListIndex = listFieldsReportFields.Items.Add(item);
					}
					this.cboFieldsContentsField.Items.Add(item);
				}
			}
			
			SelectTOCField(fieldsContentsField);
			// The source selection is removed only after every selected item has been copied
			// across.
			RemoveSelectedItems(listFieldsSourceFields, false);
			SetControlState();
			SetDirty();
		}
		
		/// <summary>
		/// Uses the same insertion rule as AddFields. It restores reportInfo.TOCField rather than
		/// the combo's current choice, and empties the source list in one step.
		/// </summary>
		private void AddAllFields() 
		{
			if (listFieldsSourceFields.Items.Count < 1)
				return;
			
			int insertIndex = listFieldsReportFields.SelectedIndex + 1;
			if ((insertIndex < 1) || (insertIndex >= listFieldsReportFields.Items.Count))
				insertIndex = -1;
			foreach (object item in listFieldsSourceFields.Items)
			{
				if (item is ReportField)
				{
					ReportField rField = (ReportField)item;
					if(insertIndex != -1)
					{
						listFieldsReportFields.Items.Insert(insertIndex, item);
						rField.ReportListIndex = insertIndex;
						insertIndex ++;
					}
					else
					{
						rField.ReportListIndex = listFieldsReportFields.Items.Add(item);
					}
					this.cboFieldsContentsField.Items.Add(item);
				}
			}
			
			SelectTOCField(reportInfo.TOCField);
			listFieldsSourceFields.Items.Clear();
			SetControlState();
			SetDirty();
		}
		
		/// <summary>
		/// Returns the position of the first source item whose OrderIndex is larger, or -1 to
		/// append. This keeps the source list in its original order. Example: OrderIndex values 0,
		/// 2, 5 and a field with 3 give 2.
		/// </summary>
		private int FindInsertIndex(int orderIndex)
		{
			for (int i = 0; i < listFieldsSourceFields.Items.Count; i ++)
			{
				ReportField rField = listFieldsSourceFields.Items[i] as ReportField;
				if ((rField != null) && (rField.OrderIndex > orderIndex))
				{
					return i;
				}
			}
			return -1;
		}
		
		/// <summary>
		/// Returns each selected field to its ordered place in the source list and drops it from
		/// the contents combo. RemoveSelectedItems then takes it out of the report list.
		/// </summary>
		private void RemoveFields() 
		{
			if (listFieldsReportFields.SelectedItems.Count < 1)
				return;
			
			ReportField fieldsContentsField = cboFieldsContentsField.SelectedItem as ReportField;
			
			foreach (object item in this.listFieldsReportFields.SelectedItems)
			{
				ReportField field = item as ReportField;
				if (field != null)
				{
					int insertIndex = FindInsertIndex(field.OrderIndex);
					if (insertIndex == -1)
						listFieldsSourceFields.Items.Add(item);
					else
						listFieldsSourceFields.Items.Insert(insertIndex, item);
					this.cboFieldsContentsField.Items.Remove(item);
				}
			}
			RemoveSelectedItems(listFieldsReportFields, true);
			// If the removed fields included the contents field, SelectTOCField falls back to
			// index 0.
			SelectTOCField(fieldsContentsField);
			SetControlState();
			SetDirty();
		}
		
		/// <summary>
		/// Each field is inserted at its OrderIndex, or appended when that index is past the
		/// current end of the source list. The contents combo is then reset to the none entry only.
		/// </summary>
		private void RemoveAllFields() 
		{
			if (listFieldsReportFields.Items.Count < 1)
				return;
			
			foreach (object item in listFieldsReportFields.Items)
			{
				ReportField field = item as ReportField;
				if (field != null)
				{
					if (field.OrderIndex >= listFieldsSourceFields.Items.Count)
						listFieldsSourceFields.Items.Add(item);
					else
						listFieldsSourceFields.Items.Insert(field.OrderIndex, item);
				}
			}
			listFieldsReportFields.Items.Clear();
			
			InitializeTOCFieldCombo();

			SetControlState();
			SetDirty();
		}

		/// <summary>
		/// Swaps the single selected field with the one above by removing and reinserting it,
		/// adjusts both ReportListIndex values by one, and reselects the moved item.
		/// </summary>
		private void MoveFieldsUp() 
		{
			if (this.listFieldsReportFields.SelectedItems.Count != 1 || this.listFieldsReportFields.SelectedIndex < 1)
				return;
			int currentIndex = this.listFieldsReportFields.SelectedIndex;
			int newIndex = currentIndex - 1;

			ReportField selectedField = listFieldsReportFields.SelectedItem as ReportField;
			ReportField otherField = listFieldsReportFields.Items[newIndex] as ReportField;
			if (otherField == null || selectedField == null)
				return;
				
			listFieldsReportFields.Items.RemoveAt(currentIndex);
			listFieldsReportFields.Items.Insert(newIndex, selectedField); 
			selectedField.ReportListIndex --;
			otherField.ReportListIndex ++;
			
			listFieldsReportFields.SelectedIndex = newIndex;
		}

		private void MoveFieldsDown() 
		{
			// A SelectedIndex above Count - 2 means the last item is selected, which cannot move
			// down.
			if (this.listFieldsReportFields.SelectedItems.Count != 1 || this.listFieldsReportFields.SelectedIndex > this.listFieldsReportFields.Items.Count - 2)
				return;
			int currentIndex = this.listFieldsReportFields.SelectedIndex;
			int newIndex = currentIndex + 1;

			ReportField selectedField = listFieldsReportFields.SelectedItem as ReportField;
			ReportField otherField = listFieldsReportFields.Items[newIndex] as ReportField;
			if (otherField == null || selectedField == null)
				return;

			listFieldsReportFields.Items.RemoveAt(currentIndex);
			// After RemoveAt the list is one shorter, so newIndex can equal Count. Example: 3
			// items with index 1 selected leave Count 2 and newIndex 2, so the item is appended.
			if (newIndex == listFieldsReportFields.Items.Count)
				listFieldsReportFields.Items.Add(selectedField);
			else
				listFieldsReportFields.Items.Insert(newIndex, selectedField); 
			selectedField.ReportListIndex ++;
			otherField.ReportListIndex --;

			listFieldsReportFields.SelectedIndex = newIndex;
		}
		
		/// <summary>
		/// Matches by reference. If the field is null or not present, it selects index 0, which is
		/// the none entry placed there by InitializeTOCFieldCombo. It does nothing while the combo
		/// is empty.
		/// </summary>
		private void SelectTOCField(ReportField field)
		{
			if (cboFieldsContentsField == null || cboFieldsContentsField.Items.Count == 0)
				return;
			
			if (field != null)
			{
				foreach(object item in cboFieldsContentsField.Items)
				{
					if (item is ReportField && (object)(item as ReportField) == field)
					{
						cboFieldsContentsField.SelectedItem = field;
						return;
					}
				}
			}
			cboFieldsContentsField.SelectedIndex = 0;
		}

		/// <summary>
		/// Keeps the none entry at index 0; fields are always appended after it.
		/// </summary>
		private void InitializeTOCFieldCombo()
		{
			cboFieldsContentsField.Items.Clear();
			cboFieldsContentsField.Items.Add(ESRI.ArcGIS.ReportWriter.Properties.Resources.sortNone);
			cboFieldsContentsField.SelectedIndex = 0;
		}

		/// <summary>
		/// Changing the source reloads its fields and discards the current report list.
		/// </summary>
		private void OnSourceComboSelectionChangeCommitted(object sender, EventArgs e)
		{
			reportInfo.SelectedItem = cboFieldsSource.SelectedDataObject;
			LoadSourceFields(reportInfo.SourceFields);
			SetControlState();
		}
		
		private void OnOptionsClick(object sender, EventArgs e)
		{
			using (DatasetOptionsForm optionsForm = new DatasetOptionsForm(reportInfo))
			{
				if (optionsForm.ShowDialog(this) == DialogResult.OK)
				{
					reportInfo.DatasetMode = optionsForm.DatasetMode;
					reportInfo.DefinitionExpression = optionsForm.DefinitionExpression;
					// An extent is computed from the selected item as an ITable only in Extent
					// mode; otherwise Extent is cleared to null.
					reportInfo.Extent = (reportInfo.DatasetMode == DatasetModes.Extent) ? LayerHelperUI.GetTableExtent(reportInfo.Application, reportInfo.SelectedItem as ESRI.ArcGIS.Geodatabase.ITable) : null;
				}
			}
		}
		
		/// <summary>
		/// One handler serves all six arrow buttons and dispatches on the sender.
		/// </summary>
		private void OnMoveButtonsClick(object sender, EventArgs e)
		{
			if (sender == btnFieldsAdd)
			{
				AddFields();
			}
			else if(sender == btnFieldsAddAll)
			{
				AddAllFields();
			}
			else if (sender == btnFieldsRemove)
			{
				RemoveFields();
			}
			else if(sender == btnFieldsRemoveAll)
			{
				RemoveAllFields();
			}
			else if (sender == this.btnMoveUp)
			{
				MoveFieldsUp();
			}
			else if(sender == this.btnMoveDown)
			{
				MoveFieldsDown();
			}
		}

		/// <summary>
		/// Double-clicking adds the selected source fields or removes the selected report fields.
		/// </summary>
		private void OnListMouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (sender == this.listFieldsSourceFields)
			{
				if (listFieldsSourceFields.SelectedItems.Count > 0)
				{
					AddFields();
				}
			}
			else if (sender == this.listFieldsReportFields)
			{
				if (listFieldsReportFields.SelectedItems.Count > 0)
				{
					RemoveFields();
				}
			}
		}

		/// <summary>
		/// Both lists share this handler so the button and wizard states follow every selection
		/// change.
		/// </summary>
		private void OnListSelectedIndexChanged(object sender, EventArgs e)
		{
			SetControlState();
		}
	}
}
