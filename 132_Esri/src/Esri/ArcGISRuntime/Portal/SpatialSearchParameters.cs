using System;
using System.Collections.Generic;
using System.Globalization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Portal
{
	/// <summary>
	/// Holds parameters that can be used to execute spatial search
	/// </summary>
	public class SpatialSearchParameters : SearchParameters
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SpatialSearchParameters" /> class.
		/// </summary>
		/// <param name="searchExtent">The search extent.</param>
		public SpatialSearchParameters(Envelope searchExtent) : this(searchExtent, null)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="SpatialSearchParameters" /> class.
		/// </summary>
		/// <param name="searchExtent">SpatialSearchParameters's search extent.</param>
		/// <param name="queryString">SpatialSearchParameters query string.</param>
		public SpatialSearchParameters(Envelope searchExtent, string queryString) : base(queryString)
		{
			SearchExtent = searchExtent;
		}

		/// <summary>
		/// Gets or sets extent used for search.
		/// </summary>
		public Envelope SearchExtent { get; set; }

		internal override IDictionary<string, string> GetQueryParameters()
		{
			var parameters = base.GetQueryParameters();
			// Sent as "xmin,ymin,xmax,ymax" with invariant culture, e.g. "-10.5,40,5.25,52", so
			// the decimal separator never becomes a comma.
			if (SearchExtent != null)
				parameters.Add("bbox", string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}",
					SearchExtent.XMin, SearchExtent.YMin, SearchExtent.XMax, SearchExtent.YMax));

			return parameters;
		}

		internal override void Validate()
		{
			// An extent with no spatial reference is let through; only one with a non-WGS84
			// reference is refused.
			if (SearchExtent != null && SearchExtent.SpatialReference != null &&
			    !SearchExtent.SpatialReference.IsEqual(SpatialReferences.Wgs84))
				throw new ArgumentException(Resources.GetString("Portal_SupportOnlyWGS84"), "SearchExtent");
			base.Validate();
		}
	}
}
