using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client
{
	/// <summary>
	/// Draws a latitude /longitude grid on a Map.
	/// </summary>
	public sealed class LatLonMapGrid : MapGrid
	{
		/// <summary>
		/// The constructors set this field directly, so they raise no change notification.
		/// Otherwise it holds the enum's zero value.
		/// </summary>
		private LatLonMapGridLabelStyle m_labelStyle;
		/// <summary>
		/// Gets or sets how to format grid labels: in decimal degrees, or degrees, minutes and seconds.
		/// </summary>
		/// <value>The label style.</value>
		public LatLonMapGridLabelStyle LabelStyle
		{
			get { return m_labelStyle; }
			set 
			{
				if (m_labelStyle == value)
					return;
				m_labelStyle = value;
				this.OnPropertyChanged("LabelStyle"); 
			}
		}

		internal override CoreGridType GridType
		{
			get { return CoreGridType.LatLon; }
		}

		internal override IEnumerable<CoreGridProperty> Properties
		{
			get
			{
				// DecimalDegrees maps to 0, and any other style maps to 1.
				yield return new CoreGridProperty { Tag = CoreGridPropertyTag.LatLonAxesLabelNotation, Value = LabelStyle == LatLonMapGridLabelStyle.DecimalDegrees ? 0 : 1 };
				// The offset is multiplied by 1000 before conversion. The cast to int then drops
				// any fraction of the converted value.
				yield return new CoreGridProperty { Tag = CoreGridPropertyTag.LatLonAxesScreenOffset, Value = (int)ArcGISJsonWriter.FromPixelsToPoints(LabelOffset*1000) };
				// Sent as the enum's underlying integer, so changing the enum's numeric values
				// changes what is sent.
				yield return new CoreGridProperty { Tag = CoreGridPropertyTag.LatLonAxesLabelStyle, Value = (int)LabelPosition };
			}
		}

		/// <summary>
		/// Initializes a new instance of the LatLonMapGrid class.
		/// </summary>
		public LatLonMapGrid() { }

		/// <summary>
		/// Initializes a new instance of the LatLonMapGrid class.
		/// </summary>
		public LatLonMapGrid(LatLonMapGridLabelStyle labelStyle) { m_labelStyle = labelStyle; }

		/// <summary>
		/// Initializes a new instance of the LatLonMapGrid class.
		/// </summary>
		public LatLonMapGrid(LatLonMapGridLabelStyle labelStyle, IEnumerable<MapGridLevel> levels) : base(levels) { m_labelStyle = labelStyle; }

		private MapGridLabelPosition m_labelPosition;
		/// <summary>
		/// Gets or sets the position of the grid's axis labels: on the sides or ends of the grid.
		/// </summary>
		/// <value>The label position.</value>
		public MapGridLabelPosition LabelPosition
		{
			get { return m_labelPosition; }
			set
			{
				if (m_labelPosition == value)
					return;
				m_labelPosition = value;
				this.OnPropertyChanged("LabelPosition");
			}
		}
		/// <summary>
		/// The default offset is 30 pixels.
		/// </summary>
		private double m_labelOffset = 30;
		/// <summary>
		/// Gets or sets the offset, in pixels, between the grid lines and the labels on the axes.
		/// </summary>
		/// <value>The label offset.</value>
		public double LabelOffset
		{
			get { return m_labelOffset; }
			set
			{
				if (m_labelOffset == value)
					return;
				m_labelOffset = value;
				this.OnPropertyChanged("LabelOffset");
			}
		}
	}
}
