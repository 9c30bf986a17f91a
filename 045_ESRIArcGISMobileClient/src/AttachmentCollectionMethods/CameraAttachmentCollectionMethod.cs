/*
 * Runs one picture capture synchronously. It records the feature, announces the start, and shows
 * the camera dialog. When a file name comes back, it stores the file through the feature source's
 * attachment manager. It then announces the result. Once the start is announced, completion always
 * follows, because every exception inside the try becomes an Error status.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.AttachmentCollectionMethods
{
    /// <summary>
    /// Attaches a picture taken with the camera to the feature: the file is added to the feature source's attachments,
    /// then AttachmentCollectionCompleted tells whether it was added, cancelled or failed.
    /// </summary>
    public class CameraAttachmentCollectionMethod : AttachmentCollectionMethod
    {
        public CameraAttachmentCollectionMethod()
        {
            Name = Properties.Resources.TakeNewPicture;
        }

        public override void AttachmentCollectionStart(Feature feature)
        {
            // A null feature throws before any event is raised.
            if (feature == null)
                throw new ArgumentNullException("feature");
            Feature = feature;
            OnAttachmentCollectionStarted();
            AttachmentCollectionCompletedStatus status;
            try
            {
                using (Microsoft.WindowsMobile.Forms.CameraCaptureDialog dialog = new Microsoft.WindowsMobile.Forms.CameraCaptureDialog())
                {
                    // Cancelling, or OK with an empty file name, counts as Canceled and stores
                    // nothing.
                    if (dialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(dialog.FileName))
                    {
                        status = AttachmentCollectionCompletedStatus.Canceled;
                    }
                    else
                    {
                        FeatureSource source = feature.FeatureSource;
                        // A source without a manager gets one before the add.
                        if (source.AttachmentManager == null)
                            source.AttachmentManager = new AttachmentManager(source);
                        source.AttachmentManager.AddAttachment(feature.ObjectId, dialog.FileName);
                        // Reached only after AddAttachment returns, so if adding throws, the
                        // feature's attachment items are left untouched.
                        feature.ResetAttachmentItems();
                        status = AttachmentCollectionCompletedStatus.Completed;
                    }
                }
            }
            catch (Exception)
            {
                status = AttachmentCollectionCompletedStatus.Error;
            }
            OnAttachmentCollectionCompleted(status);
        }
    }
}
