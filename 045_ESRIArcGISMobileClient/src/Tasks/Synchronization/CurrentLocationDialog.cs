/*
 * A dialog where the user picks a distance around the current location, either from presets or as
 * a custom value. OnLoad builds four presets in metric or imperial units, depending on the current
 * region, plus a custom entry. The GroupView is rebuilt whenever the radio selection changes, and
 * the custom-distance group is shown only while the custom entry is selected. Callers read the
 * result through GetDistance and GetUnits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
  internal class CurrentLocationDialog : Dialog
  {
    #region Private member variables

    private GroupView GroupView;
    private Controls.Groups.RadioGroup<Distance> m_distanceRadioGroup;
    private Controls.Groups.DistanceGroup m_customDistanceGroup;
    private TextItem m_helpTgi;

    #endregion

    #region Constructors

    /// <summary>
    /// These settings come after InitializeComponent, so they override its ShowLineSeparators =
    /// true.
    /// </summary>
    public CurrentLocationDialog()
    {
      InitializeComponent();

      GroupView.DrawGroupsRounded = true;
      GroupView.ShowLineSeparators = false;

      SmallIcon = Utility.GetResourceIcon("Synchronize", IconSize.Small);
    }

    #endregion

    /// <summary>
    /// Metric regions get 100 m, 500 m, 1 km and 5 km; other regions get 100 yd, 500 yd, 1 mi and 5
    /// mi. The custom entry is always last. The first preset is selected by default and also seeds
    /// the custom group, so that group starts at 100 m or 100 yd.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      List<Distance> distances = new List<Distance>();
      if (RegionInfo.CurrentRegion.IsMetric)
      {
        distances.Add(new Distance(100, Unit.Meter, String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DistanceFormatString, 100, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Meters)));
        distances.Add(new Distance(500, Unit.Meter, String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DistanceFormatString, 500, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Meters)));
        distances.Add(new Distance(1, Unit.Kilometer, String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DistanceFormatString, 1, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Kilometer)));
        distances.Add(new Distance(5, Unit.Kilometer, String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DistanceFormatString, 5, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Kilometers)));
      }
      else
      {
        distances.Add(new Distance(100, Unit.Yard, String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DistanceFormatString, 100, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Yards)));
        distances.Add(new Distance(500, Unit.Yard, String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DistanceFormatString, 500, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Yards)));
        distances.Add(new Distance(1, Unit.Mile, String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DistanceFormatString, 1, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Mile)));
        distances.Add(new Distance(5, Unit.Mile, String.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.DistanceFormatString, 5, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Miles)));
      }
      distances.Add(Distance.custom);

      m_helpTgi = new TextItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ChooseLinearDistanceFromYourCurrentBlahBlahBlah);
      m_helpTgi.Multiline = true;
      m_helpTgi.Selectable = false;
      m_helpTgi.Style = TextItemStyle.Normal;

      m_distanceRadioGroup = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.RadioGroup<Distance>(ESRI.ArcGIS.Mobile.Client.Properties.Resources.ChooseDistance, distances, distances[0]);
      m_distanceRadioGroup.SelectedValueChanged += new EventHandler(DistanceRadioGroup_SelectedValueChanged);

      m_customDistanceGroup = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.DistanceGroup(distances[0].distance, distances[0].unit);
      m_customDistanceGroup.ValueChanged += new EventHandler(CustomDistanceGroup_ValueChanged);

      // Called by hand so the groups and the Accept key state exist before the first selection
      // change.
      DistanceRadioGroup_SelectedValueChanged(null, EventArgs.Empty);
      GroupView.SelectFirstItem();

      base.OnLoad(e);
    }

    /// <summary>
    /// Accept stays disabled until the custom distance is positive. Zero or negative values keep it
    /// off.
    /// </summary>
    void CustomDistanceGroup_ValueChanged(object sender, EventArgs e)
    {
      LeftSoftKey.Enabled = (m_customDistanceGroup.Distance > 0.0);
    }

    /// <summary>
    /// Clears and re-adds every group, so their order is always help text, radio list, then (only
    /// for custom) the distance editor. Presets always enable Accept.
    /// </summary>
    void DistanceRadioGroup_SelectedValueChanged(object sender, EventArgs e)
    {
      GroupView.Groups.Clear();

      GroupView.Groups.Add(new Group(m_helpTgi));
      GroupView.Groups.Add(m_distanceRadioGroup);

      if (m_distanceRadioGroup.SelectedValue.isCustom)
      {
        GroupView.Groups.Add(m_customDistanceGroup);
        LeftSoftKey.Enabled = (m_customDistanceGroup.Distance > 0.0);
      }
      else
        LeftSoftKey.Enabled = true;
    }

    #region Methods

    /// <summary>
    /// Returns the preset's value, or the custom value when the custom entry is selected. Pair it
    /// with GetUnits, because the number alone has no unit.
    /// </summary>
    public double GetDistance()
    {
      if (!m_distanceRadioGroup.SelectedValue.isCustom)
        return m_distanceRadioGroup.SelectedValue.distance;
      return m_customDistanceGroup.Distance;
    }

    /// <summary>
    /// Uses the same preset-or-custom choice as GetDistance.
    /// </summary>
    public Unit GetUnits()
    {
      if (!m_distanceRadioGroup.SelectedValue.isCustom)
        return m_distanceRadioGroup.SelectedValue.unit;
      return m_customDistanceGroup.Unit;
    }

    #endregion

    #region Component Designer generated code

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposes only the designer container. base.Dispose always runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Applies localized resources and maximizes the form. The final child-index calls bring the
    /// GroupView to the front, ahead of the title bar.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentLocationDialog));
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
      this.GroupView.Name = "GroupView";
      this.GroupView.SelectedItem = null;
      this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
      this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
      this.GroupView.ShowLineSeparators = true;
      this.GroupView.VerticalPad = 8;
      // 
      // CurrentLocationDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.GroupView);
      this.Name = "CurrentLocationDialog";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.GroupView, 0);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
