using System.Globalization;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
#if NETFX_CORE
#else
using System.Windows;
#endif

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Filtering parameters
	/// </summary>
	public class SpatialSearchParameters : SearchParameters
	{
		/// <summary>
		/// SearchExtent - intersection with this extent is used as an filtering parameter
		/// </summary>
		public ESRI.ArcGIS.Client.Geometry.Envelope SearchExtent { get; set; }
		internal override System.Collections.Generic.IDictionary<string, string> GetQueryParameters()
		{
			System.Collections.Generic.IDictionary<string, string> parameters = base.GetQueryParameters();

			if (SearchExtent != null)
				parameters.Add("bbox", string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", SearchExtent.XMin, SearchExtent.YMin, SearchExtent.XMax, SearchExtent.YMax));

			return parameters;
		}
	}
}
