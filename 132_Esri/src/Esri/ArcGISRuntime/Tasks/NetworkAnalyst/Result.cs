using System.Collections.Generic;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
	/// <summary>
	/// Represents a route, stop or barrier result from the solver operation.
	/// </summary>
	public abstract class Result
	{
		/// <summary>
		/// The internal constructor keeps subclasses and instances inside this assembly, so results
		/// come only from a solve.
		/// </summary>
		internal Result()
		{
		}

		/// <summary>
		/// Gets the point barriers that were used when solving.
		/// </summary>
		public IReadOnlyList<Feature> PointBarriers { get; internal set; }
		/// <summary>
		/// Gets the polyline barriers that were used when solving.
		/// </summary>
		public IReadOnlyList<Feature> PolylineBarriers { get; internal set; }
		/// <summary>
		/// Gets the polygon barriers that were used when solving.
		/// </summary>
		public IReadOnlyList<Feature> PolygonBarriers { get; internal set; }
		/// <summary>
		/// Gets the features representing a collection of messages generated during asynchronous execution of network solve operation.
		/// </summary>
		public IReadOnlyList<Message> Messages { get; internal set; }
	}
}
