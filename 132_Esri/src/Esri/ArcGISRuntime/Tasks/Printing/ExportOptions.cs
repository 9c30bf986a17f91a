using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Windows;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    /// <summary>
    /// Document export options, including output resampling and scaling.
    /// </summary>
    /// <seealso cref="PrintParameters.ExportOptions"/>
    public sealed class ExportOptions
    {
        /// <summary>Initializes a new instance of the <see cref="ExportOptions"/> class.</summary>
        public ExportOptions()
        {
            // NaN marks the Dpi as not set, so ToJson can tell it apart from any real value the
            // user sets.
            Dpi = double.NaN;
            OutputSize = Size.Empty;
        }

        /// <summary>
        /// Output resolution in dots (some units) per inch. 
        /// The base value uses 96 <see cref="PrintTask.DefaultDpi">dots per inch</see> which is screen resolution.
        /// </summary>
        public double Dpi { get; set; }

        /// <summary>
        /// Output size desired in pixels.
        /// </summary>
        public Size OutputSize { get; set; }

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "System.IO.StringWriter.#ctor(System.Text.StringBuilder)", Justification = "This warning can only be fixed by writing a wrapper around the StringBuilder")]
        internal string ToJson()
        {
            var builder = new StringBuilder();
            using (StringWriter sw = new StringWriter(builder))
            using (JsonWriter writer = new JsonWriter(sw))
            {
                writer.StartObject();
                // An unset Dpi (NaN) is sent as 96. Any explicit value, including 0, is sent as it
                // is.
                writer.WriteProperty("dpi", (double.IsNaN(this.Dpi)) ? 96d : this.Dpi);
                // An empty Size (Size.Empty) leaves out outputSize. A real size is written as the
                // array [width, height].
                if (!this.OutputSize.IsEmpty)
                {
                    writer.StartProperty("outputSize");
                    writer.WriteArrayValue(new[] { this.OutputSize.Width, this.OutputSize.Height });
                }
                writer.EndObject();
            }
            return builder.ToString();
        }
    }
}
