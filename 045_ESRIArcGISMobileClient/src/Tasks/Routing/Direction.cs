using ESRI.ArcGIS.Mobile.Geometries;
using System;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Routing
{
	/// <summary>
	/// The Direction object represents a single route direction item.  It holds the geometric
	/// representation of the direction, the driving action it describes, and its distance and
	/// estimated arrival time along the route.
	/// </summary>
	public class Direction
	{
		/// <summary>
		///  Construct a new direction object
		/// </summary>
		public Direction()
		{
		}

		/// <summary>
		///  Gets or sets a <see cref="Polyline"/> that represents a portion of a route.
		/// </summary>
		public Polyline Geometry { get; set; }

		/// <summary>
		/// Gets / sets a <see cref="ImageSource"/> that can be used to describe the driving action in a direction list.
		/// </summary>
		public ImageSource ManeuverTypeIcon { get; set; }

		/// <summary>
		/// Gets / sets string that describes driving action in an explanatory format; for example, "Turn left onto Main St."
		/// </summary>
		public string DriveText { get; set; }

		/// <summary>
		/// Gets / sets a string -- humanly readable distance representation of the direciton
		/// </summary>
		public string Distance { get; set; }

		/// <summary>
		/// Gets / sets a string that represents the actual street name of the road being driven on.
		/// </summary>
		public string StreetName { get; set; }

		/// <summary>
		/// Gets / sets a string that represents the direction / name of the road being driven on. example: North Main St.
		/// </summary>
		public string Text { get; set; }

		/// <summary>
		///  Gets / sets a double that represents the change in heading needed to follow the direction.
		/// </summary>
		public double TurnAngle { get; set; }

		/// <summary>
		/// Gets / sets the estimated time to arrive at this point in the direction list.
		/// </summary>
		public DateTime EstimatedArrivalTime { get; set; }
	}
}
