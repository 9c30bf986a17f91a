/*
 * Shows the project's feature types, chosen by a feature type filter and a geometry type, in a
 * tree view that lets the user pick one. The list is fetched in the constructor but bound only in
 * OnLoad, sorted by name. Two filter strings, one typed by name and one from the Choose Layers
 * dialog, are kept apart and joined by ApplyFilter into one filter for the list's BindingSource.
 * Activating an item raises FeatureTypeActivated with its FeatureSource and, for a data node, its
 * FeatureType.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using System.ComponentModel;
using System.Drawing;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Properties;
using IDataNode = ESRI.ArcGIS.Mobile.Client.Controls.DataNode;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
	/// <summary>
	/// Represents a form that display the available feature types
	/// for maps, enabling the user to select a feature type.
	/// </summary>
	public class FeatureTypePage : Page
	{
		private FeatureTypeFilter m_featureTypeFilter;
		private GeometryType m_geometryTypeFilter;
		private BindingList<FeatureType> m_featureTypes;
		/// <summary>
		/// Backing delegate for the FeatureTypeActivated event; it stays null until a handler is
		/// added.
		/// </summary>
		private EventHandler<FeatureTypeActivatedArgs> FeatureTypeActivatedEvent;
		/// <summary>
		/// Name part of the list filter, set from the filter text box; empty when the box is blank.
		/// </summary>
		private string m_nameFilter;
		/// <summary>
		/// Layer part of the list filter, set only from the Choose Layers dialog.
		/// </summary>
		private string m_layerFilter;
		/// <summary>
		/// Created on the first Choose Layers click and then reused, so earlier layer choices stay
		/// in it between openings.
		/// </summary>
		private ChooseLayersDialog m_chooseLayersDialog;
		private System.ComponentModel.IContainer components;
		private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTreeView ListView;
		private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox FilterTextBox;
		private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBox cancelFilterPictureBox;
		private System.Windows.Forms.Panel panel1;
		private ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator ControlFocusNavigator;
		private System.Windows.Forms.MenuItem ClearFilterMenuItem;
		private System.Windows.Forms.MenuItem ChooseLayersMenuItem;
		private System.Windows.Forms.MenuItem GroupByLayerMenuItem;
		private ESRI.ArcGIS.Mobile.Client.Controls.HLineControl esriHLineControl1;

		/// <summary>
		/// Initializes a new instance of the FeatureTypePage class
		/// with a filter specifying a list of feature types to show
		/// and a geometry type filter controlling the types of features to show.
		/// </summary>
		/// <param name="featureTypeFilter">
		/// FeatureTypeFilter enumeration value indicates the group of feature layers to be shown.
		/// </param>
		/// <param name="geometryTypeFilter">
		/// A <see cref="GeometryType"/> that specifies the type of geometry to filter the feature layers to. 
		/// This is because not all feature layers contain the same type of geometries.
		/// </param>
		public FeatureTypePage(FeatureTypeFilter featureTypeFilter, GeometryType geometryTypeFilter)
		{
			InitializeComponent();

			// These settings follow InitializeComponent so that they replace the designer values,
			// for example VerticalPad 9 instead of 2.
			ListView.ShowGroups = false;
			ListView.VerticalPad = 9;
			ListView.GotFocus += new EventHandler(ListView_GotFocus);
			ListView.TransparentColor = Color.Empty;

			m_featureTypeFilter = featureTypeFilter;
			m_geometryTypeFilter = geometryTypeFilter;
			TitleBar.Text = Properties.Resources.ChooseFeatureType;
			FilterTextBox.TipText = Properties.Resources.EnterSearchStringEllipsis;
			cancelFilterPictureBox.Image = Utility.GetResourceIcon("Cancel", IconSize.Small);
			// Fetched here but not bound until OnLoad calls BindToFeatureTypes.
			m_featureTypes = new BindingList<FeatureType>(MobileApplication.Current.Project.GetFeatureTypes(m_featureTypeFilter, m_geometryTypeFilter));
		}

		/// <summary>
		/// Initializes a new instance of the FeatureTypePage class
		/// with a filter specifying a list of feature types to show.
		/// </summary>
		/// <param name="featureTypeFilter">
		/// The FeatureTypeFilter  enumeration value that 
		/// indicates the group of feature layers to be shown.
		/// </param>
		public FeatureTypePage(FeatureTypeFilter featureTypeFilter)
			: this(featureTypeFilter, default(GeometryType))
		{
		}

		/// <summary>
		/// Refills the existing BindingList in place, not a new one, so the BindingListView made in
		/// BindToFeatureTypes, which wraps this same instance, sees the new items.
		/// </summary>
		internal void RefreshFeatureTypes(FeatureTypeFilter featureTypeFilter, GeometryType geometryTypeFilter)
		{
			m_featureTypeFilter = featureTypeFilter;
			m_geometryTypeFilter = geometryTypeFilter;
			m_featureTypes.Clear();
			List<FeatureType> featureTypes = MobileApplication.Current.Project.GetFeatureTypes(m_featureTypeFilter, m_geometryTypeFilter) as List<FeatureType>;
			foreach (FeatureType featureType in featureTypes)
			{
				m_featureTypes.Add(featureType);
			}
		}

		/// <summary>
		/// The list of FeatureType instances displayed by the FeatureTypePage instance.
		/// </summary>
		public IList<FeatureType> FeatureTypes
		{
			// The live list that RefreshFeatureTypes refills.
			get { return m_featureTypes; }
		}

		/// <summary>
		/// Puts a selection on the list when it gets focus with none selected, so the keys and
		/// activation have a node to work on.
		/// </summary>
		private void ListView_GotFocus(object sender, EventArgs e)
		{
			if (ListView.SelectedNode == null)
			{
				ListView.SelectFirstNode();
			}
		}

		/// <summary>
		/// Handle load
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			BindToFeatureTypes();
			ListView.Focus();
			SipPref.SIPPref.Enable(panel1.Handle);
			base.OnLoad(e);
		}

		private void BindToFeatureTypes()
		{
			ListView.DisplayMember = "Name";
			ListView.BitmapDisplayMember = "Swatch";
			// The list is wrapped so that Sort and Filter can be set through
			// ListView.BindingSource, which ApplyFilter and GroupByLayerMenuItem_Click depend on.
			ListView.DataSource = new BindingListView<FeatureType>(m_featureTypes);
			ListView.BindingSource.Sort = "Name";
			ListView.SelectFirstNode();
		}

		/// <summary>
		/// High-level event occurs when the user selects a specific layer.
		/// </summary>
		public event EventHandler<FeatureTypeActivatedArgs> FeatureTypeActivated
		{
			add { FeatureTypeActivatedEvent += value; }
			remove { FeatureTypeActivatedEvent -= value; }
		}

		private void RaiseFeatureTypeActivated(FeatureTypeActivatedArgs e)
		{
			if (FeatureTypeActivatedEvent != null)
				FeatureTypeActivatedEvent(this, e);
		}

		private void ListViewItemActivated(object sender, EventArgs e)
		{
			FeatureSource featureSource = null;
			FeatureType featureType = null;
			// A data node carries a FeatureType and its source comes from that type. A TextNode
			// carries only a FeatureSource in its Tag, so FeatureType stays null. With neither
			// kind selected, both values are null, and handlers must allow for that.
			if (ListView.SelectedNode is IDataNode)
			{
				IDataNode node = (IDataNode)ListView.SelectedNode;
				featureType = (FeatureType)node.Data;
				featureSource = featureType.FeatureSource;
			}
			else if (ListView.SelectedNode is TextNode)
			{
				featureSource = (FeatureSource)((TextNode)ListView.SelectedNode).Tag;
			}
			
			RaiseFeatureTypeActivated(new FeatureTypeActivatedArgs(featureSource, featureType));
		}

		private void FilterNameTextBoxTextChanged(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(FilterTextBox.Text.Trim()))
			{
				m_nameFilter = string.Empty;
			}
			else
			{
				// Single quotes are doubled so the text stays inside the quoted pattern: typing
				// "Tree's" gives "Name LIKE '*Tree''s*'", a match anywhere in the name.
				m_nameFilter = @"Name LIKE '*" + FilterTextBox.Text.Trim().Replace("'", "''") + @"*'";
			}
			ApplyFilter();
		}

		private void ChooseLayersMenuItemClick(object sender, EventArgs e)
		{
			if (m_chooseLayersDialog == null)
			{
				// Maps the page's feature type filter to the dialog's layer list mode, so the
				// dialog offers only layers fitting the page.
				if (m_featureTypeFilter == FeatureTypeFilter.All)
					m_chooseLayersDialog = new ChooseLayersDialog(ChooseLayersDialog.LayerListMode.All);
				else if (m_featureTypeFilter == FeatureTypeFilter.Collectable)
					m_chooseLayersDialog = new ChooseLayersDialog(ChooseLayersDialog.LayerListMode.Editable);
				else if (m_featureTypeFilter == FeatureTypeFilter.Queryable)
					m_chooseLayersDialog = new ChooseLayersDialog(ChooseLayersDialog.LayerListMode.Queryable);
				m_chooseLayersDialog.SmallIcon = SmallIcon;
			}

			// The layer filter changes only when the user confirms; a cancel keeps the previous
			// one.
			if (MobileApplication.Current.ShowDialog(m_chooseLayersDialog) == DialogResult.OK)
			{
				m_layerFilter = m_chooseLayersDialog.ComputeFilter();
				ApplyFilter();
			}
		}

		/// <summary>
		/// Joins the two filter parts: layer filter "L" with name "ab" gives "L AND Name LIKE
		/// '*ab*'", only one part gives that part alone, and both empty gives an empty string.
		/// </summary>
		private void ApplyFilter()
		{
			// The wait cursor is set back in the finally block even if setting the filter throws.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				StringBuilder filter = new StringBuilder();
				if (!String.IsNullOrEmpty(m_layerFilter))
				{
					filter.Append(m_layerFilter);
				}
				if (!String.IsNullOrEmpty(m_nameFilter))
				{
					if (filter.Length > 0)
						filter.Append(" AND ");
					filter.Append(m_nameFilter);
				}
				ListView.BindingSource.Filter = filter.ToString();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void CancelFilterPictureBoxClick(object sender, EventArgs e)
		{
			// Only the name text is cleared; the layer filter is kept, unlike
			// ClearFilterMenuItem_Click, which clears both.
			FilterTextBox.Text = string.Empty;
			ApplyFilter();
			ListView.SelectFirstNode();
			ListView.Focus();
		}

		private void ClearFilterMenuItem_Click(object sender, EventArgs e)
		{
			FilterTextBox.Text = string.Empty;
			// m_layerFilter can be set only through the dialog, so without a dialog there is no
			// layer filter to reset. ClearFilter also resets the choices kept in the dialog.
			if (m_chooseLayersDialog != null)
			{
				m_chooseLayersDialog.ClearFilter();
				m_layerFilter = string.Empty;
			}
			ApplyFilter();
			ListView.SelectFirstNode();
			ListView.Focus();
		}
		
		private void GroupByLayerMenuItem_Click(object sender, EventArgs e)
		{
			// Grouping sorts by FeatureSource and then Ordinal so that items of one layer sit
			// together under their group. Turning it off goes back to the Name sort set in
			// BindToFeatureTypes.
			GroupByLayerMenuItem.Checked = !GroupByLayerMenuItem.Checked;
			if (GroupByLayerMenuItem.Checked)
			{
				ListView.BindingSource.Sort = "FeatureSource,Ordinal";
				ListView.ShowGroups = true;
			}
			else
			{
				ListView.ShowGroups = false;
				ListView.BindingSource.Sort = "Name";
			}
		}

		/// <summary>
		/// Type-to-search: a letter or digit typed while the list or the cancel picture box has
		/// focus goes to the end of the filter text. Focus then moves to the box with the caret at
		/// the end, so typing goes on there.
		/// </summary>
		private void ListViewPictureBoxKeyPress(object sender, KeyPressEventArgs e)
		{
			if (Char.IsLetterOrDigit(e.KeyChar))
			{
				FilterTextBox.Text += e.KeyChar.ToString();
				FilterTextBox.Focus();
				FilterTextBox.SelectionStart = FilterTextBox.Text.Length;
			}
		}

		/// <summary>
		///  The rightmost menu item. 
		/// </summary>
		/// <remarks>
		/// This menu item is the only item exposed from the rightmost 
		/// soft key menu of the hosting device.
		/// </remarks>
		public MenuItem RightMenuItem
		{
			// Exposes the soft key menu holding the Clear Filter, Choose Layers and Group By Layer
			// items added in InitializeComponent.
			get { return this.RightSoftKey; }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if unmanaged and managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
					// Our owner should dispose this, just clear it
					if (m_featureTypes != null)
					{
						m_featureTypes.Clear();
						m_featureTypes = null;
					}
					if (ListView != null)
					{
						// The GotFocus handler added in the constructor is removed before the list
						// is disposed.
						ListView.GotFocus -= new EventHandler(ListView_GotFocus);
						ListView.Dispose();
						ListView = null;
					}

					if (m_chooseLayersDialog != null)
					{
						// The page created the dialog lazily, so it disposes it here.
						m_chooseLayersDialog.Dispose();
						m_chooseLayersDialog = null;
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Builds the child controls and wires the handlers: item activation and key presses on the
		/// list, key presses and clicks on the cancel picture box, text changes on the filter box,
		/// and the three menu items.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeatureTypePage));
			this.ListView = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTreeView();
			this.cancelFilterPictureBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBox();
			this.FilterTextBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
			this.ClearFilterMenuItem = new System.Windows.Forms.MenuItem();
			this.ChooseLayersMenuItem = new System.Windows.Forms.MenuItem();
			this.GroupByLayerMenuItem = new System.Windows.Forms.MenuItem();
			this.esriHLineControl1 = new ESRI.ArcGIS.Mobile.Client.Controls.HLineControl();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// RightSoftKey
			// 
			this.RightSoftKey.MenuItems.Add(this.ClearFilterMenuItem);
			this.RightSoftKey.MenuItems.Add(this.ChooseLayersMenuItem);
			this.RightSoftKey.MenuItems.Add(this.GroupByLayerMenuItem);
			resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
			// 
			// TitleBar
			// 
			resources.ApplyResources(this.TitleBar, "TitleBar");
			// 
			// ListView
			// 
			this.ListView.BitmapDisplayMember = null;
			this.ListView.BoldFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ListView.DataSource = null;
			this.ListView.DisplayMember = "";
			resources.ApplyResources(this.ListView, "ListView");
			this.ListView.Name = "ListView";
			this.ListView.ScrollValue = 0;
			this.ListView.SelectedNode = null;
			this.ListView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
			this.ListView.SelectionColor = System.Drawing.SystemColors.Highlight;
			this.ListView.ShowBorder = false;
			this.ListView.ShowGroups = false;
			this.ListView.ShowLineSeparators = true;
			this.ListView.TabStop = false;
			this.ListView.Text = null;
			this.ListView.VerticalPad = 2;
			this.ListView.ItemActivated += new System.EventHandler(this.ListViewItemActivated);
			this.ListView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListViewPictureBoxKeyPress);
			// 
			// cancelFilterPictureBox
			// 
			resources.ApplyResources(this.cancelFilterPictureBox, "cancelFilterPictureBox");
			this.cancelFilterPictureBox.Image = null;
			this.cancelFilterPictureBox.Mode = ESRI.ArcGIS.Mobile.Client.Controls.ExtendedPictureBoxMode.Center;
			this.cancelFilterPictureBox.Name = "cancelFilterPictureBox";
			this.cancelFilterPictureBox.Text = null;
			this.cancelFilterPictureBox.Click += new System.EventHandler(this.CancelFilterPictureBoxClick);
			this.cancelFilterPictureBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListViewPictureBoxKeyPress);
			// 
			// FilterTextBox
			// 
			resources.ApplyResources(this.FilterTextBox, "FilterTextBox");
			this.FilterTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FilterTextBox.Mode = ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBoxMode.String;
			this.FilterTextBox.Name = "FilterTextBox";
			this.FilterTextBox.TipText = null;
			this.FilterTextBox.TextChanged += new System.EventHandler(this.FilterNameTextBoxTextChanged);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panel1.Controls.Add(this.FilterTextBox);
			this.panel1.Controls.Add(this.cancelFilterPictureBox);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// ControlFocusNavigator
			// 
			this.ControlFocusNavigator.Form = this;
			// 
			// ClearFilterMenuItem
			// 
			resources.ApplyResources(this.ClearFilterMenuItem, "ClearFilterMenuItem");
			this.ClearFilterMenuItem.Click += new System.EventHandler(this.ClearFilterMenuItem_Click);
			// 
			// ChooseLayersMenuItem
			// 
			resources.ApplyResources(this.ChooseLayersMenuItem, "ChooseLayersMenuItem");
			this.ChooseLayersMenuItem.Click += new System.EventHandler(this.ChooseLayersMenuItemClick);
			// 
			// GroupByLayerMenuItem
			// 
			resources.ApplyResources(this.GroupByLayerMenuItem, "GroupByLayerMenuItem");
			this.GroupByLayerMenuItem.Click += new System.EventHandler(this.GroupByLayerMenuItem_Click);
			// 
			// esriHLineControl1
			// 
			this.esriHLineControl1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.esriHLineControl1, "esriHLineControl1");
			this.esriHLineControl1.Name = "esriHLineControl1";
			this.esriHLineControl1.TabStop = false;
			// 
			// FeatureTypePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.ListView);
			this.Controls.Add(this.esriHLineControl1);
			this.Controls.Add(this.panel1);
			this.Name = "FeatureTypePage";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Controls.SetChildIndex(this.TitleBar, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.esriHLineControl1, 0);
			this.Controls.SetChildIndex(this.ListView, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}

	/// <summary>
	/// Provides the FeatureTypeActivatedArgs to the event handler
	/// for the FeatureTypeActivated event. 
	/// </summary>
	public class FeatureTypeActivatedArgs : EventArgs
	{
		/// <summary>
		/// FeatureType is null when the activated node was a TextNode and not a data node.
		/// </summary>
		internal FeatureTypeActivatedArgs(FeatureSource featureSource, FeatureType featureType)
		{
			FeatureSource = featureSource;
			FeatureType = featureType;
		}

		/// <summary>
		/// Gets the FeatureSource corresponding to the activated feature type.
		/// </summary>
		public FeatureSource FeatureSource { get; private set; }

		/// <summary>
		/// Gets the activated feature type.
		/// </summary>
		public FeatureType FeatureType { get; private set; }
	}
}
