using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
	/// <summary>
	/// Holds result of item unshare operation.
	/// </summary>
	[DataContract]
	public sealed class UnshareItemResult
	{
		internal UnshareItemResult()
		{ }

		/// <summary>
		/// Gets a list of groups that this item was not unshared from.
		/// </summary>
		/// <value>
		/// The groups which the item was not unshared from.
		/// </value>
		[DataMember(Name = "notUnsharedFrom")]
		public IEnumerable<string> NotUnsharedFrom { get; internal set; }

		[DataMember(Name = "success")]
		internal bool Success { get; set; }

		/// <summary>
		/// Defaults Success to true before the members are read; only an explicit "success": false
		/// turns it off.
		/// </summary>
		[OnDeserializing]
// ReSharper disable UnusedParameter.Local
		internal void OnDeserializing(StreamingContext context)
// ReSharper restore UnusedParameter.Local
		{
			Success = true;
		}
	}
}
