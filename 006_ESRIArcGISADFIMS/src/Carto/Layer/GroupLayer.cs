using System;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
    /// <summary>
    /// Class contains the description of Group Layer.  Subclass of Layer Use sub layers by adding to Layer Collection
    /// Sub Layers are accessed using the Layers (Layer Collection) property and then using layers collecion methods 
    /// to get to sub layer info.
    /// 
    /// Group Layers do not inherit any properties from sub-layers.
    /// </summary>
    [System.Serializable]
    public class GroupLayer : Layer
    {
        LayerCollection layers;  //the collection of layers grouped into this group layer
        bool visibleInLegend = true;   //property to determine if the group is visible in the legend

        /// <summary>
        /// Constructor
        /// </summary>
        public GroupLayer()
        {
            // The collection is built with base.MapView as it stands during construction, which
            // may still be null; the MapView setter keeps the two in step afterwards.
            IsDynamic = true;
            this.layers = new LayerCollection(this.MapView, this);
        }


        /// <summary>
        /// The MapView which contains the group layer
        /// </summary>
        protected internal override MapView MapView
        {
            get
            {
                return base.MapView;
            }
            set
            {
                base.MapView = value;
                // The sub-layer collection must follow the group's view, or sub-layers would keep
                // pointing at the old map.
                layers.MapView = value;
            }
        }

        /// <summary>
        /// The layer collection in the group layer
        /// </summary>
        public LayerCollection Layers
        {
            get
            {
                return this.layers;
            }
            set
            {
                // A replaced collection is not given this group's map view; only the MapView
                // setter does that.
                this.layers = value;
            }
        }

        /// <summary>
        /// Is this group layer visible in the legend?
        /// </summary>
        public bool VisibleInLegend
        {
            get
            {
                return this.visibleInLegend;
            }
            set
            {
                this.visibleInLegend = value;
            }
        }

        /// <summary>
        /// Returns the full extent of the contained sub layers
        /// </summary>
        public ESRI.ArcGIS.ADF.IMS.Geometry.Envelope FullExtent
        {
            get
            {
                return layers.FullExtent;
            }
        }


        #region ICloneable Members

        /// <summary>
        /// Returns a shallow copy (MemberWiseClone) of the Layer.
        /// </summary>
        /// <returns>A shallow copy of the Layer.</returns>
        public override object Clone()
        {
            // Despite the summary, the sub-layer collection is cloned so the copy and the original
            // do not share sub-layers.
            GroupLayer gl = this.MemberwiseClone() as GroupLayer;
            if (this.Layers != null)
            {
                gl.layers = layers.Clone() as LayerCollection;
            }
            return gl;
        }

        #endregion

    }

}
