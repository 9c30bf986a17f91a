/*
 * Collects a bearing and a distance with a unit. On the right soft key it moves the current
 * coordinate of an IGeometryConstruction to the geodesic offset from that coordinate, or from the
 * reversed bearing when the direction is ToRefPoint. The input groups are built in OnLoad. The
 * confirmed bearing, distance and unit are kept in static fields, so the next instance starts from
 * them.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    internal class OffsetLocationDialog : Dialog
    {
        private IGeometryConstruction m_geometryConstruction;

        /// <summary>
        /// Shared by all instances for the life of the process. Both numbers start at 0, and the
        /// unit stays null until the first dialog is constructed.
        /// </summary>
        private static double m_savedBearing;
        private static double m_savedDistance;
        private static Unit m_savedUnits;

        private OffsetDirection _offsetDirection;

        private DistanceGroup m_distanceGroup;
        private NumericAttributeGroup m_bearingGroup;

        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;

        public OffsetLocationDialog()
        {
            InitializeComponent();

            _offsetDirection = OffsetDirection.FromRefPoint;

            GroupView.DrawGroupsRounded = true;
            GroupView.ShowLineSeparators = false;

            // Runs only while no unit is saved. The project's spatial reference unit is used if it
            // is among the common linear units; otherwise Meter for a metric region and Foot for
            // any other.
            if (m_savedUnits == null)
            {
                IList<Unit> units = Unit.GetCommonLinearUnits();
                if (units.Contains(MobileApplication.Current.Project.SpatialReference.Unit))
                {
                    m_savedUnits = MobileApplication.Current.Project.SpatialReference.Unit;
                }
                else if (RegionInfo.CurrentRegion.IsMetric)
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
        /// <summary>
        /// Without a construction, confirming only stores the entered values.
        /// </summary>
        public OffsetLocationDialog(IGeometryConstruction geometryConstruction)
            : this()
        {
            m_geometryConstruction = geometryConstruction;
        }

        public OffsetLocationDialog(IGeometryConstruction geometryConstruction, OffsetDirection offsetDirection)
            : this()
        {
            _offsetDirection = offsetDirection;
            m_geometryConstruction = geometryConstruction;
        }

        /// <summary>
        /// The groups exist only after this runs, so Distance, Bearing and Units throw
        /// NullReferenceException if read before the dialog loads. The bold help text matches the
        /// chosen offset direction.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            TextItem helpGroupItem = new TextItem();

            if (_offsetDirection == OffsetDirection.FromRefPoint)
            {
                helpGroupItem.Text = Resources.OffsetFromRefLocationHelpText;
            }
            else
            {
                helpGroupItem.Text = Resources.OffsetToRefLocationHelpText;
            }

            helpGroupItem.Multiline = true;
            helpGroupItem.Selectable = false;
            helpGroupItem.Style = TextItemStyle.Bold;

            TextItem degreesHelpItem = new TextItem(Resources.ZeroDegreesIsNorth);
            degreesHelpItem.Style = TextItemStyle.Normal;
            degreesHelpItem.Selectable = false;
            degreesHelpItem.Multiline = true;

            TextItem bearingHelpTextItem = new TextItem(Resources.NinetyDegreesIsEast);
            bearingHelpTextItem.Style = TextItemStyle.Normal;
            bearingHelpTextItem.Selectable = false;
            bearingHelpTextItem.Multiline = true;

            GroupView.Groups.Add(new Group(helpGroupItem, degreesHelpItem, bearingHelpTextItem));

            // Bearing entry limited to -360 through 360 degrees, preset to the last confirmed
            // bearing.
            m_bearingGroup = new NumericAttributeGroup(Resources.BearingInDegrees, -360d, 360d, m_savedBearing, true);
            GroupView.Groups.Add(m_bearingGroup);

            // Use the same unit that was used last time this dialog was invoked
            m_distanceGroup = new DistanceGroup(m_savedDistance, m_savedUnits);
            GroupView.Groups.Add(m_distanceGroup);

            GroupView.SelectFirstItem();

            base.OnLoad(e);
        }

        public double Distance
        {
            get { return m_distanceGroup.Distance; }
        }

        public double Bearing
        {
            get { return m_bearingGroup.DoubleValue; }
        }

        public Unit Units
        {
            get { return m_distanceGroup.Unit; }
        }

        /// <summary>
        /// Offsets from the coordinate at CurrentCoordinateIndex in CurrentPart and moves that same
        /// coordinate to the result. The values are saved even with no construction, and the base
        /// handler runs last.
        /// </summary>
        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            if (m_geometryConstruction != null)
            {
                Coordinate referencePoint = m_geometryConstruction.CurrentPart[m_geometryConstruction.CurrentCoordinateIndex];
                Coordinate offsetCoordinate = OffsetCoordinate(referencePoint, MobileApplication.Current.Project.SpatialReference.Unit,
                  this.Distance, this.Bearing, this.Units, _offsetDirection);

                m_geometryConstruction.MoveCurrentCoordinate(offsetCoordinate);
            }

            // This static field will be remembered so it's the default the next time this 
            // dialog is invoked
            m_savedBearing = this.Bearing;
            m_savedDistance = this.Distance;
            m_savedUnits = this.Units;

            base.RightSoftKeyClick(sender, e);
        }

        /// <summary>
        /// For ToRefPoint the bearing is turned by 180 degrees. 45 becomes 225 and 270 becomes 90.
        /// A negative bearing such as -90 also becomes 90, since only values of 180 or more are
        /// reduced. The distance is then converted to meters for GeodesicOffset, e.g. 30 feet
        /// becomes 9.144 meters.
        /// </summary>
        private static Coordinate OffsetCoordinate(Coordinate coordinate, Unit coordinateUnit, double distance, double bearing, Unit distanceUnit, OffsetDirection offsetDirection)
        {
            Coordinate offsetCoordinate = new Coordinate(coordinate);

            // If the offset direction is "To" we actually need to move the coordinate 180 degrees
            // since we want to go toward the reference point, not away from it
            if (offsetDirection == OffsetDirection.ToRefPoint)
            {
                if (bearing >= 180)
                {
                    bearing -= 180;
                }
                else
                {
                    bearing += 180;
                }
            }

            distance = Unit.FromUnitToUnit(distance, distanceUnit, Unit.Meter);

            return MobileApplication.Current.Project.SpatialReference.GeodesicOffset(offsetCoordinate, distance, bearing);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // Releases the designer container only on an explicit Dispose, then always defers to
            // the base form.
            if ((disposing) && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OffsetLocationDialog));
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
            // OffsetLocationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "OffsetLocationDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
