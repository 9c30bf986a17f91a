using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Controls;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    /// <summary>
    /// Page map options for printing.
    /// </summary>
    public sealed class MapOptions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MapOptions"/> class.
        /// </summary>
        /// <param name="mapExtent">Visible area of the map.</param>
        public MapOptions(Envelope mapExtent)
        {
            this.Extent = mapExtent;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MapOptions"/> class.
        /// </summary>
        /// <param name="map">The <see cref="MapView"/>.</param>
        public MapOptions(MapView map)
        {
            if (map == null)
            {
                throw new ArgumentNullException("map", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }
            // The view extent can be null; the first TiledLayer's full extent is then used
            // instead. If no tiled layer exists either, extent stays null and the Extent setter
            // below throws.
            var extent = map.Extent;            
            if ((extent == null) && (map.InternalLayers != null))
            {
                foreach (var layer in map.InternalLayers)
                {
                    var tiledLayer = layer as TiledLayer;
                    if (tiledLayer != null)
                    {
                        extent = tiledLayer.FullExtent;
                        break;
                    }
                }
            }

            // Wrap around the central meridian if requested
            this.Extent = map.WrapAround ? Envelope.ShiftCentralMeridian(extent) : extent;
 
            this.Rotation = map.Rotation;
            this.Scale = map.Scale;
            this.TimeExtent = map.TimeExtent;
        }

        private Envelope m_Extent;
        /// <summary>
        /// Gets or sets visible area of the map.
        /// </summary>
        public Envelope Extent
        {
            get { return  m_Extent; }
            set
            {
                // Null is rejected, so every instance always has an extent, and the null check in
                // ToJson never skips it.
                if (value == null)
                {
                    throw new ArgumentException(Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"), "Extent");
                }
                m_Extent = value;
            }
        }

        /// <summary>
        /// Gets or sets the scale of the map.
        /// <remarks>Must be set together with <see cref="Rotation"/> for the map to be exported at the correct scale.</remarks>
        /// </summary>
        public double Scale { get; set; }

        /// <summary>
        /// Gets or sets the current angle by which the MapView is rotated.
        /// </summary>
        /// <remarks>Must be set together with <see cref="Scale"/> for the map to be exported at the correct rotation.</remarks>
        public double Rotation { get; set; }

        /// <summary>
        /// Gets or sets the range of time being display.
        /// </summary>
        public TimeExtent TimeExtent { get; set; }

        /// <summary>
        /// Returns the JSON equivalent of this object.
        /// </summary>
        /// <returns></returns>
        internal string ToJson()
        {
            var sb = new StringBuilder();
            using (var textWriter = new StringWriter(sb))
            {
                using (var writer = new JsonWriter(textWriter))
                {
                    writer.StartObject();
                    if (Extent != null)
                    {
                        writer.StartProperty("extent");
                        writer.WriteJsonValue(Extent.ToJson());
                        if (Extent.SpatialReference != null)
                        {
                            // Written as a separate spatialReference property after the extent,
                            // not inside it.
                            ArcGISJsonWriter.WriteSpatialReferenceProperty(writer, "spatialReference",Extent.SpatialReference);
                        }
                    }

                    // NaN means "not set" and leaves the key out. The default 0 is not NaN, so a
                    // new instance built from an envelope still sends scale 0 and rotation 0.
                    if (!double.IsNaN(Scale))
                    {
                        writer.WriteProperty("scale", Scale);
                    }

                    if (!double.IsNaN(Rotation))
                    {
                        writer.WriteProperty("rotation", Rotation);
                    }

                    if (TimeExtent != null)
                    {
                        // A time extent with equal start and end is sent as a one-element array
                        // (an instant); otherwise it is a two-element range [start, end].
                        var timeObject = new List<DateTime> { TimeExtent.Start };
                        if (TimeExtent.Start != TimeExtent.End)
                        {
                            timeObject.Add(TimeExtent.End);
                        }
                        writer.WriteProperty("time", timeObject.ToArray());
                    }
                    writer.EndObject();
                }
            }
            return sb.ToString();
        }
    }
}
