using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
	/// <summary>
	/// Represents a network analysis restriction attribute by specifying which parameters to set.
	/// </summary>
	public sealed class RestrictionAttribute
	{
		/// <summary>
		/// Instances are built only inside this assembly, so callers get the parameter set as
		/// supplied by the solve setup and cannot create their own.
		/// </summary>
		internal RestrictionAttribute(IDictionary<string, object> parameters)
		{
			// The read-only wrapper keeps callers from adding or removing entries, but it still
			// reflects later changes made to the passed dictionary.
			Parameters = new ReadOnlyDictionary<string, object>(parameters);
		}

		/// <summary>
		/// Gets the name of the restriction attribute.
		/// </summary>
		public string AttributeName { get; internal set; }

		/// <summary>
		/// Gets the name of the restriction usage parameter.
		/// </summary>
		public string RestrictionUsageParameterName { get; internal set; }

		/// <summary>
		/// Gets a dictionary used to specify values for restriction parameters by name.
		/// </summary>
		public IReadOnlyDictionary<string, object> Parameters { get; private set; }
	}
}
