/*
 * A dialog that lets the user pick one of the application's root storage directories. OnLoad
 * rebuilds one group: a bold, multi-line, non-selectable prompt, followed by one item per root
 * directory. Activating an item stores its StorageLocationInfo and enables the right soft key,
 * which stays disabled until a choice is made. StorageLocation reads that choice back.
 * GetDefaultStorageLocation picks a location without asking when only one answer fits.
 */
using System;

using Microsoft.WindowsCE.Forms;

using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
  internal class ChooseStorageLocationDialog : Dialog
  {
    private StorageLocationInfo m_storageLocation;
    private string m_text;
    private System.ComponentModel.IContainer components = null;

    private Client.Controls.Groups.GroupView GroupView;

    public ChooseStorageLocationDialog(string text)
    {
      this.InitializeComponent();
      // These settings run after InitializeComponent and so replace the designer values, which
      // were VerticalPad 8, line separators on, and square groups.
      this.GroupView.BoldFont = Properties.Resources.MessageDialogBoldFont;
      this.GroupView.Font = Properties.Resources.MessageDialogFont;
      this.GroupView.VerticalPad = 16;
      this.GroupView.ShowLineSeparators = false;
      this.GroupView.DrawGroupsRounded = true;
      this.m_text = text;
      this.SmallIcon = Utility.GetResourceIcon("ProjectFile", IconSize.Small);
    }

    protected override void OnLoad(EventArgs e)
    {
      // Clearing first stops the items from being duplicated if OnLoad runs more than once.
      this.GroupView.Groups.Clear();
      Group group = new Group();
      this.GroupView.Groups.Add(group);
      TextItem textItem = new TextItem(this.m_text);
      textItem.Style = TextItemStyle.Bold;
      textItem.Multiline = true;
      textItem.Selectable = false;
      group.Items.Add(textItem);
      for (int i = 0; i < MobileApplication.Current.RootDirectories.Count; i++)
      {
        var sli = MobileApplication.Current.RootDirectories[i];
        var textItemStorageLocation = new TextItem<StorageLocationInfo>(sli.DisplayName, sli);
        textItemStorageLocation.Activated += new EventHandler(ItemActivated);
        group.Items.Add(textItemStorageLocation);
      }
      // With nothing chosen yet, the right soft key is disabled so the dialog cannot be confirmed
      // empty.
      if (m_storageLocation == null)
        this.RightSoftKey.Enabled = false;
      base.OnLoad(e);
    }

    public StorageLocationInfo StorageLocation
    {
      get
      {
        return this.m_storageLocation;
      }
    }

    private void ItemActivated(object sender, EventArgs e)
    {
      this.m_storageLocation = ((TextItem<StorageLocationInfo>)sender).Tag;
      if (m_storageLocation != null)
        this.RightSoftKey.Enabled = true;
    }

    internal static StorageLocationInfo GetDefaultStorageLocation()
    {
      // With one directory, that directory is returned. With two, the first one not equivalent to
      // main memory is returned, so main memory plus another location gives the other location.
      // Zero directories, more than two, or two that both match main memory all give null, and the
      // user must choose.
      if (MobileApplication.Current.RootDirectories.Count == 1)
        return MobileApplication.Current.RootDirectories[0];
      if (MobileApplication.Current.RootDirectories.Count <= 2)
      {
        for (int storageLocationIndex = 0; storageLocationIndex < MobileApplication.Current.RootDirectories.Count; storageLocationIndex++)
        {
          var sli = MobileApplication.Current.RootDirectories[storageLocationIndex];
          if (!sli.EquivalentTo(StorageLocationInfo.MainMemory))
            return sli;
        }
      }
      return null;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseStorageLocationDialog));
      this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
      this.SuspendLayout();
      // 
      // TitleBar
      // 
      resources.ApplyResources(this.TitleBar, "TitleBar");
      // 
      // GroupView
      // 
      resources.ApplyResources(this.GroupView, "GroupView");
      this.GroupView.DrawGroupsRounded = false;
      this.GroupView.Name = "GroupView";
      this.GroupView.SelectedItem = null;
      this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
      this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
      this.GroupView.ShowLineSeparators = true;
      this.GroupView.VerticalPad = 8;
      // 
      // ChooseStorageLocationDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.GroupView);
      this.Name = "ChooseStorageLocationDialog";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.GroupView, 0);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
