/*
 * Shows a page that asks whether to download data, with a bold title and Yes and No items. Yes
 * opens the download page. No runs a chain of checks. When the project status call returns true, a
 * status page with its message is shown. Otherwise, if the project needs an identity and none is
 * set, the user is sent to download or choose identities. Failing both, the project's task
 * selection page opens.
 */
using System;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Tasks;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
  internal class ChooseToDownloadPage : Page
  {
    private System.ComponentModel.IContainer components = null;
    private GroupView GroupView;

    public ChooseToDownloadPage()
    {
      InitializeComponent();

      AutoUpdateLeftSoftKeyText = false;
      
      // The left soft key is blanked and disabled, so it offers no action on this page.
      LeftSoftKey.Text = "";
      LeftSoftKey.Enabled = false;

      // These settings run after InitializeComponent and replace its designer values, such as a
      // vertical pad of 16 instead of 8 and no line separators.
      GroupView.BoldFont = Resources.MessageDialogBoldFont;
      GroupView.Font = Resources.MessageDialogFont;
      GroupView.VerticalPad = 16;
      GroupView.ShowLineSeparators = false;
      GroupView.DrawGroupsRounded = true;
    }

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseToDownloadPage));
      this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
      this.SuspendLayout();
      // 
      // RightSoftKey
      // 
      resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
      // 
      // LeftSoftKey
      // 
      resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
      // 
      // TitleBar
      // 
      resources.ApplyResources(this.TitleBar, "TitleBar");
      // 
      // GroupView
      // 
      resources.ApplyResources(this.GroupView, "GroupView");
      this.GroupView.Name = "GroupView";
      this.GroupView.SelectedItem = null;
      this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
      this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
      this.GroupView.ShowLineSeparators = true;
      this.GroupView.VerticalPad = 8;
      // 
      // ChooseToDownloadPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.GroupView);
      this.Name = "ChooseToDownloadPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.GroupView, 0);
      this.ResumeLayout(false);
    }

    protected override void OnLoad(EventArgs e)
    {
      // Groups are cleared first so that loading the page again does not duplicate the items.
      GroupView.Groups.Clear();
      Group group = new Group();
      GroupView.Groups.Add(group);

      TextItem titleTextItem = new TextItem(Resources.WouldYouLikeToDownload);
      titleTextItem.Style = TextItemStyle.Bold;
      titleTextItem.Multiline = true;
      // The title is not selectable; only the Yes and No items get Activated handlers.
      titleTextItem.Selectable = false;

      TextItem yesTextItem = new TextItem(Resources.Yes);
      TextItem noTextItem = new TextItem(Resources.No);

      yesTextItem.Activated += new EventHandler(YesTextItemActivated);
      noTextItem.Activated += new EventHandler(NoTextItemActivated);

      group.Items.Add(titleTextItem);
      group.Items.Add(yesTextItem);
      group.Items.Add(noTextItem);

      GroupView.SelectFirstItem();
      
      base.OnLoad(e);
    }

    private void NoTextItemActivated(object sender, EventArgs e)
    {
      // make sure the project is current
      System.Text.StringBuilder errorMessage = new System.Text.StringBuilder();
      // The status check fills errorMessage; a true result sends the user to the status page with
      // that message and ends the handler.
      bool projConstraintsValid = Utility.GetProjectStatus(ref errorMessage); 
      if (projConstraintsValid)
      {
        CurrentProjectStatus page = new CurrentProjectStatus(errorMessage);
        MobileApplication.Current.Transition(page, true);
        return;
      }

      if (MobileApplication.Current.Project.RequiresIdentity && MobileApplication.Current.Project.IdentityManager.CurrentIdentity == null)
      {
        // Only the first feature source with the identity operation is used. If its table has no
        // rows, the user goes to downloading identities; otherwise to choosing from the existing
        // ones. If no such source exists, the page stays as it is.
        foreach (FeatureSourceInfo fsInfo in MobileApplication.Current.Project.EnumerateFeatureSourceInfos())
        {
          if (fsInfo.OperationId == FeatureSourceOperationIds.Identity)
          {
            FeatureCaching.FeatureDataTable dt = fsInfo.FeatureSource.GetDataTable(null, new string[0]);
            if (dt.Rows.Count == 0)
            {
              System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
              MobileApplication.Current.Transition(
                new ESRI.ArcGIS.Mobile.Client.Pages.DownloadIdentitiesPage(fsInfo), true);
              System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
              break;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            MobileApplication.Current.Transition(new IdentitiesPage(), true);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            break;
          }
        }
      }
      else
      {
        MobileApplication.Current.Transition(
          MobileApplication.Current.Project.SelectTaskPage);
      }
    }

    private void YesTextItemActivated(object sender, EventArgs e)
    {
      DownloadPage downloadPage = new DownloadPage();
      MobileApplication.Current.Transition(downloadPage, true);
    }
  }
}
