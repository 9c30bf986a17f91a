using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Printing.Properties;
using ESRI.ArcGIS.Client.Printing.Utils.Json;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Contains options used for customizing a map extent used for a printout.
    /// </summary>
    public class MapOptions
    {
        /// <summary>
        /// Initializes a new instance of the MapOptions class.
        /// </summary>
        /// <param name="mapExtent">Map extent to be used for a print output.</param>
        public MapOptions(Envelope mapExtent)
        {
            Extent = mapExtent;
        }

        /// <summary>
        /// Initializes a new instance of the MapOptions class.
        /// </summary>
        /// <param name="map">Map to be used for a print output.</param>
        public MapOptions(Map map)
        {
            // Fail early, because the extent, rotation and scale are all read from the map.
            if (map == null)
                throw new ArgumentNullException("Map", Resources.Generic_RequiredParameterIsNullOrEmpty);

            var mapExtent = map.Extent;
            // An unset map extent falls back to the full extent of the first tiled layer.
            if (mapExtent == null && map.Layers != null)
            {
                foreach (var layer in map.Layers)
                {
                    if (layer is TiledLayer)
                    {
                        mapExtent = (layer as TiledLayer).FullExtent;
                        break;
                    }
                }
            }

            if (mapExtent == null)
                throw new ArgumentNullException("Map.Extent", Resources.Generic_RequiredParameterIsNullOrEmpty);

            // With wrap-around active the extent is shifted back to the central meridian, so the
            // printout does not fall outside the world range.
            Extent = map.WrapAroundIsActive ? Envelope.ShiftCentralMeridian(mapExtent) : mapExtent;
            Rotation = map.Rotation;
            // Scale comes from the resolution at 96 dpi, the same default ExportOptions writes.
            // The map's spatial reference takes precedence over the extent's.
            Scale = Geometry.Geometry.GetScale(
                map.Resolution,
                map.SpatialReference ?? Extent.SpatialReference,
                96.0);

            TimeExtent = map.TimeExtent;
        }

        /// <summary>
        /// Gets the provided map extent to be used for a print output.
        /// </summary>
        public Envelope Extent { get; private set; }

        /// <summary>
        /// Gets or sets the output spatial reference for a print output.
        /// <para>
        /// <b>Note: </b>
        /// If this is not set, a spatial reference of the provided extent will be used.
        /// </para>
        /// </summary>
        public SpatialReference OutSpatialReference { get; set; }

        /// <summary>
        /// Gets or sets a print output scale. 
        /// The valid value is a double value greater than or equal to 0.
        /// <para>
        /// <b>Note: </b>
        /// A provided scale value overrides a scale of Extent for a printout.
        /// </para>
        /// </summary>
        public double Scale { get; set; }

        /// <summary>
        /// Gets or sets a rotation angle for a print output.
        /// A clockwise rotation in a map is negated in screen coordinates, 
		/// a rotation angle of the printout will be specified in degree with the negated value.
        /// </summary>
        public double Rotation { get; set; }

        /// <summary>
        /// Gets or sets a time extent for a printout.
        /// </summary>
        /// <remarks>
        /// Only map services hosted in ArcGIS online support time instance.
        /// </remarks>
        public TimeExtent TimeExtent { get; set; }

        /// <summary>
        /// Scale and Rotation are written only when they are not NaN; a Scale of 0 is still
        /// written.
        /// </summary>
        internal string ToJson()
        {
            var builder = new System.Text.StringBuilder();
            var sw = new System.IO.StringWriter(builder);
            using (var json = new JsonWriter(sw))
            {
                json.StartObject();

                if (Extent != null)
                {
                    json.StartProperty("extent");
                    json.Writer.Write(EnvelopeToJson(Extent));
                }

                if (!double.IsNaN(Scale))
                {
                    json.AppendProperty("scale", Scale);
                }

                if (!double.IsNaN(Rotation))
                {
                    // Negated because a clockwise screen rotation is the opposite of the service's
                    // angle: 30 becomes -30.
                    json.AppendProperty("rotation", -Rotation);
                }

                if (TimeExtent != null)
                {
                    // An instant is sent as one value and a range as two: [start] or [start, end].
                    var timeValues = new List<DateTime> { TimeExtent.Start };
                    if (TimeExtent.Start != TimeExtent.End)
                    {
                        timeValues.Add(TimeExtent.End);
                    }
                    json.AppendProperty("time", timeValues.ToArray());
                }

                // When unset, no spatialReference is written and the extent's own reference
                // applies.
                if (OutSpatialReference != null)
                {
                    json.AppendSpatialReferenceProperty("spatialReference", OutSpatialReference);
                }

                json.EndObject();
            }

            return builder.ToString();
        }

        static string EnvelopeToJson(Envelope extent)
        {
            return EnvelopeToJson(extent, true);
        }

        static string EnvelopeToJson(Envelope extent, Boolean includeSpatialReference)
        {
            var builder = new System.Text.StringBuilder();
            var sw = new System.IO.StringWriter(builder);
            using (var json = new JsonWriter(sw))
            {
                json.StartObject();

                json.WriteProperty("xmin", extent.XMin);
                json.AppendProperty("ymin", extent.YMin);
                json.AppendProperty("xmax", extent.XMax);
                json.AppendProperty("ymax", extent.YMax);

                // This two-argument overload is only ever called with true here.
                if (includeSpatialReference)
                {
                    // for client-side printing, this portion is not needed since it will always use this.SpatialReference. 
                    json.AppendSpatialReferenceProperty("spatialReference", extent.SpatialReference);
                }

                json.EndObject();
                return builder.ToString();
            }
        }
    }
}
