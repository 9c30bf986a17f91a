using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents an attachment provider.
    /// </summary>
    public interface IAttachmentsProvider
    {
        /// <summary>
        /// Loads attachments from the specified URL
        /// </summary>
        /// <param name="linkUrl">URL to load attachments from.</param>
        /// <param name="onCompleted"></param>
        /// <param name="onFailed"></param>
        /// <param name="userState"></param>
        void LoadAttachments(string linkUrl, EventHandler<MultipleAttachmentsInfoEventArgs> onCompleted,
            EventHandler<ExceptionEventArgs> onFailed, object userState);

        /// <summary>
        /// Indicates whether this provider has already requested attachments.
        /// </summary>
        /// <returns></returns>
        bool HasAlreadyRetrievedAttachments();

        /// <summary>
        /// Gets attachments for the feature.
        /// </summary>
        MultipleAttachmentsInfo GetAttachments();
    }
}
