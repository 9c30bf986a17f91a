using System.Collections.ObjectModel;

using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Represents an attribute of an <see cref="ESRI.ArcGIS.Mobile.Client.AttachmentFeatureAttribute">Feature Attribute</see>
    /// whose value is an attachment. Attributes of this type are included in the results of calling <see cref="Feature.GetAttributes()"/> 
    /// for Features returned from <see cref="AttachmentLayer">Attachment Layers</see>.
    /// </summary>
    /// <seealso cref="Feature.GetAttributes()"/>
    /// <seealso cref="ESRI.ArcGIS.Mobile.Client.FeatureAttribute"/>
    /// <seealso cref="ESRI.ArcGIS.Mobile.Client.Feature"/>
    /// <seealso cref="AttachmentLayer"/>
    /// <seealso cref="AttachmentItem"/>
    public class AttachmentFeatureAttribute : FeatureAttribute
    {
        private ObservableCollection<AttachmentItem> _attachmentItems;

        /// <summary>
        /// Creates an attachment Feature attribute wrapper for the specified
        /// Feature.
        /// </summary>
        /// <param name="feature">Feature whose attribute to wrap.</param>
        internal AttachmentFeatureAttribute(Feature feature)
            : base(feature)
        {
            IsViewable = true;

            // Editability follows the attachment manager's AllowEdits setting and is fixed at
            // construction; a later change to that setting is not picked up.
            if (feature.FeatureSource.AttachmentManager.AllowEdits)
                IsEditable = true;
            else
                IsEditable = false;
      
            // Attachments cannot be searched, and both captions start empty.
            IsSearchable = false;
            DisplayCaption = string.Empty;
            EditCaption = string.Empty;
        }

        ///<summary>
        /// Gets the collection of items that represent the files attached to this feature.
        ///</summary>
        public ObservableCollection<AttachmentItem> AttachmentItems
        {
            get
            {
                // The collection is built lazily on first access and then kept; later changes
                // reach the same instance through Clear and Add, so bound views stay attached.
                if (_attachmentItems == null)
                {                    
                    _attachmentItems = new ObservableCollection<AttachmentItem>();
                    var items = Feature.GetAttachmentItems();
                    if (items != null)
                    {
                        foreach (var item in items)
                        {
                            _attachmentItems.Add(item);
                        }
                    }
                }
                return _attachmentItems;
            }
            protected set { _attachmentItems = value; }
        }

        ///<summary>
        /// Refreshes the <see cref="AttachmentFeatureAttribute.AttachmentItems">Attachment Items</see>
        /// according to the current state of the attachments on the feature.
        ///</summary>
        public override void Refresh()
        {
            // Clears and refills the existing collection instead of replacing it, so anything
            // observing AttachmentItems sees the change; a null result from the feature leaves it
            // empty.
            AttachmentItems.Clear();
            var items = Feature.GetAttachmentItems();
            if (items != null)
            {
                foreach (var item in items)
                {
                    AttachmentItems.Add(item);
                }
            } 
        }

        ///<summary>
        /// Resets any modifications to this attribute and refreshes
        /// the attachment items.
        ///</summary>
        public override void RestoreOriginalValue()
        {
            // Modified is cleared before reloading, so the attribute reads as unchanged even if
            // reloading fails partway.
            Modified = false;
            AttachmentItems.Clear();
            // Reads the stored attachments straight from the attachment manager rather than
            // through the feature, so unsaved attachment changes are dropped; copying into a list
            // means the result is never null, so the check below never skips.
            var attachments = new System.Collections.Generic.List<Attachment>(Feature.FeatureSource.AttachmentManager.GetAttachments(Feature.ObjectId));
            if (attachments != null)
            {
                foreach (var item in attachments)
                {
                    AttachmentItems.Add(new AttachmentItem(item));
                }
            }            
        }
    }
}
