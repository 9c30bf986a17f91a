using System;
using System.Runtime.Serialization;

using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Represents a map image of an <see cref="ArcGISDynamicMapServiceLayer"/>.
    /// The image may be from a <see cref="ArcGISDynamicMapServiceLayer"/> and possibly decorated with graphics from the 
    /// GraphicsLayer.
    /// </summary>
    [DataContract]
    public sealed class MapImage
    {
        /// <summary>
        /// Instances can only be created inside the assembly. The public setters are internal, so
        /// callers see a read-only result. Error carries no DataMember, so it is never serialized.
        /// </summary>
        internal MapImage() { }
        /// <summary>
        /// Gets or sets the URL for the image to retrieved.
        /// </summary>
        [DataMember(Name="href")]
        public string Href { get; internal set; }

        /// <summary>
        /// Gets or sets the width in pixels.
        /// </summary>
        [DataMember(Name="width")]
        public int Width { get; internal set; }

        /// <summary>
        /// Gets or sets the height in pixels.
        /// </summary>
        [DataMember(Name="height")]
        public int Height { get; internal set; }

        /// <summary>
        /// Gets or sets extent of the image.
        /// </summary>
        [DataMember(Name="extent")]
        public Envelope Extent { get; internal set; }

        /// <summary>
        /// Gets or sets a value indicating the current scale of the image.
        /// </summary>
        [DataMember(Name = "scale")]
        public double Scale { get; internal set; }

        
        /// <summary>
        /// Gets or sets an exception that occured during retrieval of the image.
        /// </summary>
        public Exception Error { get; internal set; }
    }
}
