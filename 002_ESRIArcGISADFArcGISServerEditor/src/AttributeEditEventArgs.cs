using System;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Event arguments that give context on the attribute edit
    /// being made.
    /// </summary>
    public class AttributeEditEventArgs : EventArgs
    {
        private IFeatureLayer layer;
        private IFeature feature;
        private IField field;
        private object newValue;
        private string returnMsg;

        /// <summary>
        /// Carries the context of one field value change; a handler may put a message in
        /// ReturnMessage for the caller.
        /// </summary>
        public AttributeEditEventArgs(IFeatureLayer featureLayer, IFeature feature, IField field, object newValue)
        {
            this.layer = featureLayer;
            this.feature = feature;
            this.field = field;
            this.newValue = newValue;
        }

        /// <summary>
        /// The layer whose feature and attributes are being edited
        /// </summary>
        public IFeatureLayer FeatureLayer
        {
            get { return layer; }
        }

        /// <summary>
        /// The feature being edited
        /// </summary>
        public IFeature Feature
        {
            get { return feature; }
        }

        /// <summary>
        /// The field of the featureLayer that is being edited
        /// </summary>
        public IField Field
        {
            get { return this.field; }
        }

        /// <summary>
        /// The new value being set
        /// </summary>
        public object NewValue
        {
            get { return newValue; }
        }

        /// <summary>
        /// Optional text a handler can set for the caller; null unless assigned.
        /// </summary>
        public string ReturnMessage
        {
            get { return returnMsg; }
            set { returnMsg = value; }
        }
    }

    /// <summary>
    /// EditEventArgs that are passed to EditorTask listeners of the PreAttributeEdit
    /// event of a EditorTask.
    /// </summary>
    public class PreAttributeEditEventArgs : AttributeEditEventArgs
    {
        private bool cancel;

        /// <summary>
        /// Raised before the value is written, so the handler sees the old value on the feature and
        /// the proposed one in NewValue.
        /// </summary>
        public PreAttributeEditEventArgs(IFeatureLayer featureLayer, IFeature feature, IField field, object newValue)
            : base(featureLayer, feature, field, newValue)
        {
            
        }
        /// <summary>
        /// A handler sets this to true to ask that the edit not be applied; it starts false.
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }            
        }
       
    }

    /// <summary>
    /// EditEventArgs that are passed to EditorTask listeners of the PostAttributeEdit
    /// event of a EditorTask.
    /// </summary>
    public class PostAttributeEditEventArgs : AttributeEditEventArgs
    {
        bool successful;
        Exception exception;
        /// <summary>
        /// The exception is only meaningful when successful is false and may be null otherwise.
        /// </summary>
        public PostAttributeEditEventArgs(IFeatureLayer featureLayer, IFeature feature, IField field, object newValue,  Exception e, bool successful)
            : base(featureLayer, feature, field, newValue)
        {
            this.successful = successful;
            this.exception = e;
        }
        /// <summary>
        /// True if the operation was successful, false otherwise.
        /// </summary>
        public bool Successful
        {
            get { return successful; }
        }

        /// <summary>
        /// An exception that is raised in case the operation wasn't
        /// successful
        /// </summary>
        public Exception Exception
        {
            get { return exception; }
        }
    }

}
