/*
 * Edits the project's synchronize-task settings for posting updates automatically. OnLoad builds a
 * group for the auto-post option and a time-interval group. The interval is given in hours when
 * AutoPostHours is positive and in minutes otherwise. The interval group is listed only while the
 * option is TimeInterval. The right soft key writes the option and the interval back, sets the
 * unused unit to -1, raises the static PostSettingsChanged event and returns to BackPage.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using System;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
	internal class PostUpdatesSettingsPage : Page
	{
    #region Member Variables

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

		private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;

        /// <summary>
        /// Holds the chosen auto-post option; its ValueChanged event rebuilds the group list.
        /// </summary>
        EnumAttributeGroup<AutoPostOption> m_autoPostGroup;

        /// <summary>
        /// Holds the interval and its unit; it is created even when it is not shown, so the right
        /// soft key can always read it.
        /// </summary>
        TimeIntervalGroup m_timeIntervalGroup;

    /// <summary>
    /// Static backing field, so subscribers are shared by every instance of this page and stay
    /// referenced after a page closes.
    /// </summary>
    static EventHandler PostSettingsChangedEvent;

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(PostUpdatesSettingsPage));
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
      // PostUpdatesSettings
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.GroupView);
      this.Name = "PostUpdatesSettingsPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.GroupView, 0);
      this.ResumeLayout(false);
    }

    #endregion
		
    public PostUpdatesSettingsPage()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

      AutoUpdateLeftSoftKeyText = false;

      GroupView.DrawGroupsRounded = true;
      GroupView.ShowLineSeparators = false;

      SmallIcon = Utility.GetResourceIcon("Synchronize", IconSize.Small);
    }

    protected override void OnLoad(EventArgs e)
    {
        PostUpdatesSettings settings = MobileApplication.Current.Project.SynchronizeTask.PostUpdatesSettings;

        AutoPostOption option = settings.AutoPostOption;

        m_autoPostGroup = new EnumAttributeGroup<AutoPostOption>(Properties.Resources.AutoPost, option);
        m_autoPostGroup.ValueChanged += new EventHandler(AutoPostValueChanged);

        // Hours are checked first: AutoPostHours 2 loads as 2 hours, and AutoPostHours -1 with
        // AutoPostMinutes 30 loads as 30 minutes.
        if (settings.AutoPostHours > 0)
        {
            TimeIntervalGroup.TimeIntervalUnit unit = TimeIntervalGroup.TimeIntervalUnit.Hours;
            m_timeIntervalGroup = new TimeIntervalGroup(Properties.Resources.AutoPostTimeInterval, settings.AutoPostHours, unit);
        }
        else
        {
            TimeIntervalGroup.TimeIntervalUnit unit = TimeIntervalGroup.TimeIntervalUnit.Minutes;
            m_timeIntervalGroup = new TimeIntervalGroup(Properties.Resources.AutoPostTimeInterval, settings.AutoPostMinutes, unit);
        }

        // Called directly once so that the first group list matches the loaded option.
        AutoPostValueChanged(null, EventArgs.Empty);

        GroupView.SelectFirstItem();

      base.OnLoad (e);
    }

    private void AutoPostValueChanged(object sender, EventArgs e)
    {
        // The list is cleared and rebuilt on every change, so the interval group is never added
        // twice and disappears when another option is chosen.
        GroupView.Groups.Clear();
        GroupView.Groups.Add(m_autoPostGroup);
        if(m_autoPostGroup.Value == AutoPostOption.TimeInterval)
        {
            GroupView.Groups.Add(m_timeIntervalGroup);
        }
    }
    
    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
      base.LeftSoftKeyClick(sender, e);
    }

    protected override void RightSoftKeyClick(object sender, EventArgs e)
    {
        PostUpdatesSettings settings = MobileApplication.Current.Project.SynchronizeTask.PostUpdatesSettings;

        settings.AutoPostOption = m_autoPostGroup.Value;
        // The interval is saved whatever the option is, and the other unit gets -1: 45 minutes
        // saves Minutes=45 and Hours=-1, which OnLoad reads back as minutes.
        if(m_timeIntervalGroup.Unit == TimeIntervalGroup.TimeIntervalUnit.Minutes)
        {
            settings.AutoPostHours = -1;
            settings.AutoPostMinutes = m_timeIntervalGroup.TimeInterval;
        }
        else if(m_timeIntervalGroup.Unit == TimeIntervalGroup.TimeIntervalUnit.Hours)
        {
            settings.AutoPostMinutes = -1;
            settings.AutoPostHours = m_timeIntervalGroup.TimeInterval;
        }

        // Listeners are notified after the settings are written and before leaving the page, with
        // this page as the sender.
        OnPostSettingsChanged(this);

        Cursor.Current = Cursors.WaitCursor;
        MobileApplication.Current.Transition(BackPage);
        Cursor.Current = Cursors.Default;

      base.RightSoftKeyClick(sender, e);
    }

    /// <summary>
    /// Explicit accessors add and remove handlers on the static field; because it is static, a
    /// subscriber stays referenced until it removes itself.
    /// </summary>
    internal static event EventHandler PostSettingsChanged
    {
        add
        {
            PostSettingsChangedEvent += value;
        }
        remove
        {
            PostSettingsChangedEvent -= value;
        }
    }

    static private void OnPostSettingsChanged(PostUpdatesSettingsPage postSettingsPage)
    {
        // With no subscribers the event is not raised.
        if (PostSettingsChangedEvent != null)
        {
            PostSettingsChangedEvent(postSettingsPage, EventArgs.Empty);
        }
    }

}
}
