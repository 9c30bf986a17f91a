/*
 * Lets the user pick which feature sources to include by listing each active one as a checked item
 * under a check/uncheck-all entry, then turns the unchecked ones into a filter expression.
 * _checkedItems holds the committed selection: OK replaces it with the current checks, Cancel and
 * OnLoad restore the checkboxes from it, and ClearFilter resets it to every layer. ComputeFilter
 * reads the checkboxes themselves rather than the committed list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ItemCheckedEventArgs = ESRI.ArcGIS.Mobile.Client.Controls.ItemCheckedEventArgs;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
  internal class ChooseLayersDialog : Dialog
  {
    /// <summary>
    /// Chooses which layers FillLayerList offers: Queryable keeps only queryable sources, Editable
    /// keeps only those whose operation is Collect, and All keeps every source that is not
    /// disabled.
    /// </summary>
    internal enum LayerListMode
    {
      Queryable,
      Editable,
      All
    }

    LayerListMode _layerListMode = LayerListMode.All;
    CheckListItem _allCheckListItem;
    List<CheckListItem> _checkedItems = new List<CheckListItem>();
    private System.ComponentModel.IContainer components;
    private CheckListView CheckList;

    public ChooseLayersDialog(LayerListMode layerListMode)
      : base()
    {
      InitializeComponent();

      _allCheckListItem = new CheckListItem(Properties.Resources.CheckUncheckAll);
      _allCheckListItem.Checked = true;
      this.CheckList.ItemCheckedChanged += new EventHandler<ItemCheckedEventArgs>(CheckList_ItemCheckedChanged);

      _layerListMode = layerListMode;
      // Build the list of layers
      FillLayerList();
    }

    /// <summary>
    /// Only the all item drives the others; checking or unchecking a single layer leaves the all
    /// item as it is.
    /// </summary>
    void CheckList_ItemCheckedChanged(object sender, ItemCheckedEventArgs e)
    {
      if (e.CheckListItem == _allCheckListItem)
      {
        if (e.CheckListItem.Checked)
          CheckList.CheckAll();
        else
          CheckList.UncheckAll();
      }
    }

    private void FillLayerList()
    {
      CheckList.Items.Clear();
      _checkedItems.Clear();
      CheckList.Items.Add(_allCheckListItem);

      foreach (FeatureSource fs in MobileApplication.Current.Project.EnumerateFeatureSources())
      {
        // Sources without info, or whose operation is Disabled, are never listed, whatever the
        // mode.
        FeatureSourceInfo fsi = MobileApplication.Current.Project.FindFeatureSourceInfo(fs);
        //skip non-active layers
        if (fsi == null || fsi.OperationId == FeatureSourceOperationIds.Disabled)
          continue;
        //skip non-queryable layers if this is required
        if (_layerListMode != LayerListMode.Queryable || fsi.Queryable)
        {
          //skip non-editable layers if this is required
          if (_layerListMode != LayerListMode.Editable || fsi.OperationId == FeatureSourceOperationIds.Collect)
          {
            CheckListItem cli = new CheckListItem(fs.Name);
            // The Tag carries the source so ComputeFilter can read its name back.
            cli.Tag = fs;
            cli.Checked = true;
            CheckList.Items.Add(cli);
            _checkedItems.Add(cli);
          }
        }
      }

      CheckList.SelectFirstItem();
    }

    /// <summary>
    /// Reapplies the committed selection each time the dialog loads, undoing any checks left over
    /// from an earlier showing.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      foreach (CheckListItem cli in CheckList.Items)
      {
        if (_checkedItems.Contains(cli))
          cli.Checked = true;
        else
          cli.Checked = false;
      }
      base.OnLoad(e);
    }

    public void ClearFilter()
    {
      _checkedItems.Clear();
      foreach (CheckListItem item in CheckList.Items)
      {
        if (item != _allCheckListItem)
        {
          item.Checked = true;
          _checkedItems.Add(item);
        }
      }
    }

    /// <summary>
    /// Joins one inequality per unchecked layer with AND and doubles single quotes: unchecked Roads
    /// and Owner's Parcels give FeatureSource.Name!='Roads' AND FeatureSource.Name!='Owner''s
    /// Parcels'. With every layer checked the result is empty.
    /// </summary>
    public string ComputeFilter()
    {
      StringBuilder filter = new StringBuilder();

      // Go through each item and create a where clause for any unchecked boxes
      foreach (CheckListItem item in CheckList.Items)
      {
        if ((item != _allCheckListItem) && (!item.Checked))
        {
          // When we have more than one where clause seperate by an "and"
          if (filter.Length > 0)
            filter.Append(" AND ");

          filter.Append("FeatureSource.Name!='");
          filter.Append((((FeatureSource)item.Tag).Name ?? string.Empty).Replace("'", "''"));
          filter.Append("'");
        }
      }
      return filter.ToString();
    }

    #region Overridden Dialog Functions
    /// <summary>
    /// Unchecking everything first and then rechecking the committed items restores the previous
    /// selection exactly.
    /// </summary>
    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
      // Cancel
      foreach (ESRI.ArcGIS.Mobile.Client.Controls.CheckListItem item in CheckList.Items)
      {
        item.Checked = false;
      }
      foreach (CheckListItem item in _checkedItems)
      {
        item.Checked = true;
      }
      base.LeftSoftKeyClick(sender, e);
    }

    protected override void RightSoftKeyClick(object sender, EventArgs e)
    {
      // OK
      _checkedItems.Clear();

      // The all item is stored too when it is checked, so OnLoad restores its state along with the
      // layers.
      foreach (ESRI.ArcGIS.Mobile.Client.Controls.CheckListItem item in CheckList.Items)
      {
        if (item.Checked)
          _checkedItems.Add(item);
      }
      base.RightSoftKeyClick(sender, e);
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseLayersDialog));
      this.CheckList = new CheckListView();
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
      // ChooseLayersDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.CheckList);
      this.Name = "ChooseLayersDialog";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.CheckList, 0);
      this.ResumeLayout(false);
    }
  }
}
