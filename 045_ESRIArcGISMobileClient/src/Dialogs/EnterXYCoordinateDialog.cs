/*
 * Lets the user type one X/Y pair and inserts it as a new coordinate into a geometry being built.
 * The constructor keeps the construction object and builds a label for the project's map unit.
 * OnLoad builds three groups: a choice between WGS84 decimal degrees and map units, then one group
 * each for X and Y, holding a header row and a value row. The values start from the current
 * construction coordinate or the map centre and are edited through a numeric entry dialog. The
 * right soft key parses them, converts them to project coordinates if needed, and inserts the
 * point.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
	/// <summary>
	/// A dialog for specifying point coordinates as numeric input values during geometry construction
	/// </summary>
	public class EnterXYCoordinateDialog : Dialog
	{
	    /// <summary>
	    /// Receives the new point on confirm and supplies the coordinate used to prefill the
	    /// values.
	    /// </summary>
	    private IGeometryConstruction _geometryConstruction;

		private RadioGroup _coordinateTypeGroup;

		/// <summary>
		/// Label for the map-unit choice. It stays null when the project's unit name matches none
		/// of the switch cases.
		/// </summary>
		private string _mapCoordinateString;

		private Group _xCoordinateGroup;
		private Group _yCoordinateGroup;

		private TextItem _xCoordinateHeaderItem;
		private TextItem _yCoordinateHeaderItem;

		private TextItem _xCoordinateItem;
		private TextItem _yCoordinateItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnterXYCoordinateDialog"/> class.
        /// </summary>
        /// <param name="geometryConstruction">The <see cref="IGeometryConstruction"/> this <see cref="EnterXYCoordinateDialog"/> will use to insert added points.</param>
	    public EnterXYCoordinateDialog(IGeometryConstruction geometryConstruction)
	    {
            // Must run first because it creates GroupView. The two lines after the null check then
            // override the designer's ShowLineSeparators = true.
            this.InitializeComponent();

	        if (geometryConstruction == null)
	        {
                throw new System.ArgumentNullException("geometryConstruction");
	        }

	        _geometryConstruction = geometryConstruction;

			GroupView.ShowLineSeparators = false;
			GroupView.DrawGroupsRounded = true;

			// Matched against exact unit names, so a differently spelled unit leaves
			// _mapCoordinateString unset.
			string unit = MobileApplication.Current.Project.SpatialReference.Unit.UnitName;

            switch (unit)
			{
				case "Degree":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Degree);
					break;
				case "Foot_US":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Foot);
					break;
				case "Yard":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Yard);
					break;
				case "Inch":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Inch);
					break;
				case "Kilometer":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Kilometer);
					break;
				case "Meter":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Meter);
					break;
				case "Millimeter":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Millimeter);
					break;
				case "Centimeter":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Centimeter);
					break;
				case "Mile":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.Mile);
					break;
				case "NauticalMile":
					this._mapCoordinateString = string.Format(ESRI.ArcGIS.Mobile.Client.Properties.Resources.MapCoordinatesFormatString, ESRI.ArcGIS.Mobile.Client.Properties.Resources.NauticalMile);
					break;
			}
            this.SmallIcon = Utility.GetResourceIcon("CollectWithXY", IconSize.Small);
	    }


	    protected override void OnLoad(EventArgs e)
		{
			// WGS84 is checked by default. IsCoordinateTypeWGS84 compares CheckedItem with this
			// same resource string, so both must use the identical text.
			this._coordinateTypeGroup = new RadioGroup(Properties.Resources.CoordinateType, new string[] {Properties.Resources.Wgs84DecimalDegrees, this._mapCoordinateString});
			this._coordinateTypeGroup.CheckedItem = Properties.Resources.Wgs84DecimalDegrees;
			this._coordinateTypeGroup.Clicked += new EventHandler(this.CoordinateTypeGroupClicked);
			this.GroupView.Groups.Add(this._coordinateTypeGroup);

			// Only the bold header row is selectable. The multiline value row below it just shows
			// the number, and a click anywhere in the group opens the editor.
			this._xCoordinateGroup = new Group();
			this._xCoordinateGroup.Clicked += new EventHandler(XGroupClicked);
            this._xCoordinateHeaderItem = new TextItem(Properties.Resources.Longitude);
			this._xCoordinateHeaderItem.Icon = Utility.GetDisclosureIcon();
			this._xCoordinateHeaderItem.Selectable = true;
			this._xCoordinateHeaderItem.Style = TextItemStyle.Bold;
			this._xCoordinateGroup.Items.Add(this._xCoordinateHeaderItem);
			this._xCoordinateItem = new TextItem();
			this._xCoordinateItem.Selectable = false;
			this._xCoordinateItem.Multiline = true;
			this._xCoordinateItem.Style = TextItemStyle.Normal;
			this._xCoordinateGroup.Items.Add(this._xCoordinateItem);
			this.GroupView.Groups.Add(this._xCoordinateGroup);

			this._yCoordinateGroup = new Group();
			this._yCoordinateGroup.Clicked += new EventHandler(this.YGroupClicked);
            this._yCoordinateHeaderItem = new TextItem(Properties.Resources.Latitude);
			this._yCoordinateHeaderItem.Icon = Utility.GetDisclosureIcon();
			this._yCoordinateHeaderItem.Selectable = true;
			this._yCoordinateHeaderItem.Style = TextItemStyle.Bold;
			this._yCoordinateGroup.Items.Add(this._yCoordinateHeaderItem);
			this._yCoordinateItem = new TextItem();
			this._yCoordinateItem.Selectable = false;
			this._yCoordinateItem.Multiline = true;
			this._yCoordinateItem.Style = TextItemStyle.Normal;
			this._yCoordinateGroup.Items.Add(this._yCoordinateItem);
			this.GroupView.Groups.Add(this._yCoordinateGroup);

			// Runs only after the radio group exists and has its checked item, because
			// SetCoordinateText reads the coordinate type from it.
			this.SetCoordinateText();
			this.GroupView.SelectedItem = this._xCoordinateHeaderItem;

			base.OnLoad(e);
		}

		/// <summary>
		/// Opens a numeric entry dialog seeded with the current X text and titled with the header,
		/// either Longitude or the X label. The text changes only on OK, so cancelling keeps the
		/// previous value.
		/// </summary>
		private void XGroupClicked(object sender, EventArgs e)
		{
			if (this.GroupView.SelectedItem != this._xCoordinateHeaderItem) this.GroupView.SelectedItem = this._xCoordinateHeaderItem;

            using (var text = new EnterNumericTextDialog(_xCoordinateItem.Text))
			{
				text.TitleBar.Text = this._xCoordinateHeaderItem.Text;
                if (MobileApplication.Current.ShowDialog(text) == DialogResult.OK)
				{
					this._xCoordinateItem.Text = text.StringValue;
				}
			}
		}
		
		/// <summary>
		/// Same flow as XGroupClicked, for the Y value and its header.
		/// </summary>
		private void YGroupClicked(object sender, EventArgs e)
		{
			if (this.GroupView.SelectedItem != this._yCoordinateHeaderItem) this.GroupView.SelectedItem = this._yCoordinateHeaderItem;
            using (var text = new EnterNumericTextDialog(_yCoordinateItem.Text))
			{
				text.TitleBar.Text = this._yCoordinateHeaderItem.Text;
				if (MobileApplication.Current.ShowDialog(text) == DialogResult.OK)
				{
					this._yCoordinateItem.Text = text.StringValue;
				}
			}
		}

        private bool IsCoordinateTypeWGS84()
        {
            // Plain string equality on the checked radio text.
            return _coordinateTypeGroup.CheckedItem == Properties.Resources.Wgs84DecimalDegrees;
        }

		protected override void RightSoftKeyClick(object sender, EventArgs e)
		{
			Coordinate point = new Coordinate();

		    if (IsCoordinateTypeWGS84())
		    {
		        // In degree mode, FromWgs84 writes the projected result into the point passed to
		        // it, treating X as longitude and Y as latitude.
		        MobileApplication.Current.Project.SpatialReference.FromWgs84(Convert.ToDouble(_xCoordinateItem.Text, CultureInfo.CurrentUICulture.NumberFormat),
		                                                                     Convert.ToDouble(_yCoordinateItem.Text, CultureInfo.CurrentUICulture.NumberFormat),
                                                                             point);
		    }
            else
		    {
		        // In map-unit mode the numbers are already project coordinates and are copied into
		        // the point unchanged.
		        point.Assign(Convert.ToDouble(_xCoordinateItem.Text, CultureInfo.CurrentUICulture.NumberFormat), Convert.ToDouble(_yCoordinateItem.Text, CultureInfo.CurrentUICulture.NumberFormat));
		    }
            // The point goes after the current coordinate. The base handler then runs only if
            // insertion did not throw.
            _geometryConstruction.InsertCoordinateAfter(point);

            base.RightSoftKeyClick(sender, e);
		}

		/// <summary>
		/// Relabels the headers for the chosen type, then refills both values from the source
		/// coordinate. Any numbers typed before switching are replaced rather than converted.
		/// </summary>
		private void CoordinateTypeGroupClicked(object sender, EventArgs e)
		{
            if (IsCoordinateTypeWGS84())
			{
				this._xCoordinateHeaderItem.Text = Properties.Resources.Longitude;
				this._yCoordinateHeaderItem.Text = Properties.Resources.Latitude;
			}
			else
			{
				this._xCoordinateHeaderItem.Text = Properties.Resources.XCoordinate;
				this._yCoordinateHeaderItem.Text = Properties.Resources.YCoordinate;
			}
			this.SetCoordinateText();
		}

		/// <summary>
		/// Picks the source coordinate in order: the construction's current vertex, or the map
		/// extent centre. The centre is used when there is no current part, the index is negative,
		/// or the vertex is null or empty. For example, before any vertex exists the index is -1,
		/// so the centre is shown.
		/// </summary>
		private void SetCoordinateText()
		{
			Coordinate coordinate = null;
		    if (_geometryConstruction.CurrentPart != null && _geometryConstruction.CurrentCoordinateIndex >= 0)
		    {
		        coordinate = _geometryConstruction.CurrentPart[_geometryConstruction.CurrentCoordinateIndex];
		    }

             if (coordinate == null || coordinate.IsEmpty)
            {
                coordinate = MobileApplication.Current.Project.Map.Extent.Center;
            }

            if (IsCoordinateTypeWGS84())
			{
				// ToWgs84 returns a new coordinate, so the construction's own vertex is left
				// untouched.
				Coordinate point = MobileApplication.Current.Project.SpatialReference.ToWgs84(coordinate);
				this._xCoordinateItem.Text = point.X.ToString(CultureInfo.CurrentUICulture.NumberFormat);
				this._yCoordinateItem.Text = point.Y.ToString(CultureInfo.CurrentUICulture.NumberFormat);
			}
			else
			{
				this._xCoordinateItem.Text = coordinate.X.ToString(CultureInfo.CurrentUICulture.NumberFormat);
				this._yCoordinateItem.Text = coordinate.Y.ToString(CultureInfo.CurrentUICulture.NumberFormat);
			}
		}

	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose( bool disposing )
	    {
	        // Managed components are released only on explicit disposal, not from a finalizer.
	        if( disposing )
	        {
	            if (components != null) 
                {
                    components.Dispose();
                }
	        }
	        base.Dispose( disposing );
	    }

	    #region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
	    private void InitializeComponent()
	    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterXYCoordinateDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // EnterXYCoordinateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Controls.Add(this.label1);
            this.Name = "EnterXYCoordinateDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Created in InitializeComponent. It hosts every group that OnLoad adds.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;
    }
}
