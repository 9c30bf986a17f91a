using Esri.ArcGISRuntime.Geometry;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Represents an element of the Layers property of the response to a Map Layer or Elevation Layer resource query.
    /// </summary>
    [DataContract]
    public sealed class LayerServiceInfo
    {
        /// <summary>
        /// Cached on the first read of SubLayerIds. It wraps the deserialized array rather than
        /// copying it.
        /// </summary>
        private IReadOnlyList<int> m_SubLayerIds;

        internal LayerServiceInfo() { }

        /// <remarks>
        /// Public property
        /// 
        /// int ID
        /// { get; }
        /// </remarks>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public int ID
        {
            // Reads 0 when the key is absent, which cannot be told apart from a layer whose id is
            // 0.
            get;
            internal set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// string Name
        /// { get; }
        /// </remarks>
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name
        {
            get;
            internal set;
        }

        /// <remarks>
        /// Public property
        /// 
        /// bool DefaultVisibility
        /// { get; }
        /// </remarks>
        [DataMember(Name = "defaultVisibility", EmitDefaultValue = false)]
        public bool DefaultVisibility
        {
            get;
            internal set;
        }

        /// <remarks>
        /// Internal property
        /// 
        /// int[] SubLayerIdsInternal
        /// { get; set; }
        /// </remarks>
        [DataMember(Name = "subLayerIds", EmitDefaultValue = false)]
        internal int[] SubLayerIdsInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public constructed property
        /// 
        /// IReadOnlyList<int> SubLayerIds
        /// { get; }
        /// </remarks>
        public IReadOnlyList<int> SubLayerIds
        {
            get
            {
                // Null, not an empty list, when the response has no subLayerIds.
                if (m_SubLayerIds == null && SubLayerIdsInternal != null)
                {
                    m_SubLayerIds = new ReadOnlyCollection<int>(SubLayerIdsInternal);
                }
                return m_SubLayerIds;
            }
        }

        /// <remarks>
        /// Public consrtucted property
        /// 
        /// double MinScale
        /// { get; }
        /// </remarks>
        public double MinScale
        {
            get
            {
                // A missing minScale reads as 0.0. MinScaleInternal keeps the difference between
                // an absent value and a reported one.
                return MinScaleInternal ?? 0.0;
            }
        }

        /// <summary>
        /// Scale to below which this layer will not be drawn. When zoomed out farther than the scale value, the layer will not be displayed.
        /// </summary>
        [DataMember(Name = "minScale", EmitDefaultValue = false)]
        internal double? MinScaleInternal
        {
            get;
            set;
        }

        /// <remarks>
        /// Public consrtucted property
        /// 
        /// double MaxScale
        /// { get; }
        /// </remarks>
        public double MaxScale
        {
            get
            {
                // Same rule as MinScale: an absent value maps to 0.0.
                return MaxScaleInternal ?? 0.0;
            }
        }

        /// <summary>
        /// Scale to above which this layer will not be drawn. When zoomed in farther than the scale value, the layer will not be displayed.
        /// </summary>
        [DataMember(Name = "maxScale", EmitDefaultValue = false)]
        internal double? MaxScaleInternal
        {
            get;
            set;
        }
    }
}
