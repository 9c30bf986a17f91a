namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// A raster data file.
    /// </summary>
    public class GPRasterData : GPParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GPRasterData"/> class.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="url">Url to an existing raster file on the server.</param>
        /// <param name="format">The file format.</param>
        public GPRasterData(string name, string url, string format)
            : base(name)
        {
            Url = url;
            Format = format;
        }

        /// <summary>
        /// Gets or sets an url to an existing raster file on the server.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets the file format.
        /// </summary>
        /// <value>The file format.</value>
        public string Format { get; set; }

        /// <summary>
        /// Sends a server-side raster as a JSON object with "url" and "format" members. Both
        /// strings are inserted as is.
        /// </summary>
        internal override string ToJson()
        {
            return string.Format("{{\"url\":\"{0}\",\"format\":\"{1}\"}}", Url, Format);
        }
    }
}
