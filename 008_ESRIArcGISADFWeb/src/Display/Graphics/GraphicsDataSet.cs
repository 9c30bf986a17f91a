using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.Serialization;

using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.Display.Graphics
{
    /// <summary>
    /// A data set of graphics layers that draws them, in order, into one map image.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    public class GraphicsDataSet : DataSet
    {
        private ImageDescriptor imageDescriptor;
        private Color backColor = Color.Transparent;
        private double rotation = double.NaN;
        private Envelope defaultExtent;

        [NonSerialized]
        private List<CollectionChangeEventArgs> tableChanges = new List<CollectionChangeEventArgs>();

        public GraphicsDataSet()
            : base()
        {
            hookTableEvents();
        }

        public GraphicsDataSet(string dataSetName)
            : base(dataSetName)
        {
            hookTableEvents();
        }

        protected GraphicsDataSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            imageDescriptor = info.GetValue("imageDescriptor", typeof(ImageDescriptor)) as ImageDescriptor;
            backColor = (Color)info.GetValue("backColor", typeof(Color));
            rotation = info.GetDouble("rotation");
            defaultExtent = info.GetValue("defaultExtent", typeof(Envelope)) as Envelope;
            hookTableEvents();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("imageDescriptor", imageDescriptor);
            info.AddValue("backColor", backColor);
            info.AddValue("rotation", rotation);
            info.AddValue("defaultExtent", defaultExtent);
        }

        private void hookTableEvents()
        {
            Tables.CollectionChanged += new CollectionChangeEventHandler(onTablesChanged);
        }

        private void onTablesChanged(object sender, CollectionChangeEventArgs e)
        {
            TableChanges.Add(e);
        }

        /// <summary>Size, format and resolution of the image drawn.</summary>
        public ImageDescriptor ImageDescriptor
        {
            get { return imageDescriptor; }
            set { imageDescriptor = value; }
        }

        /// <summary>Color the image is filled with before the layers are drawn.</summary>
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        /// <summary>Map rotation in degrees passed to the layers; NaN for none set.</summary>
        public double Rotation
        {
            get { return rotation; }
            set { rotation = value; }
        }

        /// <summary>The extent the map starts at; null when not set (the full extent stands in).</summary>
        public Envelope DefaultExtent
        {
            get { return defaultExtent; }
            set { defaultExtent = value; }
        }

        /// <summary>The union of the full extents of the layers holding graphics; an empty envelope when none do.</summary>
        public Envelope FullExtent
        {
            get
            {
                Envelope full = new Envelope();
                foreach (DataTable table in Tables)
                {
                    GraphicsLayer layer = table as GraphicsLayer;
                    if (layer == null)
                        continue;
                    Envelope layerExtent = layer.FullExtent;
                    if (layerExtent == null || double.IsNaN(layerExtent.Width) || double.IsNaN(layerExtent.Height))
                        continue;
                    full.Union(layerExtent);
                }
                return full;
            }
        }

        /// <summary>Layers added, removed or refreshed since the client last received them.</summary>
        public List<CollectionChangeEventArgs> TableChanges
        {
            get
            {
                if (tableChanges == null)
                    tableChanges = new List<CollectionChangeEventArgs>();
                return tableChanges;
            }
        }

        /// <summary>Draws the visible layers for the extent; null when there is no image descriptor.</summary>
        public MapImage DrawExtent(Envelope extent)
        {
            GraphicsLayerRenderingEngine engine = new GraphicsLayerRenderingEngine(this);
            MapImage image = engine.Generate(extent);
            if (image != null)
                image.ImageExtent = extent;
            return image;
        }
    }
}
