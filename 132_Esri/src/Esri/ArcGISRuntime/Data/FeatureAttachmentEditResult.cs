using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Data
{
	/// <summary>
	/// Each list stays null until code in this assembly sets it. A null list means that kind of
	/// edit was not reported, which is distinct from an empty list.
	/// </summary>
	public sealed class FeatureAttachmentEditResult
	{
		#region Private ctor
		internal FeatureAttachmentEditResult() {}
		#endregion

		#region AddResults
		/// <summary>
		/// Gets the result for each new attachment that was acted upon in a ApplyAttachmentEditsAsync()
		/// call
		/// </summary>
		public IReadOnlyList<AttachmentResult> AddResults { get; internal set; }
		#endregion

		#region UpdateResults
		/// <summary>
		/// Gets the result for each updated attachment that was acted upon in a ApplyAttachmentEditsAsync()
		/// call
		/// </summary>
		public IReadOnlyList<AttachmentResult> UpdateResults { get; internal set; }
		#endregion

		#region DeleteResults
		/// <summary>
		/// Gets the result for each attachment that was acted upon in a ApplyAttachmentEditsAsync()
		/// call
		/// </summary>
		public IReadOnlyList<DeleteAttachmentResult> DeleteResults { get; internal set; }
		#endregion
	}
}
