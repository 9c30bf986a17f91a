/*
 * Holds one selectable operation of a feature source and raises PropertyChanged for each property
 * that changes; selecting it writes its OperationId into the owning model's FeatureSourceInfo.
 */
using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels
{
    public sealed class FeatureSourceOperation : INotifyPropertyChanged
    {
        private string _name;

        private string _description;

        private bool _isSeleted;

        /// <summary>
        /// OperationId is set here and can later be changed only from inside the assembly.
        /// </summary>
        public FeatureSourceOperation(Guid uniqueId)
        {
            OperationId = uniqueId;
        }

        internal FeatureSourceModel FeatureSourceModel { get; set; }
                
        public string Name 
        {
            get { return _name; }
            set
            {
                // Equal strings, including null set over null, raise no event.
                if (string.Compare(_name, value) == 0) return;
                _name = value;
                RaisePropertyChanged("Name");
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (string.Compare(_description, value) == 0) return;
                _description = value;
                RaisePropertyChanged("Description");
            }
        }

        public bool IsSelected
        {
            get { return _isSeleted; }
            set
            {
                if (_isSeleted == value) return;
                _isSeleted = value;
                RaisePropertyChanged("IsSelected");
                // Only a change to true with an owning model writes the id; deselecting leaves the
                // stored id as it is.
                if (_isSeleted && FeatureSourceModel != null)
                {
                    FeatureSourceModel.FeatureSourceInfo.OperationId = OperationId;
                }
            }
        }
    
        public Guid OperationId { get; internal set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event field is null and nothing is raised.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
