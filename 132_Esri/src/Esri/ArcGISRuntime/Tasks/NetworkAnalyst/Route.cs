using System;
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
	/// <summary>
	/// Represents a route result from the solver operation.
	/// </summary>
	public sealed class Route
	{
		/// <summary>
		/// The length is kept in the units it was reported in and converted only when asked for, so
		/// no precision is lost by converting early.
		/// </summary>
		double _totalLength = 0d;
		/// <summary>
		/// Stays null until SetTotalLength runs; that null is what makes GetTotalLength report zero
		/// instead of failing.
		/// </summary>
		Geometry.LinearUnit _lengthUnits;

		/// <summary>
		/// Only the solver side of this assembly creates routes and fills the internal setters.
		/// </summary>
		internal Route()
		{
		}

		/// <summary>
		/// Gets the total length of the route in given length units.
		/// </summary>
		/// <param name="unit">The length unit to return the length in.</param>
		/// <returns>The total length of route geometry in given unit.</returns>
		public double GetTotalLength(Geometry.LinearUnit unit)
		{
			// With no unit recorded the route has no length yet, so zero is returned whatever unit
			// is asked for; otherwise the stored value is converted from its own unit.
			return _lengthUnits == null ? 0d : _lengthUnits.ConvertTo(_totalLength, unit);
		}

		/// <summary>
		/// Value and unit are set together so the stored number is never read in the wrong unit.
		/// </summary>
		internal void SetTotalLength(double value, Geometry.LinearUnit unit)
		{
			_totalLength = value;
			_lengthUnits = unit;
		}

		/// <summary>
		/// Gets the route.
		/// </summary>
		public Feature RouteFeature { get; internal set; }
		/// <summary>
		/// Gets information on route accumulated attributes.
		/// </summary>
		public IReadOnlyDictionary<string, double> TotalCosts { get; internal set; }
		/// <summary>
		/// Gets the routes identifier.
		/// </summary>
		public int RouteID { get; internal set; }
		/// <summary>
		/// Gets the route name.
		/// </summary>
		public string RouteName { get; internal set; }
		/// <summary>
		/// Gets the total amount of time, according to the travel mode, that it takes to complete the route.
		/// </summary>
		public TimeSpan TotalTime { get; internal set; }
		/// <summary>
		/// Gets the first stop's arrive time. 
		/// </summary>
		/// <remarks>
		/// If no value is available, this property returns <c>null</c>.
		/// </remarks>
		public DateTime? StartTime { get; internal set; }
		/// <summary>
		/// Gets the last stop's depart time.
		/// </summary>
		/// <remarks>
		/// If no value is available, this property returns <c>null</c>.
		/// </remarks>
		public DateTime? EndTime { get; internal set; }
		/// <summary>
		/// Gets the envelope around the routes geometry.
		/// </summary>
		public Envelope Envelope { get; internal set; }
		/// <summary>
		/// Gets a list of directions for each segment of the route.
		/// </summary>
		public IReadOnlyList<RouteDirection> RouteDirections { get; internal set; }
	}
}
