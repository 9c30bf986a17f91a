using System;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.AttachmentCollectionMethods
{
    /// <summary>
    /// Base of the tablet client's ways to attach a file to a feature (a file chosen on disk, a
    /// picture from the camera). A method adds the file to the feature source's attachments and
    /// raises AttachmentCollectionCompleted with the outcome.
    /// </summary>
    public abstract class AttachmentCollectionMethod
    {
        public string Name { get; protected set; }

        public Feature Feature { get; protected set; }

        public event EventHandler<AttachmentCollectionCompletedEventArgs> AttachmentCollectionCompleted;

        public abstract void AttachmentCollectionStart(Feature feature);

        /// <summary>
        /// Adds the file to the feature's attachments; false when it could not be added.
        /// </summary>
        protected bool AddAttachment(string fileName)
        {
            try
            {
                FeatureSource source = Feature.FeatureSource;
                if (source.AttachmentManager == null)
                    source.AttachmentManager = new AttachmentManager(source);
                source.AttachmentManager.AddAttachment(Feature.ObjectId, fileName);
                Feature.ResetAttachmentItems();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected void OnAttachmentCollectionCompleted(AttachmentCollectionCompletedStatus status)
        {
            EventHandler<AttachmentCollectionCompletedEventArgs> handler = AttachmentCollectionCompleted;
            if (handler != null)
                handler(this, new AttachmentCollectionCompletedEventArgs(status));
        }
    }
}
