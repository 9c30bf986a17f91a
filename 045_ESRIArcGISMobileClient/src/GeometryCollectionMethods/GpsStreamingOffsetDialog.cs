/*
 * Lets the user pick a lateral offset direction and a distance with its unit, and keeps the last
 * confirmed choice in static fields so the next instance opens with it. The constructor picks a
 * starting unit only while no unit has been saved yet. OnLoad builds the direction and distance
 * groups from the saved values. The public properties read straight from those groups, so they
 * only work after OnLoad has run. Confirming with the right soft key copies the current values
 * back into the statics before the base handling runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.SpatialReferences;


namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    internal class GpsStreamingOffsetDialog : Dialog
    {
        #region Private Fields

        private IContainer components;
        private ControlFocusNavigator ControlFocusNavigator;
        private GroupView GroupView;

        /// <summary>
        /// These statics are shared by every instance for the life of the process; until the first
        /// confirm, the direction is the enum's default value and the distance is 0.
        /// </summary>
        private static LateralOffsetDirection m_savedLateralOffsetDirection;
        private static double m_savedDistance;
        private static Unit m_savedUnits;

        private DistanceGroup m_distanceGroup;
        private EnumAttributeGroup<LateralOffsetDirection> m_lateralOffsetDirectionGroup;

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GpsStreamingOffsetDialog));
            this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // ControlFocusNavigator
            // 
            this.ControlFocusNavigator.Form = this;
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
            // GpsStreamingOffsetDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "GpsStreamingOffsetDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }

        #endregion

        #region Public Constructors

        public GpsStreamingOffsetDialog()
        {
            InitializeComponent();

            GroupView.DrawGroupsRounded = true;
            GroupView.ShowLineSeparators = false;

            // Runs only until a unit has been saved. For example, a project whose spatial
            // reference unit is in the common linear list uses that unit. Otherwise a metric
            // region gets meters and any other region gets feet.
            if (m_savedUnits == null)
            {
                IList<Unit> linearUnits = Unit.GetCommonLinearUnits();
                if (linearUnits.Contains(MobileApplication.Current.Project.SpatialReference.Unit))
                {
                    m_savedUnits = MobileApplication.Current.Project.SpatialReference.Unit;
                }
                else if ((RegionInfo.CurrentRegion.IsMetric))
                {
                    m_savedUnits = Unit.Meter;
                }
                else
                {
                    m_savedUnits = Unit.Foot;
                }
            }

            SmallIcon = Utility.GetResourceIcon("OffsetLocation", IconSize.Small);
        }

        #endregion

        #region Protected Methods

        protected override void OnLoad(EventArgs e)
        {
            // The groups are built here rather than in the constructor, so each showing starts
            // from whatever the statics held when the dialog loaded.
            m_lateralOffsetDirectionGroup = new EnumAttributeGroup<LateralOffsetDirection>(Properties.Resources.LateralOffsetDirection, m_savedLateralOffsetDirection);
            GroupView.Groups.Add(m_lateralOffsetDirectionGroup);
            m_distanceGroup = new DistanceGroup(m_savedDistance, m_savedUnits);
            GroupView.Groups.Add(m_distanceGroup);

            GroupView.SelectFirstItem();

            base.OnLoad(e);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Reads the group created in OnLoad; before load the field is null and reading this
        /// property throws a NullReferenceException.
        /// </summary>
        public double Distance
        {
            get
            {
                return m_distanceGroup.Distance;
            }
        }

        public LateralOffsetDirection LateralOffsetDirection
        {
            get
            {
                return m_lateralOffsetDirectionGroup.Value;
            }
        }

        public Unit Units
        {
            get
            {
                return m_distanceGroup.Unit;
            }
        }

        #endregion

        #region Protected Methods

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            // Values are saved only on this path; leaving the dialog any other way keeps the
            // previously saved choice for the next instance.
            m_savedLateralOffsetDirection = this.LateralOffsetDirection;
            m_savedDistance = this.Distance;
            m_savedUnits = this.Units;
            base.RightSoftKeyClick(sender, e);
        }

        #endregion
    }
}
