using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;

using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
    /// <summary>
    /// Base class for ims layers.
    /// </summary>
    [Serializable]
    public class Layer : IXmlSerializable, ICloneable
    {

        #region protected member variables
        private MapView mapView;
        private DataFrame dataFrame;
        private Layer parentLayer;
        private string id = string.Empty;
        private string name = string.Empty;
        private bool visible = true;
        private string minScale = string.Empty;
        private string maxScale = string.Empty;
        private bool isDynamic = true;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the Layer class.
        /// </summary>
        public Layer() { }

        /// <summary>
        /// Initializes a new instance of the clone of the Layer class.
        /// </summary>
        /// <param name="layer">Layer.</param>
        internal Layer(Layer layer)
        {
            // Copies references, not deep copies: the clone stays attached to the same MapView,
            // DataFrame and parent layer.
            id = layer.ID;
            name = layer.Name;
            visible = layer.Visible;
            minScale = layer.MinScale;
            maxScale = layer.MaxScale;
            isDynamic = layer.IsDynamic;
            // Copies the backing fields through the virtual properties, so overrides in subclasses
            // decide which values are taken.
            mapView = layer.MapView;
            dataFrame = layer.DataFrame;
            parentLayer = layer.ParentLayer;
        }
        #endregion
        #region internal and protected

        /// <summary>
        /// Gets or sets the layer type
        /// </summary>
        /// <value>A boolean indicating what layer type the layer is. (true=dynamic, false=static)</value>
        internal virtual bool IsDynamic
        {
            get
            {
                return this.isDynamic;
            }
            set
            {
                this.isDynamic = value;
            }
        }

        /// <summary>
        /// Gets or sets the MapView which this layer belongs to.
        /// </summary>
        /// <value>MapView.</value>
        protected internal virtual MapView MapView
        {
            get
            {
                return this.mapView;
            }
            set
            {
                this.mapView = value;
            }
        }

        /// <summary>
        /// Gets or sets the DataFrame for this layer.
        /// <value>Gets or sets the data frame for this layer.</value>
        /// </summary>
        protected internal virtual DataFrame DataFrame
        {
            get
            {
                return this.dataFrame;
            }
            set
            {
                this.dataFrame = value;
            }
        }

        /// <summary>
        /// Gets or sets the parent layer.  Specifically, if this layer is part of a group layer, gets the parent group layer or sets the group layer. 
        /// </summary>
        /// <value>The parent group layer.</value>
        protected internal virtual Layer ParentLayer
        {
            get
            {
                return this.parentLayer;
            }
            set
            {
                this.parentLayer = value;
            }
        }
        #endregion
        #region public

        /// <summary>
        /// Gets the ID of the layer.  Unique at least to the MapView which contains the layer.
        /// <value>Gets or sets the ID of this layer.</value>
        /// </summary>
        public virtual string ID
        {
            get
            {
                return id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of this layer.
        /// <value>Gets or sets the name of this layer.</value>
        /// </summary>
        public virtual string Name
        {
            get
            {
                return name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of this layer.
        /// <value>Gets or sets the visibility of this layer.</value>
        /// </summary>
        public virtual bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum scale of this layer.
        /// <value>Gets or sets the minimum scale that this layer is visible at.</value>
        /// </summary>
        public virtual string MinScale
        {
            get
            {
                return this.minScale;
            }
            set
            {
                // Static layers (isDynamic false) throw here, so their scale range stays fixed.
                if (isDynamic)
                {
                    this.minScale = value;
                }
                else
                {
                    String excepCaptMessage = "You cannot set the minimum scale for static service layers.";
                    throw new Exception(excepCaptMessage);
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum scale of this layer.
        /// <value>Gets or sets the maximum scale that this layer is visible at.</value>
        /// </summary>
        public virtual string MaxScale
        {
            get
            {
                return this.maxScale;
            }
            set
            {
                if (isDynamic)
                {
                    this.maxScale = value;
                }
                else
                {
                    String excepCaptMessage = "You cannot set the maximum scale for static service layers.";
                    throw new Exception(excepCaptMessage);
                }
            }
        }

        /// <summary>
        /// Gets whether or not this layer will be visible at the current scale.
        /// </summary>
        public virtual bool IsVisibleAtScale
        {
            get
            {
                // The starting 0 is always overwritten or followed by a throw, because a layer
                // with no MapView fails below.
                double scale = 0; //assume zoomed all the way in

                if (mapView != null)
                {
                    // A scale such as "1:50000" becomes 50000; text that cannot be parsed gives
                    // NaN, and every comparison with NaN is false, so such a bound never hides the
                    // layer.
                    scale = this.scaleStringToDouble(mapView.RelativeScale);
                }
                else if (dataFrame != null)
                {
                    String excepCaptMessage = "Cannot determine the scale of the DataFrame, therefore the visibility of the layer at the current scale cannot be determined.";
                    throw new NotSupportedException(excepCaptMessage);
                }
                else
                {
                    string excepCaptMessage = "Cannot determine scale because this layer is not part of a MapView or DataFrame.";
                    throw new NotSupportedException(excepCaptMessage);
                }

                bool isVisible = true;

                // An empty bound means no limit on that side.
                if (this.minScale != null && this.minScale != string.Empty)
                {
                    double minScaleDbl = this.scaleStringToDouble(this.minScale);
                    // The layer is visible only while the current scale stays within the bounds,
                    // inclusive; for example, with minScale "1:1000", a scale of 500 hides it.
                    if (scale < minScaleDbl)
                    {//out of range on lower bound
                        isVisible = false;
                    }
                }

                if (this.maxScale != null && this.maxScale != string.Empty)
                {
                    double maxScaleDbl = this.scaleStringToDouble(this.maxScale);
                    if (scale > maxScaleDbl)
                    {//out of range on upper bound
                        isVisible = false;
                    }
                }

                return isVisible;
            }
        }

        private double scaleStringToDouble(string scaleString)
        {
            if (!String.IsNullOrEmpty(scaleString))
            {
                // Every "1:" is removed, not just a leading one; "1:2500" parses as 2500.
                string scaleWithoutRatio = scaleString.Replace("1:", "");

                double doub;
                // The invariant culture keeps the parse free of the server's locale;
                // NumberStyles.Any also accepts thousands separators and currency symbols.
                bool success = double.TryParse(scaleWithoutRatio, NumberStyles.Any, CultureInfo.InvariantCulture, out doub);
                if (success)
                {
                    return doub;
                }
            }
            return double.NaN;
        }
        #region Public Methods
        /// <summary>
        /// Clones this layer.
        /// </summary>
        public virtual object Clone()
        {
            Layer l = this.MemberwiseClone() as Layer;
            return l;
        }

        /// <summary>
        /// Detaches from the current group or MapView first, so the layer is never listed in two
        /// places.
        /// </summary>
        public void MoveToGroupLayer(GroupLayer glayer)
        {
            this.RemoveFromParent();
            glayer.Layers.Add(this);
        }

        /// <summary>
        /// The index applies to the target collection after the removal, which matters when moving
        /// within the same group.
        /// </summary>
        public void MoveToGroupLayer(int index, GroupLayer glayer)
        {
            this.RemoveFromParent();
            glayer.Layers.Insert(index, this);
        }


        private void RemoveFromParent()
        {
            // Group membership wins: a layer in a group is removed only from that group, never
            // from the MapView's top-level list.
            if (this.parentLayer != null && this.parentLayer is GroupLayer)
            {
                GroupLayer gl = this.parentLayer as GroupLayer;
                gl.Layers.Remove(this);
            }
            else if (this.mapView != null && this.mapView.Layers != null)
            {
                this.mapView.Layers.Remove(this);
            }
        }
        #endregion
        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return (null);
        }

        /// <summary>
        /// The elements must come in the exact order WriteXml writes them; one out of place is
        /// skipped, and every element after it is skipped too.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // The first Read moves past the wrapping start element to the first child.
            reader.Read(); reader.MoveToContent(); string val;
            if (reader.Name.Equals("id"))
            {
                val = reader.ReadElementContentAsString();
                // An empty element leaves the current value in place, so what was written as empty
                // reads back as the default.
                if (!String.IsNullOrEmpty(val)) this.id = val;
            }
            reader.MoveToContent();
            if (reader.Name.Equals("name"))
            {
                val = reader.ReadElementContentAsString();
                if (!String.IsNullOrEmpty(val)) this.name = val;
            }
            reader.MoveToContent();
            if (reader.Name.Equals("minScale"))
            {
                val = reader.ReadElementContentAsString();
                // The backing fields are set directly, so the static-layer check in the MinScale
                // and MaxScale setters does not apply while reading.
                if (!String.IsNullOrEmpty(val)) this.minScale = val;
            }
            reader.MoveToContent();
            if (reader.Name.Equals("maxScale"))
            {
                val = reader.ReadElementContentAsString();
                if (!String.IsNullOrEmpty(val)) this.maxScale = val;
            }
            reader.MoveToContent();
            if (reader.Name.Equals("visible"))
            {
                val = reader.ReadElementContentAsString();
                // Convert.ToBoolean accepts "True" and "False" as written by bool.ToString, and
                // throws on any other text.
                if (!String.IsNullOrEmpty(val)) this.visible = Convert.ToBoolean(val);
            }
            reader.MoveToContent();
            if (reader.Name.Equals("isDynamic"))
            {
                val = reader.ReadElementContentAsString();
                if (!String.IsNullOrEmpty(val)) this.isDynamic = Convert.ToBoolean(val);
            }
            // Consumes the wrapping end element so the caller's reader is left on the next
            // sibling.
            reader.Read();
        }

        /// <summary>
        /// Writes the child elements only; the caller has already written the wrapping element.
        /// Only these six values are written, never MapView, DataFrame or parent.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("id");
            writer.WriteString(this.id);
            writer.WriteEndElement();

            writer.WriteStartElement("name");
            writer.WriteString(this.name);
            writer.WriteEndElement();

            writer.WriteStartElement("minScale");
            writer.WriteString(this.minScale);
            writer.WriteEndElement();

            writer.WriteStartElement("maxScale");
            writer.WriteString(this.maxScale);
            writer.WriteEndElement();

            writer.WriteStartElement("visible");
            writer.WriteString(this.visible.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("isDynamic");
            writer.WriteString(this.isDynamic.ToString());
            writer.WriteEndElement();

        }


        #endregion
    }

    /// <summary>
    /// Layer holding acetate elements.
    /// </summary>
    [Serializable]
    public class AcetateLayer : Layer
    {
        #region protected member variables
        private ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.AcetateElementCollection acetateElements =
            new ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.AcetateElementCollection();

        private Int32 separateImageHeight;
        private Int32 separateImageWidth;
        private bool drawSeparately;
        private CartoImage separateImage;
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the AcetateLayer class. 
        /// </summary>
        public AcetateLayer() { this.ID = string.Empty; }

        /// <summary>
        /// Initializes a new instance of the AcetateLayer class. 
        /// </summary>
        /// <param name="id">Layer ID.</param>
        public AcetateLayer(string id) { ID = id; }
        #endregion
        #region Public

        /// <summary>
        /// Gets or sets a value indicating whether or not the layer should be drawn separate from the map image.
        /// </summary>
        public bool DrawSeparately
        {
            get
            {
                return this.drawSeparately;
            }
            set
            {
                this.drawSeparately = value;
            }
        }

        /// <summary>
        /// Returns image of layer.
        /// </summary>
        public CartoImage SeparateImage
        {
            get
            {
                return this.separateImage;
            }
        }

        /// <summary>
        /// Image height of separate image.
        /// </summary>
        public Int32 SeparateImageHeight
        {
            get
            {
                return this.separateImageHeight;
            }
            set
            {
                this.separateImageHeight = value;
            }
        }

        /// <summary>
        /// Image width of separate image.
        /// </summary>
        public Int32 SeparateImageWidth
        {
            get
            {
                return this.separateImageWidth;
            }
            set
            {
                this.separateImageWidth = value;
            }
        }

        /// <summary>
        /// Gets the collection of AcetateElements
        /// </summary>
        public ESRI.ArcGIS.ADF.IMS.Display.AcetateElement.AcetateElementCollection AcetateElements
        {
            get
            {
                return this.acetateElements;
            }
        }

        /// <summary>
        /// Clones this acetate layer.
        /// </summary>
        public override object Clone()
        {
            // Only the element collection is cloned; the separate image stays shared with the
            // original.
            AcetateLayer al = this.MemberwiseClone() as AcetateLayer;
            if (this.acetateElements != null)
            {
                al.acetateElements = this.acetateElements.Clone() as Display.AcetateElement.AcetateElementCollection;
            }
            return al;
        }
        #endregion
        #region internal
        internal void setSeparateImage(CartoImage separateImage)
        {
            this.separateImage = separateImage;
        }
        #endregion
    }

}
