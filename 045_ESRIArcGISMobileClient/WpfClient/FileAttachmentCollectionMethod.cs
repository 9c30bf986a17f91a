/*
 * Lets the user pick a file in a modal open-file window owned by the main window and attaches it
 * to the feature. It reports Canceled when no file was chosen, Completed when AddAttachment
 * returns true and Error when it returns false.
 */
using System;
using ESRI.ArcGIS.Mobile.Client.Windows;

namespace ESRI.ArcGIS.Mobile.Client.AttachmentCollectionMethods
{
    /// <summary>
    /// Attaches a file the user picks in the open-file window.
    /// </summary>
    public class FileAttachmentCollectionMethod : AttachmentCollectionMethod
    {
        public FileAttachmentCollectionMethod()
        {
            Name = Properties.Resources.Attachment;
        }

        public override void AttachmentCollectionStart(Feature feature)
        {
            if (feature == null)
                throw new ArgumentNullException("feature");
            Feature = feature;

            OpenFileWindow window = new OpenFileWindow();
            window.Owner = System.Windows.Application.Current.MainWindow;
            // ShowDialog returns a nullable bool, so comparing it with true treats both false and
            // null as a cancel.
            if (window.ShowDialog() != true || string.IsNullOrEmpty(window.FileName))
            {
                OnAttachmentCollectionCompleted(AttachmentCollectionCompletedStatus.Canceled);
                return;
            }
            OnAttachmentCollectionCompleted(AddAttachment(window.FileName) ? AttachmentCollectionCompletedStatus.Completed : AttachmentCollectionCompletedStatus.Error);
        }
    }
}
