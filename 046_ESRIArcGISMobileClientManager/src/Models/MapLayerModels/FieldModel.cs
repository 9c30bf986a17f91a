namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    using System;
    using System.ComponentModel;

    using ESRI.ArcGIS.Mobile.Client;

    /// <summary>
    /// A field of a feature source as the project configures it (UI field model): it shows the
    /// client's field settings and writes changes straight to them. A read-only model takes no
    /// changes.
    /// </summary>
    public class FieldModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The feature source model the field belongs to.
        /// </summary>
        private readonly FeatureSourceModel _featureSourceModel;

        /// <summary>
        /// Whether the model takes no changes.
        /// </summary>
        private bool _isReadOnly;

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldModel" /> class.
        /// </summary>
        /// <param name="featureSourceModel">The feature source model the field belongs to.</param>
        /// <param name="field">The client's field settings.</param>
        public FieldModel(FeatureSourceModel featureSourceModel, Field field)
        {
            if (field == null)
            {
                throw new ArgumentNullException("field");
            }

            this._featureSourceModel = featureSourceModel;
            this.Field = field;
            this.Field.PropertyChanged += this.OnFieldPropertyChanged;
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the client's field settings.
        /// </summary>
        public Field Field { get; private set; }

        /// <summary>
        /// Gets the feature source model the field belongs to.
        /// </summary>
        public FeatureSourceModel FeatureSourceModel
        {
            get { return this._featureSourceModel; }
        }

        public string Name
        {
            get { return this.Field.Name; }
        }

        public string DisplayName
        {
            get { return this.Field.DisplayName; }
        }

        public Type DataType
        {
            get { return this.Field.DataType; }
        }

        public bool IsRequired
        {
            get { return this.Field.IsRequired; }
        }

        public bool IsSubType
        {
            get { return this.Field.IsSubType; }
        }

        public string ViewCaption
        {
            get { return this.Field.ViewCaption; }
            set
            {
                if (!this._isReadOnly)
                    this.Field.ViewCaption = value;
            }
        }

        public string EditCaption
        {
            get { return this.Field.EditCaption; }
            set
            {
                if (!this._isReadOnly)
                    this.Field.EditCaption = value;
            }
        }

        public bool IsViewable
        {
            get { return this.Field.IsViewable; }
            set
            {
                if (!this._isReadOnly)
                    this.Field.IsViewable = value;
            }
        }

        public bool IsCollectable
        {
            get { return this.Field.IsCollectable; }
            set
            {
                if (!this._isReadOnly)
                    this.Field.IsCollectable = value;
            }
        }

        public bool IsUpdatable
        {
            get { return this.Field.IsUpdatable; }
            set
            {
                if (!this._isReadOnly)
                    this.Field.IsUpdatable = value;
            }
        }

        public Guid CollectAutoFillValueType
        {
            get { return this.Field.CollectAutoFillValueType; }
            set
            {
                if (!this._isReadOnly)
                    this.Field.CollectAutoFillValueType = value;
            }
        }

        public Guid UpdateAutoFillValueType
        {
            get { return this.Field.UpdateAutoFillValueType; }
            set
            {
                if (!this._isReadOnly)
                    this.Field.UpdateAutoFillValueType = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the model takes no changes.
        /// </summary>
        public bool IsReadOnly
        {
            get { return this._isReadOnly; }
            set
            {
                if (this._isReadOnly == value)
                    return;
                this._isReadOnly = value;
                this.RaisePropertyChanged("IsReadOnly");
            }
        }

        /// <summary>
        /// Passes the field's changes on under the same names.
        /// </summary>
        private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Raises PropertyChanged.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
