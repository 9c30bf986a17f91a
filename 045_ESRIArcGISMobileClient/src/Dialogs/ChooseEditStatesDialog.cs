using System;
using System.Collections.Generic;
using System.Text;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
	/// <summary>
	///  Dialog to pick display for different sorts of edit states.
	/// </summary>
	internal class ChooseEditStatesDialog : Dialog
	{
		/// <summary>
		///  Mode:
		/// Feature list means that unedited is an option, but the rest are just what's available in a feature list.
		/// Updates list means that unedited is not an option, and "ignored" is included.
		/// </summary>
		internal enum Mode
		{
			FeatureList,
			UpdatesList,
		}

		ChooseEditStatesDialog.Mode m_mode;

		public ChooseEditStatesDialog()
			: this(ChooseEditStatesDialog.Mode.FeatureList)
		{
		}

		List<CheckListItem> m_checkedItems = new List<CheckListItem>();

		public ChooseEditStatesDialog(ChooseEditStatesDialog.Mode mode)
		{
			InitializeComponent();
			m_mode = mode;

			// Every state starts checked and recorded in m_checkedItems, so a Cancel before any OK
			// restores the full selection.
			RefreshListView();

		}


		/// <summary>
		/// Builds a filter that matches the checked edit states.
		/// </summary>
		public string ComputeFilter()
		{
			StringBuilder sb = new StringBuilder();
			// Items are joined with OR in list order; for example, two checked states give
			// "EditState='a' OR EditState='b'", using each Tag's string form.
			foreach (CheckListItem cli in CheckList.Items)
			{
				if (cli.Checked)
				{
					if (sb.Length > 0)
					{
						sb.Append(" OR ");
					}
					sb.Append("EditState='");
					sb.Append(cli.Tag.ToString());
					sb.Append("'");
				}
			}

			// With nothing checked, this yields a single empty-value condition instead of an empty
			// string.
			if (sb.Length == 0)
			{
				sb.Append("EditState=''");
			}

			return sb.ToString();
		}

		// CheckAll and SaveState.
		public void SelectAllAndSave()
		{
			CheckList.CheckAll();
			// The saved set is rebuilt from the boxes just checked, so a later Cancel returns to
			// all checked.
			m_checkedItems.Clear();
			foreach (CheckListItem cli in CheckList.Items)
			{
				if (cli.Checked)
				{
					m_checkedItems.Add(cli);
				}
			}
		}

		private void RefreshListView()
		{
			// Clears only the visible list; m_checkedItems is not cleared here, so this runs only
			// from the constructor.
			CheckList.Items.Clear();
			LocalizableEnumDictionary<EditState> states = new LocalizableEnumDictionary<EditState>();
			if (m_mode == Mode.FeatureList)
			{
				states.Remove(EditState.Ignore);
			}
			else if (m_mode == Mode.UpdatesList)
			{
				states.Remove(EditState.Unedited); // not applicable
			}
			// Unspecified and Acknowledged are removed in both modes.
			states.Remove(EditState.Unspecified);
			states.Remove(EditState.Acknowledged); // not applicable

			for (int i = 0; i < states.Count; ++i)
			{
				CheckListItem item = new CheckListItem();
				item.Text = states[i].Value;
				item.Checked = true;
				item.Tag = states[i].Key;
				CheckList.Items.Add(item);
				m_checkedItems.Add(item);
			}
		}

		/// <summary>
		/// Handle the special case of pressing Cancel just after pressing "Edit states...":
		/// restore the value of the items.
		/// </summary>
		protected override void LeftSoftKeyClick(object sender, EventArgs e)
		{
			// Uncheck everything first, then re-check only the saved items, so boxes the user
			// ticked since the last save are dropped.
			foreach (CheckListItem cli in CheckList.Items)
			{
				cli.Checked = false;
			}
			foreach (CheckListItem cli in m_checkedItems)
			{
				cli.Checked = true;
			}

			// The restore must happen before the base handler closes the dialog.
			base.LeftSoftKeyClick(sender, e);
		}

		/// <summary>
		/// Handle update of saved state before OK
		/// </summary>
		protected override void RightSoftKeyClick(object sender, EventArgs e)
		{
			// The snapshot is taken before the base handler, so it matches what the caller reads
			// through ComputeFilter.
			m_checkedItems.Clear();
			foreach (CheckListItem cli in CheckList.Items)
			{
				if (cli.Checked)
				{
					m_checkedItems.Add(cli);
				}
			}
			base.RightSoftKeyClick(sender, e);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private CheckListView CheckList;

		protected override void Dispose(bool disposing)
		{
			if (disposing && null != components)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseEditStatesDialog));
			this.CheckList = new ESRI.ArcGIS.Mobile.Client.Controls.CheckListView();
			this.SuspendLayout();
			// 
			// TitleBar
			// 
			resources.ApplyResources(this.TitleBar, "TitleBar");
			// 
			// CheckList
			// 
			resources.ApplyResources(this.CheckList, "CheckList");
			this.CheckList.Name = "CheckList";
			this.CheckList.TabStop = false;
			// 
			// ChooseEditStatesDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.CheckList);
			this.Name = "ChooseEditStatesDialog";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex(this.TitleBar, 0);
			this.Controls.SetChildIndex(this.CheckList, 0);
			this.ResumeLayout(false);

		}

		#endregion

		#endregion

	}
}
