/*
 * A page for viewing and editing the project's GPS quality filter, which sets the required fix
 * type and the maximum PDOP. The constructor reads the project's current and default filters. If
 * the filter allows override, OnLoad builds editable groups plus a restore-defaults item. If not,
 * it shows a warning and read-only values and hides the right menu item. On the right soft key,
 * the edited values are written to the project's filter and copied to the application's current
 * filter, and then the base left soft-key handling runs.
 */
using System;

using Microsoft.WindowsMobile.Status;
using Microsoft.WindowsCE.Forms;

using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
  internal class GpsQualityFilterPage : Page
  {
    private System.ComponentModel.IContainer components = null;

    private Controls.Groups.GroupView GroupView;
    /// <summary>
    /// This is the project's current filter object, and saving writes the edited values into it in
    /// place.
    /// </summary>
    private GpsQualityFilter m_qualityFilter;
    /// <summary>
    /// Holds the values that RestoreDefaults puts back into the editors.
    /// </summary>
    private GpsQualityFilter m_defaultQualityFilter;
    private EnumAttributeGroup<GpsFixStatus> m_fixStatusGroup;
    private NumericAttributeGroup m_maxPdopGroup;
    private TextItem m_restoreDefaultsItem;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GpsQualityFilterPage));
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
      // GpsQualityFilterPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.GroupView);
      this.Name = "GpsQualityFilterPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.GroupView, 0);
      this.ResumeLayout(false);

    }


    #endregion

    public GpsQualityFilterPage()
    {
      InitializeComponent();
      AutoUpdateLeftSoftKeyText = false;
      GroupView.DrawGroupsRounded = true;
      GroupView.ShowLineSeparators = false;
      Project project = MobileApplication.Current.Project;
      m_qualityFilter = project.CurrentGpsQualityFilter;
      m_defaultQualityFilter = project.DefaultGpsQualityFilter;
      SmallIcon = Utility.GetGpsIcon(IconSize.Small);
    }

    protected override void OnLoad(EventArgs e)
    {
      LocalizableEnumDictionary<GpsFixStatus> values = new LocalizableEnumDictionary<GpsFixStatus>();
      // Invalid, ManualInput and Simulation are removed, so they cannot be chosen as the required
      // fix type.
      values.Remove(GpsFixStatus.Invalid);
      values.Remove(GpsFixStatus.ManualInput);
      values.Remove(GpsFixStatus.Simulation);
      if (m_qualityFilter.AllowOverride)
      {
        m_fixStatusGroup = new EnumAttributeGroup<GpsFixStatus>(ESRI.ArcGIS.Mobile.Client.Properties.Resources.RequiredFixType, m_qualityFilter.FixStatus, values);
        GroupView.Groups.Add(m_fixStatusGroup);

        // PDOP entry is limited to the range 0 to 50 and starts at the filter's current maximum.
        m_maxPdopGroup = new NumericAttributeGroup(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MaximumPDOP, 0, 50, m_qualityFilter.MaximumPdop, true);
        GroupView.Groups.Add(m_maxPdopGroup);

        m_restoreDefaultsItem = new TextItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ClickToRestoreDefaults);
        m_restoreDefaultsItem.Style = TextItemStyle.Bold;
        m_restoreDefaultsItem.Selectable = true;
        m_restoreDefaultsItem.Activated += new EventHandler(RestoreDefaults);
        // Restore-defaults gets its own group, so it shows apart from the value editors.
        GroupView.Groups.Add(new Group(m_restoreDefaultsItem));

        GroupView.SelectFirstItem();
      }
      else
      {
        Controls.Groups.TextItem warningTextItem = new TextItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.TheGpsQualityFilterCannotBeChangedForThisProject);
        warningTextItem.Multiline = true;
        warningTextItem.Selectable = false;
        warningTextItem.Style = TextItemStyle.Bold;
        GroupView.Groups.Add(new Group(warningTextItem));

        ReadOnlyAttributeGroup fixTypeGroup = new ReadOnlyAttributeGroup(ESRI.ArcGIS.Mobile.Client.Properties.Resources.RequiredFixType, Utility.GetResourceString(m_qualityFilter.FixStatus));
        GroupView.Groups.Add(fixTypeGroup);

        ReadOnlyAttributeGroup maxPdopGroup = new ReadOnlyAttributeGroup(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MaximumPDOP, m_qualityFilter.MaximumPdop);
        GroupView.Groups.Add(maxPdopGroup);

        HideRightMenuItem();
      }
      base.OnLoad(e);
    }

    protected override void RightSoftKeyClick(object sender, EventArgs e)
    {
      // Without override the editor groups are never created, so this check must come before they
      // are read.
      if (m_qualityFilter.AllowOverride)
      {
        m_qualityFilter.MaximumPdop = m_maxPdopGroup.DoubleValue;
        m_qualityFilter.FixStatus = m_fixStatusGroup.Value;

        // The same values are also copied onto the application's current filter, so that filter
        // matches the project's.
        MobileApplication.Current.CurrentGpsQualityFilter.MaximumPdop = m_qualityFilter.MaximumPdop;
        MobileApplication.Current.CurrentGpsQualityFilter.FixStatus = m_qualityFilter.FixStatus;
      }
      base.LeftSoftKeyClick(sender, e);
    }

    /// <summary>
    /// This only resets the editors; nothing is saved until the right soft key is pressed. It is
    /// wired up only when override is allowed, so both groups exist.
    /// </summary>
    private void RestoreDefaults(object sender, EventArgs e)
    {
      m_fixStatusGroup.Value = m_defaultQualityFilter.FixStatus;
      m_maxPdopGroup.DoubleValue = m_defaultQualityFilter.MaximumPdop;
    }
  }
}
