using System;
using System.Collections.Generic;
using System.Linq;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
	/// <summary>
	/// Represents a directions segment within route result obtained from the solve operation.
	/// </summary>
	public sealed class RouteDirection
	{
		/// <summary>
		/// Stored in the units the segment length came with; conversion happens only in GetLength.
		/// </summary>
		double _length = 0d;
		/// <summary>
		/// Null until SetLength runs, which makes GetLength return zero for a segment with no
		/// length set.
		/// </summary>
		Geometry.LinearUnit _lengthUnits;

		/// <summary>
		/// Segments are created only within this assembly while a route result is being built.
		/// </summary>
		internal RouteDirection()
		{
		}

		/// <summary>
		/// Gets the length of the routes directions segment.
		/// </summary>
		/// <param name="unit">Input length unit.</param>
		/// <returns>Length in given length unit.</returns>
		public double GetLength(Geometry.LinearUnit unit)
		{
			// With no unit recorded the answer is zero for any requested unit; otherwise the
			// stored value is converted from its own unit.
			return _lengthUnits == null ? 0d : _lengthUnits.ConvertTo(_length, unit);
		}

		/// <summary>
		/// Number and unit must be set in one call so the length is always paired with the unit it
		/// was measured in.
		/// </summary>
		internal void SetLength(double value, Geometry.LinearUnit unit)
		{
			_length = value;
			_lengthUnits = unit;
		}

		/// <summary>
		/// Gets the amount of time that it takes to complete the directions segment. 
		/// </summary>
		public TimeSpan Time { get; internal set; }
		/// <summary>
		/// Gets the list of formatted strings used for listing out directions text for the segment.
		/// </summary>
		public IReadOnlyList<DirectionsString> DirectionsStrings { get; internal set; }
		/// <summary>
		/// Gets the directions text for the segment.
		/// </summary>
		public string Text { get; internal set; }
		/// <summary>
		/// Gets the date and time when the associated stop is expected to be reached.
		/// </summary>
		public DateTime? Eta { get; internal set; }
		/// <summary>
		/// Gets the maneuver type for the segment.
		/// </summary>
		public RouteManeuverType ManeuverType { get; internal set; }
		/// <summary>
		/// Gets the routes segment geometry.
		/// </summary>
		public Geometry.Geometry Geometry { get; internal set; }
		/// <summary>
		/// Gets the events along the direction segment.
		/// </summary>
		public IReadOnlyList<DirectionsEvent> Events { get; internal set; }
	}
}
