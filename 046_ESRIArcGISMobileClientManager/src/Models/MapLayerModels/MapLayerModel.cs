namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using ESRI.ArcGIS.Mobile.CatalogServices;
    using ESRI.ArcGIS.Mobile.Client;
    using ESRI.ArcGIS.Mobile.Geometries;

    /// <summary>
    /// Base of the project's map layer models (UI layer models): it wraps the layer information the
    /// client reads (ServiceInfo), the local resource path the layer is opened from, and its state.
    /// </summary>
    public abstract class MapLayerModel : INotifyPropertyChanged, IXmlSerializable, IDataErrorInfo
    {
        /// <summary>
        /// The layer information.
        /// </summary>
        private MapLayerInfo _serviceInfo;

        /// <summary>
        /// The local path of the layer's data.
        /// </summary>
        private string _resourcePath;

        /// <summary>
        /// Whether the layer could be opened.
        /// </summary>
        private bool _isValid;

        /// <summary>
        /// The last error.
        /// </summary>
        private string _error;

        /// <summary>
        /// The kind of the last error.
        /// </summary>
        private ErrorType _errorType = ErrorType.None;

        /// <summary>
        /// Whether the layer is selected.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// The layer's place in its list.
        /// </summary>
        private int _layerIndex;

        /// <summary>
        /// Initializes a new instance of the <see cref="MapLayerModel" /> class.
        /// </summary>
        /// <param name="serviceInfo">The layer information.</param>
        protected MapLayerModel(MapLayerInfo serviceInfo)
        {
            this._serviceInfo = serviceInfo;
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the layer information.
        /// </summary>
        public MapLayerInfo ServiceInfo
        {
            get { return this._serviceInfo; }
            protected set { this._serviceInfo = value; }
        }

        /// <summary>
        /// Gets or sets the layer name.
        /// </summary>
        public virtual string Name
        {
            get { return this._serviceInfo == null ? null : this._serviceInfo.Name; }
            set
            {
                if (this._serviceInfo.Name == value)
                    return;
                this._serviceInfo.Name = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the local path of the layer's data.
        /// </summary>
        public virtual string ResourcePath
        {
            get { return this._resourcePath; }
            set
            {
                if (this._resourcePath == value)
                    return;
                this._resourcePath = value;
                this.RaisePropertyChanged("ResourcePath");
            }
        }

        /// <summary>
        /// Gets or sets whether the layer's data was found and opened.
        /// </summary>
        public bool IsValid
        {
            get { return this._isValid; }
            protected internal set
            {
                this._isValid = value;
                this.RaisePropertyChanged("IsValid");
            }
        }

        /// <summary>
        /// Gets or sets the last error, null when there is none.
        /// </summary>
        public virtual string Error
        {
            get { return this._error; }
            protected internal set
            {
                this._error = value;
                this.RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// Gets or sets the kind of the last error.
        /// </summary>
        public virtual ErrorType ErrorType
        {
            get { return this._errorType; }
            protected internal set
            {
                this._errorType = value;
                this.RaisePropertyChanged("ErrorType");
            }
        }

        /// <summary>
        /// Gets or sets whether the layer is selected in the table of contents.
        /// </summary>
        public bool IsSelected
        {
            get { return this._isSelected; }
            set
            {
                if (this._isSelected == value)
                    return;
                this._isSelected = value;
                this.RaisePropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// Gets or sets the layer's place in its list, set while the list is reordered.
        /// </summary>
        public int LayerIndex
        {
            get { return this._layerIndex; }
            set
            {
                if (this._layerIndex == value)
                    return;
                this._layerIndex = value;
                this.RaisePropertyChanged("LayerIndex");
            }
        }

        /// <summary>
        /// Gets or sets whether the layer list is being reordered, so a LayerIndex change is a move.
        /// </summary>
        public bool IsLayerOrderChanging { get; set; }

        /// <summary>
        /// Gets the layer's initial extent; null when it is not known.
        /// </summary>
        public virtual Envelope InitialExtent
        {
            get { return null; }
        }

        /// <summary>
        /// Gets the layer's full extent; null when it is not known.
        /// </summary>
        public virtual Envelope FullExtent
        {
            get { return null; }
        }

        /// <summary>
        /// Gets or sets the token credential of a secured service.
        /// </summary>
        public TokenCredential TokenCredential { get; set; }

        /// <summary>
        /// Gets or sets the network credential of a secured service.
        /// </summary>
        public System.Net.NetworkCredential Credential { get; set; }

        /// <summary>
        /// Gets the kind of layer.
        /// </summary>
        public abstract MapLayerModelType SourceType { get; }

        /// <summary>
        /// Gets the error of the named property.
        /// </summary>
        public string this[string propertyName]
        {
            get { return this.Validate(propertyName); }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the layer information from its element.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            this._serviceInfo.ReadXml(reader);
        }

        /// <summary>
        /// Writes the layer information as its element.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            this._serviceInfo.WriteXml(writer);
        }

        /// <summary>
        /// Reads the layer information from a project's JSON layer entry.
        /// </summary>
        public virtual void ReadJson(IDictionary<string, object> readData)
        {
            this._serviceInfo.ReadJson(readData);
        }

        /// <summary>
        /// Writes the layer information into a project's JSON layer entry.
        /// </summary>
        public virtual void WriteJson(IDictionary<string, object> writeData)
        {
            this._serviceInfo.WriteJson(writeData);
        }

        /// <summary>
        /// Returns a copy of the model.
        /// </summary>
        public abstract object Clone();

        /// <summary>
        /// Raises PropertyChanged.
        /// </summary>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Name and resource path are required; otherwise the last error is reported.
        /// </summary>
        protected virtual string Validate(string propertyName)
        {
            switch (propertyName)
            {
                case "Name":
                    if (string.IsNullOrEmpty(this.Name))
                        return Properties.Resources.MapLayerModel_NameRequired;
                    break;
                case "ResourcePath":
                    if (string.IsNullOrEmpty(this.ResourcePath))
                        return Properties.Resources.MapLayerModel_ResourcePathrequired;
                    break;
            }
            return this._error;
        }

        /// <summary>
        /// Copies the layer information through its JSON form.
        /// </summary>
        protected T CloneServiceInfo<T>(T info) where T : MapLayerInfo
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            info.WriteJson(data);
            T copy = (T)Activator.CreateInstance(typeof(T), true);
            copy.ReadJson(data);
            return copy;
        }
    }
}
