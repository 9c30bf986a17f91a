using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Esri.ArcGISRuntime.Data
{
	/// <summary>
	/// Instances come only from the deserializer or the factories below, since the constructor is
	/// private.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public sealed class AttachmentInfos
	{
		#region Private ctors
		AttachmentInfos() { }
		#endregion

		#region Infos
		// used by DataContractJsonSerializer
		[System.Runtime.Serialization.DataMember(Name = "attachmentInfos", EmitDefaultValue = false)]
		internal AttachmentInfoItem[] InfosInternal { get; set; }

		private IReadOnlyList<AttachmentInfoItem> m_Infos = null;
		public IReadOnlyList<AttachmentInfoItem> Infos
		{
			get
			{
				// Infos stays null while InfosInternal is null, for example when the reply lacks
				// "attachmentInfos". The wrapper is built once over the array itself, not a copy.
				if (m_Infos == null && this.InfosInternal != null)
				{
					// wrap in read-only collection
					m_Infos = new ReadOnlyCollection<AttachmentInfoItem>(this.InfosInternal);
				}
				return m_Infos;
			}
		}
		#endregion

		#region FromCoreAttachments()
		/// <summary>
		/// Converts a collection of CoreAttachments into an AttachmentInfos
		/// </summary>
		/// <param name="coreattachments">The collection of CoreAttachments to convert</param>
		internal static AttachmentInfos FromCoreAttachments(IEnumerable<RuntimeCoreNet.CoreAttachment> coreattachments)
		{
			AttachmentInfos infos = new AttachmentInfos();

			// fill core attachments
			if (coreattachments != null)
			{
				List<AttachmentInfoItem> temp = new List<AttachmentInfoItem>();

				foreach (RuntimeCoreNet.CoreAttachment item in coreattachments)
					temp.Add(AttachmentInfoItem.FromCoreAttachment(item));

				infos.InfosInternal = temp.ToArray();
			}

			return infos;
		}
		#endregion

		#region FromAttachmentInfoItems()
		/// <summary>
		/// Converts a collection of AttachmentInfoItems into an AttachmentInfos
		/// </summary>
		/// <param name="attachmentInfoItem">The collection of AttachmentInfoItems to convert</param>
		internal static AttachmentInfos FromAttachmentInfoItems(IEnumerable<AttachmentInfoItem> attachmentInfoItem)
		{
			AttachmentInfos infos = new AttachmentInfos();

			// go through elements
			if (attachmentInfoItem != null)
			{
				// References are copied into a new array, so later changes to the caller's
				// collection do not show in Infos.
				List<AttachmentInfoItem> temp = new List<AttachmentInfoItem>();

				foreach (AttachmentInfoItem item in attachmentInfoItem)
					temp.Add(item);

				infos.InfosInternal = temp.ToArray();
			}

			return infos;
		}
		#endregion
	}
}
