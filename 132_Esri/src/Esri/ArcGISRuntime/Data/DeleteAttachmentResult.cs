using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;

namespace Esri.ArcGISRuntime.Data
{
	/// <summary>
	/// Holds one AttachmentResult per attachment, either read from a service reply or built from
	/// the core attachments.
	/// </summary>
	public sealed class DeleteAttachmentResult
	{
		#region Private ctor
		internal DeleteAttachmentResult() { }
		#endregion

		#region Results
		/// <summary>
		/// Gets the result for each attachment that was acted upon in a DeleteAttachmentsAsync()
		/// call
		/// </summary>
		public IReadOnlyList<AttachmentResult> Results { get; private set; }
		#endregion

		#region FromJsonDictionary()
		/// <summary>
		/// Converts a JSON dictionary into a DeleteAttachmentResult
		/// </summary>
		/// <param name="attachments">The original CoreAttachments</param>
		/// <param name="jsonDictionary">The JSON dictionary which contains the result</param>
		internal static DeleteAttachmentResult FromJsonDictionary(List<RuntimeCoreNet.CoreAttachment> attachments, IDictionary<string, object> jsonDictionary)
		{
			if (jsonDictionary == null || attachments == null)
				return null;

			// Results stays null when the reply has no "deleteAttachmentResults" key.
			DeleteAttachmentResult result = new DeleteAttachmentResult();

			// go through results
			if (jsonDictionary.ContainsKey("deleteAttachmentResults"))
			{
				// create the collection
				List<AttachmentResult> results = new List<AttachmentResult>();

				// go through each result
				int n = 0;
				foreach (Internal.JsonDictionary updater in jsonDictionary["deleteAttachmentResults"] as IEnumerable)
				{
					// get the current index
					int i = n++;

					// make sure we have enough entries
					if (attachments.Count > i)
					{
						// get the attachment
						RuntimeCoreNet.CoreAttachment attachment = attachments[i];

						// get the result
						results.Add(AttachmentResult.FromJsonDictionary(attachment, updater));
					}
				}

				// set read-only collection
				result.Results = new ReadOnlyCollection<AttachmentResult>(results);
			}

			// return result
			return result;
		}
		#endregion

		#region FromCoreAttachments()
		/// <summary>
		/// Converts a collection of CoreAttachments into DeleteAttachmentResult
		/// </summary>
		/// <param name="attachments">The collection of CoreAttachments to convert into
		/// a DeleteAttachmentResult</param>
		/// <param name="exception">The error that should be included in the result</param>
		internal static DeleteAttachmentResult FromCoreAttachments(IEnumerable<RuntimeCoreNet.CoreAttachment> attachments, Exception exception = null)
		{
			// A null input returns null. An empty input gives an empty Results list.
			if (attachments == null)
				return null;

			DeleteAttachmentResult result = new DeleteAttachmentResult();
			List<AttachmentResult> results = new List<AttachmentResult>();

			// go through each
			foreach (RuntimeCoreNet.CoreAttachment item in attachments)
				results.Add(AttachmentResult.FromCoreAttachment(item, exception));

			// set read-only collection
			result.Results = new ReadOnlyCollection<AttachmentResult>(results);

			// return result
			return result;
		}
		#endregion
	}
}
