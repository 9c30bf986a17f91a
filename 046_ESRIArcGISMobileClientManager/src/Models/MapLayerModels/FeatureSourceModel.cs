namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;

    using ESRI.ArcGIS.Mobile.Client;
    using ESRI.ArcGIS.Mobile.ClientManager.Extensions;
    using ESRI.ArcGIS.Mobile.FeatureCaching;
    using Utility = ESRI.ArcGIS.Mobile.ClientManager.Utility;

    /// <summary>
    /// Represents the feature source model (UI layer model)
    /// </summary>
    public class FeatureSourceModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The isSelected field
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// The featureSource field
        /// </summary>
        private FeatureSource _featureSource;

        /// <summary>
        /// Whether this instance is listening to property changed events.
        /// </summary>
        private bool _isListening;

        /// <summary>
        /// Gets the fields.
        /// </summary>
        private FieldModelCollection _fields;

        /// <summary>
        /// Whether this instance is readonly.
        /// </summary>
        private bool _isReadOnly;

        /// <summary>
        /// Whether this instance considered dirty.
        /// </summary>
        private bool _isDirty;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="FeatureSourceModel" /> class.
        /// </summary>
        /// <param name="featureSourceInfo">The feature source information.</param>
        public FeatureSourceModel(FeatureSourceInfo featureSourceInfo)
        {
            this.AvailableOperations = new ObservableCollection<FeatureSourceOperation>();
            this.AvailableOperations.CollectionChanged += this.OnAvailableOperationsCollectionChanged;

            this.FeatureSourceInfo = featureSourceInfo;
            // Without a feature source the model is left unsubscribed, and members that read
            // FeatureSource directly, such as CanEdit, Index and HasAttachments, are not usable.
            if (featureSourceInfo.FeatureSource == null)
            {
                return;
            }

            this.FeatureSource = this.FeatureSourceInfo.FeatureSource;
            // Fields is still null at this point, so only the info object and the extended
            // properties are listened to until CreateFeatureFieldsCollection builds the field
            // models.
            this.SubscribeToNotifications();
        }

        /// <summary>
        /// Gets or sets the feature source information.
        /// </summary>
        /// <value>
        /// The feature source information.
        /// </value>
        internal FeatureSourceInfo FeatureSourceInfo { get; private set; }

        /// <summary>
        /// Gets or sets the feature layer.
        /// </summary>
        internal FeatureSource FeatureSource
        {
            get
            {
                return this._featureSource;
            }

            set
            {
                // A feature source can be set once; assigning null clears it, and after that a new
                // one may be set again.
                if (this._featureSource != null && value != null)
                {
                    throw new Exception("Cannot modify layer when alredy added to map");
                }

                this._featureSource = value;
            }
        }

        #region public properties

        /// <summary>
        /// Gets or sets tHe Name.
        /// </summary>
        /// <value>
        /// The Name.
        /// </value>
        public string Name
        {
            get
            {
                return this.FeatureSourceInfo.Name;
            }
        }

        /// <summary>
        /// Gets or sets the URL path of service source.
        /// </summary>
        /// <value>
        /// The URL path.
        /// </value>
        public string Url
        {
            get
            {
                if (this.FeatureSourceInfo == null || this.FeatureSourceInfo.CacheMapLayerInfo == null)
                {
                    return null;
                }

                return this.FeatureSourceInfo.CacheMapLayerInfo.Url;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the feature source is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        public bool Visible
        {
            get
            {
                return this.FeatureSourceInfo.Visible;
            }

            set
            {
                this.ThrowIfReadonly();
                this.FeatureSourceInfo.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the feature source can be queried.
        /// </summary>
        /// <value>
        ///   <c>true</c> if queryable; otherwise, <c>false</c>.
        /// </value>
        public bool Queryable
        {
            get
            {
                return this.FeatureSourceInfo.Queryable;
            }

            set
            {
                this.ThrowIfReadonly();
                this.FeatureSourceInfo.Queryable = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the feature source allows for attachement update.
        /// </summary>
        /// <value>
        /// <c>true</c> if [allow attachments]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowAttachments
        {
            get
            {
                return this.FeatureSourceInfo.AllowAttachments;
            }

            set
            {                
                this.FeatureSourceInfo.AllowAttachments = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the feature source updates should be downloaded from the server.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the feature source updates should be downloaded from the server; otherwise, <c>false</c>.
        /// </value>
        public bool DownloadUpdates
        {
            get
            {
                return this.FeatureSourceInfo.DownloadUpdates;
            }

            set
            {
                this.ThrowIfReadonly();
                this.FeatureSourceInfo.DownloadUpdates = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the feature source can be edited (based on workspace capabilities).
        /// </summary>
        /// <value>
        ///   <c>true</c> if it can be edited; otherwise, <c>false</c>.
        /// </value>
        public bool CanEdit
        {
            get
            {
                return this.FeatureSource.AllowModify;
            }
        }

        /// <summary>
        /// Gets a value indicating whether new features can be added to the feature source (based on workspace capabilities).
        /// </summary>
        /// <value>
        ///   <c>true</c> if new features can be added; otherwise, <c>false</c>.
        /// </value>
        public bool CanCreate
        {
            get
            {
                return this.FeatureSource.AllowNew;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the feature source can add new features.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it can add new features; otherwise, <c>false</c>.
        /// </value>
        public bool AllowNew
        {
            get
            {
                return this.FeatureSourceInfo.AllowNew;
            }

            set
            {
                this.ThrowIfReadonly();                
                this.FeatureSourceInfo.AllowNew = value;
                // Turning collection on or off overwrites the collect flag on every field,
                // replacing any per-field choice.
                foreach (Field @field in this.FeatureSourceInfo.Fields)
                {
                    @field.IsCollectable = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the feature source can have its features edited.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it can edit; otherwise, <c>false</c>.
        /// </value>
        public bool AllowEdit
        {
            get
            {
                return this.FeatureSourceInfo.AllowEdit;
            }

            set
            {
                this.ThrowIfReadonly();                
                this.FeatureSourceInfo.AllowEdit = value;
                // Editing and geometry editing are switched together; AllowGeometryEdit can then
                // be set alone.
                this.FeatureSourceInfo.AllowGeometryEdit = value;
                foreach (Field @field in this.FeatureSourceInfo.Fields)
                {
                    @field.IsUpdatable = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the feature source can have its features geomatry edited.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it can edit the geometry; otherwise, <c>false</c>.
        /// </value>
        public bool AllowGeometryEdit
        {
            get
            {
                return this.FeatureSourceInfo.AllowGeometryEdit;
            }

            set
            {
                this.ThrowIfReadonly();                
                this.FeatureSourceInfo.AllowGeometryEdit = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the feature source can have its features deleted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the features can be deleted; otherwise, <c>false</c>.
        /// </value>
        public bool AllowDelete
        {
            get
            {
                return this.FeatureSourceInfo.AllowDelete;
            }

            set
            {
                this.ThrowIfReadonly();                
                this.FeatureSourceInfo.AllowDelete = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this operation.
        /// </summary>
        /// <value><c>true</c> if ghost; otherwise, <c>false</c>.</value>
        public bool Ghost
        {
            // A layer is a ghost while it is disabled or used only for identity; both keep it
            // hidden and not queryable.
            get
            {
                if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Disabled
                    || this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the feature source has a mobile service to subscribe to.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it has a mobile service; otherwise, <c>false</c>.
        /// </value>
        public bool HasMobileService { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether the feature source has attachments.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it has attachments; otherwise, <c>false</c>.
        /// </value>
        public bool HasAttachments
        {
            get
            {
                return this.FeatureSource.AttachmentManager.HasAttachments;
            }
        }

        /// <summary>
        /// Gets the unique id of the map layer.
        /// </summary>
        public int Index
        {
            get
            {
                return (this.FeatureSource.Id);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsSelected 
        { 
            get
            {              
                return this._isSelected;
            }

            set
            {
                this.ThrowIfReadonly();                
                if (this._isSelected == value)
                {
                    return;
                }

                this._isSelected = value;
                this.RaisePropertyChangedEvent("IsSelected");
                if (!this._isSelected)
                {
                    return;
                }

                // Operations are built only when the layer becomes selected; deselecting leaves
                // the last list in place.
                this.SetAvailableOperations();
                // Marks the operation matching the stored OperationId as selected. The loop stops
                // at the match, so operations after it keep their own IsSelected value; if none
                // matches, all are cleared.
                foreach (FeatureSourceOperation operation in this.AvailableOperations)
                {
                    if (operation.OperationId == this.FeatureSourceInfo.OperationId)
                    {
                        operation.IsSelected = true;
                        break;
                    }

                    operation.IsSelected = false;
                }
            } 
        }

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValid
        {
            get
            {                
                return true;
            }
        }

        /// <summary>
        /// Gets or sets a value representing the FeatureSourceOperation.Id
        /// This id can not be changed.
        /// </summary>
        /// <value>
        /// The FeatureSourceOperation Id.
        /// </value>
        public Guid OperationId
        {
            get
            {
                return this.FeatureSourceInfo.OperationId;
            }
        }

        /// <summary>
        /// Gets the MobileFeatureSource workspace.
        /// </summary>
        public Workspace Workspace
        {
            get
            {
                if (this.FeatureSource == null)
                {
                    return null;
                }

                return this.FeatureSource.Workspace;
            }
        }

        /// <summary>
        /// Gets or sets The parent source, and index pair string.
        /// </summary>
        /// <value>The parent source. A hidden field used form binding to the Tracking view.</value>
        public string ParentSource { get; internal set; }

        /// <summary>
        /// Gets or sets the available operations the client allows.
        /// </summary>
        /// <value>
        /// The available operations.
        /// </value>
        public ObservableCollection<FeatureSourceOperation> AvailableOperations { get; private set; }

        /// <summary>
        /// Gets the field models collection.
        /// </summary>
        public FieldModelCollection Fields
        {
            get
            {
                return this._fields;
            }
        }

        /// <summary>
        /// Gets or sets the extened properties.
        /// </summary>
        /// <value>The extened properties.</value>
        public IList<ExtendedProperty> ExtendedProperties
        {
            get
            {
                if (this.FeatureSourceInfo != null)
                {
                    return this.FeatureSourceInfo.ExtendedProperties;
                }

                return null;   
            }
        }

        /// <summary>
        /// Gets or sets the fields to be ran through the rules transform.
        /// </summary>
        /// <value>
        /// The fields.
        /// </value>
        public FieldModelCollection LoggingFields
        {
            get
            {
                if (this.FeatureSourceInfo == null)
                {
                    return null;
                }

                // Only fields found both in the editable set and among the field models are
                // returned, in editable-field order; a field without a model is left out.
                FieldCollection fieldCollection = this.FeatureSourceInfo.GetEditableFields();                
                FieldModelCollection loggingFieldCollection = new FieldModelCollection(fieldCollection);

                foreach (Field @field in fieldCollection)
                {
                    foreach (FieldModel fieldModel in this.Fields)
                    {
                        if (fieldModel.Field.Equals(@field))
                        {
                            loggingFieldCollection.Add(fieldModel);
                            break;
                        }
                    }                                  
                }

                return loggingFieldCollection;
            }
        }

        /// <summary>
        /// Gets or sets the fields to be ran through the rules transform.
        /// </summary>
        /// <value>
        /// The fields.
        /// </value>
        public FieldModelCollection IdentityFields
        {
            get
            {
                if (this.FeatureSourceInfo == null)
                {
                    return null;
                }

                FieldCollection fieldCollection = new FieldCollection();
                // Identity fields are limited to fields whose data type is string.
                foreach (Field @field in this.FeatureSourceInfo.Fields)
                {
                    if (@field.DataType == typeof(string))
                    {
                        fieldCollection.Add(@field);
                    }
                }

                FieldModelCollection identityFieldCollection = new FieldModelCollection(fieldCollection);

                foreach (Field @field in fieldCollection)
                {
                    foreach (FieldModel fieldModel in this.Fields)
                    {
                        if (fieldModel.Field.Equals(@field))
                        {
                            identityFieldCollection.Add(fieldModel);
                            break;
                        }
                    }
                }

                return identityFieldCollection;
            }
        }

        /// <summary>
        /// Gets a value indicating this instance is readonly.
        /// </summary>
        /// <value><c>true</c> if this instance is read only; otherwise, <c>false</c>.</value>
        public bool IsReadOnly
        {
            get
            {
                return this._isReadOnly;
            }

            // Read-only is passed down to every field model; Fields must already be built or this
            // throws.
            internal set 
            {
                this._isReadOnly = value;
                foreach (FieldModel fieldModel in this.Fields)
                {
                    fieldModel.IsReadOnly = value;
                }
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Finds the extended properties of the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>An extended property, otherwise null.</returns>
        public ExtendedProperty FindExtendedProperty(Type type)
        {
            if (this.FeatureSourceInfo == null)
            {
                return null;
            }

            return this.FeatureSourceInfo.FindExtendedProperty(type);
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Creates the feature fields collection.
        /// </summary>
        /// <param name="isNew">if set to <c>true</c> [is new].</param>
        internal void CreateFeatureFieldsCollection(bool isNew)
        {
            // Listening is dropped before the fields are rebuilt so the changes made below do not
            // mark the layer dirty or raise events; it is restored only at the end, and skipped
            // entirely when there is no feature source.
            this.UnSubscribeToNotifications();
            if (this.FeatureSourceInfo.FeatureSource == null)
            {
                return;
            }

            foreach (DataColumn dataColumn in this.FeatureSourceInfo.FeatureSource.Columns)
            {
                // Column names are compared in lower case against the excluded list, so the list
                // is expected to hold lower-case names.
                if (Utility.ExcludedFields.Contains(dataColumn.ColumnName.ToLower()))
                {
                    continue;
                }

                Field field = null;
                // A new layer makes a field for every column, with collect and update allowed only
                // where the column is writable.
                if (isNew)
                {
                    dataColumn.Caption.Replace("_", " ");
                    field = new Field(dataColumn.ColumnName, dataColumn.Caption);                    
                    
                    field.DisplayName = dataColumn.Caption;
                    field.IsCollectable = !dataColumn.ReadOnly;
                    field.IsUpdatable = !dataColumn.ReadOnly;
                    this.FeatureSourceInfo.Fields.Add(field);
                }
                else
                {
                    // For an existing layer, stored field settings are kept; a column that has no
                    // stored field is added hidden and not editable, so new columns never appear
                    // by default.
                    if (this.FeatureSourceInfo.Fields.Contains(dataColumn.ColumnName))
                    {
                        field = this.FeatureSourceInfo.Fields[dataColumn.ColumnName];
                    }
                    else
                    {
                        field = new Field(dataColumn.ColumnName, dataColumn.Caption);
                        field.IsViewable = false;
                        field.IsUpdatable = false;
                        field.IsCollectable = false;
                        this.FeatureSourceInfo.Fields.Add(field);
                    }
                }

                if (field != null)
                {
                    // Required flag, data type and subtype are always refreshed from the column,
                    // whether the field is new or stored.
                    field.IsRequired = !dataColumn.AllowDBNull;
                    field.DataType = dataColumn.DataType;
                    SourceDataColumn geodatabaseDataColumn = dataColumn as SourceDataColumn;
                    if (geodatabaseDataColumn != null)
                    {
                        field.IsSubType = geodatabaseDataColumn.IsSubtype;
                        if (!field.IsSubType)
                        {
                            // A column with a domain on its first subtype is treated as a subtype
                            // field as well.
                            field.IsSubType = geodatabaseDataColumn.GetDomain(0) != null;
                        }
                    }
                }
            }

            this._fields = new FieldModelCollection(this, this.FeatureSourceInfo.Fields);
            this._fields.CollectionChanged += this.OnFieldsCollectionChanged;
            // Operation presets are applied only for a new layer; an existing layer keeps its
            // stored permissions.
            if (isNew)
            {
                this.SetOperationProperties();
            }

            foreach (UnloadableElement unloadableElement in this.FeatureSourceInfo.UnloadableElements)
            {
                // Each unloadable element is resolved from the extensions path first, then from
                // the capabilities path; an element whose type is found in neither is skipped.
                Type type = Utility.GetTypeFromQualifiedName(unloadableElement.AssemblyName, ApplicationExtensions.Instance.Path);
                if (type != null)
                {
                    ExtendedProperty extendedProperty = Activator.CreateInstance(type) as ExtendedProperty;
                    if (extendedProperty != null)
                    {
                        extendedProperty.ReadJson(unloadableElement.RawData as IDictionary<string, object>);
                    }

                    // The instance is added even when the cast fails, so the list may then receive
                    // a null entry.
                    this.FeatureSourceInfo.ExtendedProperties.Add(extendedProperty);
                }
                else
                {
                    type = Utility.GetTypeFromQualifiedName(unloadableElement.AssemblyName, CapabilitiesDictionary.Instance.Path);
                    if (type != null)
                    {
                        ExtendedProperty extendedProperty = Activator.CreateInstance(type) as ExtendedProperty;
                        if (extendedProperty != null)
                        {
                            extendedProperty.ReadJson(unloadableElement.RawData as IDictionary<string, object>);
                        }

                        this.FeatureSourceInfo.ExtendedProperties.Add(extendedProperty);
                    }
                }
            }

            this.SubscribeToNotifications();
        }

        /// <summary>
        /// Subscribes to extended properties.
        /// </summary>
        internal void SubscribeToExtendedProperties()
        {
            foreach (ExtendedProperty extendedProperty in this.FeatureSourceInfo.ExtendedProperties)
            {
                INotifyPropertyChanged notify = extendedProperty as INotifyPropertyChanged;
                if (notify != null)
                {
                    notify.PropertyChanged += this.OnPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Unsubscribes the from extended properties.
        /// </summary>
        internal void UnSubscribeFromExtendedProperties()
        {
            foreach (ExtendedProperty extendedProperty in this.FeatureSourceInfo.ExtendedProperties)
            {
                INotifyPropertyChanged notify = extendedProperty as INotifyPropertyChanged;
                if (notify != null)
                {
                    notify.PropertyChanged -= this.OnPropertyChanged;
                }
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Subscribes to notifications.
        /// </summary>
        private void SubscribeToNotifications()
        {
            // The flag makes subscribing idempotent, so repeated calls cannot attach the same
            // handler twice.
            if (this._isListening)
            {
                return;
            }

            try
            {
                this.FeatureSourceInfo.PropertyChanged += this.OnPropertyChanged;
                if (this.Fields != null)
                {
                    foreach (FieldModel fieldModel in this.Fields)
                    {
                        fieldModel.PropertyChanged += this.OnPropertyChanged;
                    }
                }

                this.SubscribeToExtendedProperties();
            }
            finally
            {
                // The flag is set even when a subscription step throws, so a later call will not
                // retry the subscription.
                this._isListening = true;
            }
        }

        /// <summary>
        /// Unsubscribes to notifications.
        /// </summary>
        private void UnSubscribeToNotifications()
        {
            if (!this._isListening)
            {
                return;
            }

            try
            {
                this.FeatureSourceInfo.PropertyChanged -= this.OnPropertyChanged;
                if (this.Fields != null)
                {
                    // The fields collection handler is removed here, yet is added again only by
                    // CreateFeatureFieldsCollection, not by SubscribeToNotifications.
                    this.Fields.CollectionChanged -= this.OnFieldsCollectionChanged;
                    foreach (FieldModel fieldModel in this.Fields)
                    {
                        fieldModel.PropertyChanged -= this.OnPropertyChanged;
                    }
                }

                this.UnSubscribeFromExtendedProperties();
            }
            finally
            {
                this._isListening = false;
            }
        }

        /// <summary>
        /// Called when the field collection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnFieldsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        foreach (FieldModel fieldModel in e.NewItems)
                        {
                            fieldModel.PropertyChanged += this.OnPropertyChanged;
                        }
                    }

                    break;

                case NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null)
                    {
                        foreach (FieldModel fieldModel in e.OldItems)
                        {
                            fieldModel.PropertyChanged -= this.OnPropertyChanged;
                        }
                    }

                    break;

                // On reset the current items are detached because a reset gives no list of old
                // items.
                case NotifyCollectionChangedAction.Reset:
                    foreach (FieldModel fieldModel in this.Fields)
                    {
                        fieldModel.PropertyChanged -= this.OnPropertyChanged;
                    }

                    break;
            }
        }

        /// <summary>
        /// Sets the opertation properties when a operation model is selected.
        /// </summary>
        private void SetOperationProperties()
        {
            // Each operation sets every permission. Disabled and Identity hide the layer and block
            // querying, while Collect and ReadOnly follow the workspace for attachments.
            if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Disabled)
            {
                // These setters throw while the model is read-only, so presets cannot be applied
                // then.
                this.AllowNew = false;
                this.AllowEdit = false;
                this.AllowGeometryEdit = false;
                this.AllowDelete = false;
                this.Visible = false;
                this.Queryable = false;
                this.DownloadUpdates = false;
                this.AllowAttachments = false;
                // Disabled raises Ghost here because this path can also run from
                // CreateFeatureFieldsCollection, outside an operation change.
                this.RaisePropertyChangedEvent("Ghost");
            }
            else if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Collect)
            {
                this.AllowNew = true;
                this.AllowEdit = true;
                this.AllowGeometryEdit = true;
                this.AllowDelete = true;
                this.Visible = true;
                this.Queryable = true;
                // Updates are downloaded only when the layer has a mobile service to subscribe to.
                this.DownloadUpdates = this.HasMobileService;
                this.AllowAttachments = this.FeatureSourceInfo.FeatureSource.AttachmentManager.HasAttachments;
            }
            else if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.ReadOnly)
            {
                this.AllowNew = false;
                this.AllowEdit = false;
                this.AllowGeometryEdit = false;
                this.AllowDelete = false;
                this.Visible = true;
                this.Queryable = true;
                this.DownloadUpdates = false;
                this.AllowAttachments = this.FeatureSourceInfo.FeatureSource.AttachmentManager.HasAttachments;
            }
            else if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Logging)
            {
                this.AllowNew = true;
                this.AllowEdit = false;
                this.AllowGeometryEdit = false;
                this.AllowDelete = false;
                this.Visible = false;
                this.Queryable = false;
                this.DownloadUpdates = this.HasMobileService;
                this.AllowAttachments = false;
            }
            else if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Tracking)
            {
                this.AllowNew = true;
                this.AllowEdit = true;
                this.AllowGeometryEdit = true;
                this.AllowDelete = false;
                this.Visible = true;
                this.Queryable = true;
                this.DownloadUpdates = this.HasMobileService;
                this.AllowAttachments = false;
            }
            else if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
            {
                this.AllowNew = false;
                this.AllowEdit = false;
                this.AllowGeometryEdit = false;
                this.AllowDelete = false;
                this.Visible = false;
                this.Queryable = false;
                this.DownloadUpdates = this.HasMobileService;
                this.AllowAttachments = false;
            }
        }

        /// <summary>
        /// Sets the available operations.
        /// </summary>
        private void SetAvailableOperations()
        {
            // Rebuilt from scratch on each selection. Clearing raises a Reset, which the
            // collection handler ignores, so only the operations added below get a back reference.
            this.AvailableOperations.Clear();
            // Collect is offered only when the workspace allows either modifying or adding
            // features.
            if (this._featureSource.AllowModify || this._featureSource.AllowNew)
            {
                this.AvailableOperations.Add(
                    new FeatureSourceOperation(FeatureSourceOperationIds.Collect)
                        {
                            Name = Properties.Resources.CollectFeatureSourceName,
                            Description = Properties.Resources.CollectFeatureSourceDescription,
                        });
            }

            this.AvailableOperations.Add(
                new FeatureSourceOperation(FeatureSourceOperationIds.ReadOnly)
                    {
                        Name = Properties.Resources.ReadOnlyFeatureSourceName,
                        Description = Properties.Resources.ReadOnlyFeatureSourceDescription,
                    });

            // Identity, Logging and Tracking are offered only for point layers; Tracking also
            // needs a mobile service, and Logging and Tracking need the workspace to allow
            // modifying or adding.
            if (this._featureSource.GeometryType == ESRI.ArcGIS.Mobile.Geometries.GeometryType.Point)
            {
                this.AvailableOperations.Add(
                    new FeatureSourceOperation(FeatureSourceOperationIds.Identity)
                        {
                            Name = Properties.Resources.IdentityFeatureSourceName,
                            Description = Properties.Resources.IdentityFeatureSourceDescription,
                        });
            }

            if (this._featureSource.GeometryType == ESRI.ArcGIS.Mobile.Geometries.GeometryType.Point)
            {
                if (this._featureSource.AllowModify || this._featureSource.AllowNew)
                {
                    this.AvailableOperations.Add(
                        new FeatureSourceOperation(FeatureSourceOperationIds.Logging)
                            {
                                Name = Properties.Resources.LoggingFeatureSourceName,
                                Description = Properties.Resources.LoggingFeatureSourceDescription,
                            });
                }
            }

            if (this._featureSource.GeometryType == ESRI.ArcGIS.Mobile.Geometries.GeometryType.Point && 
                this.HasMobileService)
            {
                if (this._featureSource.AllowModify || this._featureSource.AllowNew)
                {
                    this.AvailableOperations.Add(
                        new FeatureSourceOperation(FeatureSourceOperationIds.Tracking)
                            {
                                Name = Properties.Resources.TrackingFeatureSourceName,
                                Description = Properties.Resources.TrackingFeatureSourceDescription,
                            });
                }
            }

            // Read-only and Disabled are always offered, so the list is never empty, and Disabled
            // is always last.
            this.AvailableOperations.Add(
                new FeatureSourceOperation(FeatureSourceOperationIds.Disabled)
                    {
                        Name = Properties.Resources.DisabledFeatureSourceName,
                        Description = Properties.Resources.DisabledFeatureSourceDescription,
                    });
        }

        /// <summary>
        /// Called when the operation mode changed.
        /// </summary>
        private void OnOperationModeChanged() 
        {
            // set field properties
            foreach (Field field in this.FeatureSourceInfo.Fields)
            {
                // Auto-fill values are cleared for every field on each operation change, whatever
                // the operation.
                field.CollectAutoFillValueType = FieldFillValueTypeIds.None;
                field.UpdateAutoFillValueType = FieldFillValueTypeIds.None;
                if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Disabled)
                {
                    field.IsUpdatable = false;
                    field.IsCollectable = false;
                    field.IsViewable = false;
                    field.IsSearchable = false;
                }
                else if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Collect)
                {
                    field.IsCollectable = true;
                    field.IsUpdatable = true;
                    field.IsViewable = true;
                    field.IsSearchable = true;
                }
                else if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.ReadOnly)
                {
                    field.IsUpdatable = false;
                    field.IsCollectable = false;
                    field.IsViewable = true;
                    field.IsSearchable = true;
                }
                else if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Tracking || this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Logging)
                {
                    field.IsUpdatable = false;
                    field.IsCollectable = true;
                }
                else if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
                {
                    field.IsCollectable = true;
                    field.IsUpdatable = true;
                    field.IsViewable = false;
                    field.IsSearchable = false;
                }
            }

            // The screens reload the matching field lists for the new operation.
            if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Tracking || this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Logging)
            {
                this.RaisePropertyChangedEvent("LoggingFields");
            }

            if (this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
            {
                this.RaisePropertyChangedEvent("IdentityFields");
            }

            this.RaisePropertyChangedEvent("Queryable");
        }

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        /// <param name="propertyname">The name of the property.</param>
        protected virtual void RaisePropertyChangedEvent(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

        #region private event handlers

        /// <summary>
        /// throws if readonly.
        /// </summary>
        private void ThrowIfReadonly()
        {
            if (this.IsReadOnly)
            {
                throw new InvalidOperationException("FeatureSource Model is readonly cannot change value");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dirty.
        /// </summary>
        private bool IsDirty
        {
            get 
            { 
                return this._isDirty; 
            }

            set 
            {
                this._isDirty = value; 
                // Dirty is raised only when set true; clearing it is silent.
                if (this._isDirty)
                {
                    this.RaisePropertyChangedEvent("IsDirty");
                }
            }
        }

        /// <summary>
        /// Called when availerable operations collection on a featuresourcemodel changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnAvailableOperationsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        // A new operation that arrives already selected becomes the layer's
                        // operation at once. Each added operation is also pointed back at this
                        // model, so it can act on the layer when a user picks it.
                        foreach (FeatureSourceOperation missingValueOption in e.NewItems)
                        {
                            missingValueOption.FeatureSourceModel = this;
                            if (missingValueOption.IsSelected)
                            {
                                // Setting OperationId here raises a change on the info object,
                                // which reaches OnPropertyChanged when listening and applies that
                                // operation's presets.
                                this.FeatureSourceInfo.OperationId = missingValueOption.OperationId;
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Catches field model, extended property, and featuresource info property changed events.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Field models may raise "OperationId" too; only the layer-level operation change may
            // trigger the preset and field resets below, so a field's change is dropped here
            // before the page is marked dirty.
            if (e.PropertyName == "OperationId" && sender.GetType() == typeof(FieldModel))
            {
                return;
            }

            // Field model changes are not forwarded to the screens under their own names, since a
            // field property name would be taken for a layer property of the same name; they only
            // mark the layer dirty.
            if (sender.GetType() != typeof(FieldModel))
            {
                this.RaisePropertyChangedEvent(e.PropertyName);
            }

            this.IsDirty = true;

            // In read-only mode a layer that cannot be queried cannot show attachments either, so
            // attachments are turned off whenever Queryable goes false there.
            if (e.PropertyName == "Queryable" && this.FeatureSourceInfo.OperationId == FeatureSourceOperationIds.ReadOnly && this.FeatureSourceInfo.Queryable == false)            
            {
                this.FeatureSourceInfo.AllowAttachments = false;
            }
            
            if (e.PropertyName == "Visible")
            {
                // Keeps the cache layer definition's visibility equal to the info's Visible flag;
                // other property names leave the definition alone.
                this.FeatureSourceInfo.MobileCacheMapLayerDefinition.Visibility = this.FeatureSourceInfo.Visible;
            }

            // Order matters: the layer presets run first, then the per-field resets, so the field
            // flags end in the state of the chosen operation rather than the state the AllowNew
            // and AllowEdit setters leave them in.
            if (e.PropertyName == "OperationId")
            {
                // This re-enters OnPropertyChanged for every setter that raises a change on the
                // info object, so Visible and Queryable are handled by the branches above during
                // the same pass.
                this.SetOperationProperties();
                this.OnOperationModeChanged();
                this.RaisePropertyChangedEvent("Ghost");
            }
        }
        #endregion
    }
}
