// Stand-in for the mobile GIS SDK: FeatureAttachmentsChangedArgs (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// Tells which attachment was added or deleted, and of which feature.
    /// </summary>
    public class FeatureAttachmentsChangedArgs : EventArgs
    {
        public FeatureAttachmentsChangedArgs(Attachment attachment)
        {
            Attachment = attachment;
        }

        public Attachment Attachment { get; private set; }

        public int FeatureId
        {
            get { return Attachment == null ? -1 : Attachment.FeatureId; }
        }
    }
}
