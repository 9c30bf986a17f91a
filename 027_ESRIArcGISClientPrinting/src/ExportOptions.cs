using System.Globalization;
using System.Windows;
using ESRI.ArcGIS.Client.Printing.Properties;
using ESRI.ArcGIS.Client.Printing.Utils.Json;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Contains options used for exporting a web map.
    /// </summary>
    public class ExportOptions
    {
        /// <summary>
        /// NaN marks "not set" so that ToJson can fall back to 96 dpi.
        /// </summary>
        private double dpi = double.NaN;

        /// <summary>
        /// Initializes a new instance of the ExportOptions class.
        /// </summary>
        public ExportOptions()
        {
            // No-op
        }

        /// <summary>
        /// Gets or sets the image dots per inch (dpi) used to create the output web map images.
        /// </summary>
        public double Dpi
        {
            get { return dpi; }
            set { dpi = value; }
        }

        private Size outputSize = Size.Empty;
        /// <summary>
        /// Gets or sets the output web map image size.
        /// Even though the size unit is screen pixel, 
        /// an image with a dimension of the output size will be created for printing.
        /// <para>
        /// <b>Note: </b>
        /// The maximum output size is limited by a service instance configuration. 
        /// The default MaxImageWidth and MaxImageHeight are 2048 pixels. 
        /// </para>
        /// </summary>
        public Size OutputSize
        {
            get { return outputSize; }
            set { outputSize = value; }
        }

        internal string ToJson()
        {
            var builder = new System.Text.StringBuilder();
            var sw = new System.IO.StringWriter(builder);
            using (var json = new JsonWriter(sw))
            {
                json.StartObjectIndented();

                // An unset Dpi is written as 96, the same screen dpi MapOptions uses when it
                // computes Scale.
                json.WritePropertyIndented("dpi", double.IsNaN(Dpi) ? 96 : Dpi);

                // An empty Size is left out entirely so that the service applies its own default
                // output size.
                if (!OutputSize.IsEmpty)
                {
                    json.StartAppendPropertyIndented("outputSize");
                    json.StartArrayIndented();
                    // The invariant culture keeps the separator a comma, giving "800,600" inside
                    // the brackets as the JSON array [800,600]; a culture whose list separator is
                    // ";" would break the array.
                    json.Writer.Write(OutputSize.ToString(CultureInfo.InvariantCulture));
                    json.EndArrayIndented();
                }

                json.EndObjectIndented();
            }

            return builder.ToString();
        }
    }
}
