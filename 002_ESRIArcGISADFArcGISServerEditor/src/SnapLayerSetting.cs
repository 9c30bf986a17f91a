using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Configures settings for each layer :  Layer Name, Layer ID, and Snap Type.
    /// </summary>
    [Serializable()]
    public class SnapLayerSetting
    {
        /// <summary>
        /// Creates a new object.
        /// </summary>
        public SnapLayerSetting()
        {
        }
        /// <summary>
        /// Bundles a layer's name, ID and snap type; the parameterless constructor leaves them
        /// null, 0 and the enum default.
        /// </summary>
        public SnapLayerSetting(string name, int ID, SnapType snapType)
        {
            this.layerName = name;
            this.layerID = ID;
            this.snapType = snapType;
        }

        string layerName;
        /// <summary>
        /// Gets or sets the name of the layer set for snapping.
        /// </summary>
        public string LayerName
        {
            get { return layerName; }
            set { layerName = value; }
        }

        int layerID;
        /// <summary>
        /// Gets or sets the layer id of the layer set for snapping.
        /// </summary>
        public int LayerID
        {
            get { return layerID; }
            set { layerID = value; }
        }

        SnapType snapType;
        /// <summary>
        /// Gets or sets the snap type for the layer set for snapping.
        /// </summary>
        public SnapType SnapType
        {
            get { return snapType; }
            set { snapType = value; }
        }
    }
}
