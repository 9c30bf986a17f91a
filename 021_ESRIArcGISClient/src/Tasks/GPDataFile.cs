using System;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// A Uri to a file available on a server.
    /// </summary>
    public class GPDataFile : GPParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GPDataFile"/> class.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="url">Uri to an existing file on the server.</param>
        public GPDataFile(string name, string url) : base(name)
        {
            Url = url;
        }

        /// <summary>
        /// Gets or sets an url to an existing file on the server.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Sends the file as a JSON object whose only member is "url", so the server reads it as a
        /// reference to a file it already holds.
        /// </summary>
        internal override string ToJson()
        {
            // The doubled braces are format escapes for literal braces. Url is placed between the
            // quotes as is, with no escaping.
            return string.Format("{{\"url\":\"{0}\"}}", Url);
        }
    }
}
