using System.ComponentModel;
using ESRI.ArcGIS.Mobile;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Represents the Identity interface for an FeatureGdbSource or FeatureServiceSource
    /// </summary>
    public sealed class Identity : INotifyPropertyChanged
    {
        /// <summary>
        /// None of these setters compare against the old value, so assigning an equal value still
        /// raises PropertyChanged.
        /// </summary>
        private string _uniqueID;
        private string _displayName;
        private GlobalId _globalId;

#region Public Properties

        /// <summary>
        /// Value that uniquely identifies features within a feature layer table.
        /// </summary>
        public string UniqueID
        {
            get
            {
                return _uniqueID;
            }
            set
            {
                _uniqueID = value;
                OnPropertyChanged("UniqueID");
            }
        }

        /// <summary>
        /// Name/description used to identify the features.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                OnPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// Returns a GlobalId used to insure feature uniqueness across editors/replicas.
        /// </summary>
        internal GlobalId GlobalId
        {
            get
            {
                return _globalId;
            }
            set
            {
                _globalId = value;
                OnPropertyChanged("GlobalId");
            }
        }
#endregion

#region Constructor

        /// <summary>
        /// Initializes a new instance of the Identity class.
        /// </summary>
        public Identity() { }


        /// <summary>
        /// Initializes a new instance of the Identity class using the specified parameters.
        /// </summary>
        /// <param name="uniqueID">Value that uniquely identifies a feature within a featureclass</param>
        /// <param name="displayName">Name/description used to identiy the feature</param>
        /// <param name="globalId">Returns a GlobalId used to unique identify a feature across editors/replicas.</param>
        public Identity(string uniqueID, string displayName, GlobalId globalId)
        {
            // Goes through the properties rather than the fields, so each constructor argument
            // raises PropertyChanged. Nothing can be subscribed yet, so in practice no handler
            // sees those events.
            this.UniqueID = uniqueID;
            this.DisplayName = displayName;
            this.GlobalId = globalId;
        }

#endregion

#region Events

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Skipping the call when nobody is subscribed avoids a NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
