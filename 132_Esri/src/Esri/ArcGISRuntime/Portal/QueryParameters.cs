using System.Collections.Generic;
using System.Globalization;

namespace Esri.ArcGISRuntime.Portal
{
	/// <summary>
	/// Base class for settings pagination
	/// </summary>
	public class QueryParameters
	{
		/// <summary>
		/// Gets or sets start index of the subset.
		/// </summary>
		/// <value>Returns <c>0</c> if not set.</value>
		public int StartIndex { get; set; }

		/// <summary>
		/// Gets or sets the number of items to be returned in subset.
		/// </summary>
		/// <value>Returns <c>0</c> if not set. Any value above server's maximum is silently reset to server's max allowed value.</value>
		public int Limit { get; set; }

		internal virtual IDictionary<string, string> GetQueryParameters()
		{
			IDictionary<string, string> queryParameters = new Dictionary<string, string>();
			// Zero or negative values are left out so the server applies its own default start and
			// page size.
			if (StartIndex > 0)
				queryParameters.Add("start", StartIndex.ToString(CultureInfo.InvariantCulture));
			if (Limit > 0)
				queryParameters.Add("num", Limit.ToString(CultureInfo.InvariantCulture));

			return queryParameters;
		}

		/// <summary>
		/// No-op hook; subclasses override to throw before a request is built, and should call the
		/// base.
		/// </summary>
		internal virtual void Validate()
		{ }
	}
}
