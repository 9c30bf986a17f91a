/*
 * Names synchronization state changes as four stages (started, progress changed, canceled,
 * completed) for each of download, attachments download and upload.
 */
namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
	/// <summary>
	/// Types of synchronization state changes.
	/// </summary>
	internal enum SynchronizeStateChangedType
	{
        /// <summary>
        /// Values count up from zero in declaration order, so inserting a member shifts every later
        /// value.
        /// </summary>
        DownloadStarted,
        DownloadProgressChanged,
        DownloadCanceled,
        DownloadCompleted,

        AttachmentsDownloadStarted,
        AttachmentsDownloadProgressChanged,
        AttachmentsDownloadCanceled,
        AttachmentsDownloadCompleted,

        UploadStarted,
		UploadProgressChanged,
        UploadCanceled,
        UploadCompleted,
	}
}
