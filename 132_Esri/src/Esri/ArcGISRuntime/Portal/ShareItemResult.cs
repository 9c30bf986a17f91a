using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
	/// <summary>
	/// Holds result of item share operation.
	/// </summary>
	[DataContract]
	public sealed class ShareItemResult
	{
		internal ShareItemResult()
		{ }

		/// <summary>
		/// Gets a list of groups that this item was not shared with.
		/// </summary>
		/// <value>
		/// The groups which the item was not shared with.
		/// </value>
		[DataMember(Name = "notSharedWith")]
		public IEnumerable<string> NotSharedWith { get; internal set; }

		[DataMember(Name = "success")]
		internal bool Success { get; set; }

		/// <summary>
		/// Runs before members are filled, so a response with no "success" field reads as true; an
		/// explicit false still overwrites it.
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
