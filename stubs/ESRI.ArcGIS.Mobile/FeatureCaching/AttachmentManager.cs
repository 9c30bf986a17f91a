// Stand-in for the mobile GIS SDK: AttachmentManager (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// The attachments of the features of one source, held in memory.
    /// </summary>
    public class AttachmentManager
    {
        private readonly List<Attachment> _attachments = new List<Attachment>();
        private int _nextId = 1;

        public event EventHandler<FeatureAttachmentsChangedArgs> FeatureAttachmentsChanged;

        public AttachmentManager(FeatureSource featureSource)
        {
            FeatureSource = featureSource;
            AllowEdits = true;
        }

        public FeatureSource FeatureSource { get; private set; }

        public bool AllowEdits { get; set; }

        public bool HasAttachments
        {
            get { return _attachments.Exists(a => a.EditState != EditState.Deleted); }
        }

        public IList<Attachment> GetAttachments(int featureId)
        {
            return _attachments.FindAll(a => a.FeatureId == featureId && a.EditState != EditState.Deleted);
        }

        /// <summary>
        /// Attachments of a feature (all features when featureId is null) in an edit state.
        /// </summary>
        public IList<Attachment> GetAttachments(int? featureId, EditState editState)
        {
            return _attachments.FindAll(a => (!featureId.HasValue || a.FeatureId == featureId.Value) && a.EditState == editState);
        }

        public Attachment AddAttachment(int featureId, string filePath)
        {
            Attachment attachment = new Attachment(featureId, filePath) { Id = _nextId++ };
            _attachments.Add(attachment);
            OnFeatureAttachmentsChanged(attachment);
            return attachment;
        }

        /// <summary>
        /// Adds an attachment that came from the service (no edit mark).
        /// </summary>
        public Attachment AddExistingAttachment(int featureId, string filePath)
        {
            Attachment attachment = new Attachment(featureId, filePath) { Id = _nextId++, EditState = EditState.Current };
            _attachments.Add(attachment);
            OnFeatureAttachmentsChanged(attachment);
            return attachment;
        }

        public void DeleteAttachment(Attachment attachment)
        {
            if (attachment.EditState == EditState.Added)
                _attachments.Remove(attachment);
            else
                attachment.EditState = EditState.Deleted;
            OnFeatureAttachmentsChanged(attachment);
        }

        private void OnFeatureAttachmentsChanged(Attachment attachment)
        {
            EventHandler<FeatureAttachmentsChangedArgs> handler = FeatureAttachmentsChanged;
            if (handler != null)
                handler(this, new FeatureAttachmentsChangedArgs(attachment));
        }
    }
}
