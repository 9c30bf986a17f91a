/*
 * Holds one sub-layer of a web map for data-contract JSON, and each public property raises a
 * change notification only when its value actually differs. Two values are converted around
 * serialization: the feature set has no data member and travels through the base object's custom
 * property named featureSet, and the refresh interval is written as minutes through
 * RefreshIntervalInternal. The attribute-marked hooks do these conversions, and the parameterless
 * overrides let base-class code run them outside the serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    public sealed class WebMapSubLayer : WebMapObject
    {
        #region Properties

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public int? Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember(Name = "popupInfo", EmitDefaultValue = false)]
        public PopupInfo PopupInfo
        {
            get { return _popupInfo; }
            set
            {
                if (_popupInfo != value)
                {
                    _popupInfo = value;
                    OnPropertyChanged("PopupInfo");
                }
            }
        }

        [DataMember(Name = "layerUrl", EmitDefaultValue = false)]
        public string LayerUrl
        {
            get { return _layerUrl; }
            set
            {
                if (_layerUrl != value)
                {
                    _layerUrl = value;
                    OnPropertyChanged("LayerUrl");
                }
            }
        }

        public FeatureSet FeatureSet
        {
            get { return _featureSet; }
            set
            {
                if (_featureSet != value)
                {
                    _featureSet = value;
                    OnPropertyChanged("FeatureSet");
                }
            }
        }

        [DataMember(Name = "layerDefinition", EmitDefaultValue = false)]
        public LayerDefinition LayerDefinition
        {
            get { return _layerDefinition; }
            set
            {
                if (_layerDefinition != value)
                {
                    _layerDefinition = value;
                    OnPropertyChanged("LayerDefinition");
                }
            }
        }

        [DataMember(Name = "showLegend", EmitDefaultValue = false)]
        public bool? ShowLegend
        {
            get { return _showLegend; }
            set
            {
                if (_showLegend != value)
                {
                    _showLegend = value;
                    OnPropertyChanged("ShowLegend");
                }
            }
        }

        /// <summary>
        /// Minutes as a double, the wire form of RefreshInterval; the two are only synced inside
        /// the serialization hooks, so setting one does not update the other.
        /// </summary>
        [DataMember(Name = "refreshInterval", EmitDefaultValue = false)]
        internal double? RefreshIntervalInternal { get; set; }

        public TimeSpan? RefreshInterval
        {
            get { return _refreshInterval; }
            set
            {
                if (_refreshInterval != value)
                {
                    _refreshInterval = value;
                    OnPropertyChanged("RefreshInterval");
                }
            }
        }

        #endregion Properties

        #region Private Methods

        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // Only a dictionary-valued featureSet is converted back, by turning it into JSON text
            // and parsing it; if it is absent or of another type, FeatureSet keeps its current
            // value.
            var featureSet = GetCustomProperty("featureSet") as IDictionary<string, object>;
            if (featureSet != null)
            {
                FeatureSet = FeatureSet.FromJson(ToJson(featureSet));
            }

            // Example: a stored 1.5 becomes 90 seconds, and a missing value sets RefreshInterval
            // to null.
            RefreshInterval = RefreshIntervalInternal.HasValue ? TimeSpan.FromMinutes(RefreshIntervalInternal.Value) : (TimeSpan?)null;
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // The flag stays set while the custom property and interval are updated and is cleared
            // at the end.
            IsSerializing = true;
            // A null feature set yields null, which removes any stale featureSet property instead
            // of writing an empty one.
            var featureSet = ToDictionary(FeatureSet);
            if (featureSet != null)
            {
                SetCustomProperty("featureSet", featureSet);
            }
            else
            {
                DeleteCustomProperty("featureSet");
            }

            // Example: a 30-second interval is written as 0.5 minutes.
            RefreshIntervalInternal = RefreshInterval.HasValue ? RefreshInterval.Value.TotalMinutes : (double?)null;
            IsSerializing = false;
        }

        /// <summary>
        /// Passes a default StreamingContext, which the hooks do not read.
        /// </summary>
        internal override void OnDeserialized()
        {
            OnDeserialized(new StreamingContext());
        }

        internal override void OnSerializing()
        {
            OnSerializing(new StreamingContext());
        }

        /// <summary>
        /// Returns null for a null argument; otherwise serializes the FeatureSet property to JSON
        /// text and wraps it in a JsonDictionary.
        /// </summary>
        private IDictionary<string, object> ToDictionary(FeatureSet featureSet)
        {
            if (featureSet == null)
            {
                return null;
            }

            string json = FeatureSet.ToJson();
            return new JsonDictionary(json);
        }

        #endregion Private Methods

        #region Private variables

        private int? _id;
        private PopupInfo _popupInfo;
        private string _layerUrl;
        private FeatureSet _featureSet;
        private LayerDefinition _layerDefinition;
        private bool? _showLegend;
        private TimeSpan? _refreshInterval;

        #endregion
    }
}
