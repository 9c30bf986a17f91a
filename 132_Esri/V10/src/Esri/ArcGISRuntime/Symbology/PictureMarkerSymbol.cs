/*
 * Holds a picture marker's width, height and image bytes on top of the marker values, decoding the
 * bytes from the base64 "imageData" member and encoding them back in ToJson. Both SetSource
 * methods replace the bytes with a stream's contents and raise a "Source" change. That change
 * drops the cached native symbol, so the next native caller gets one made from the new picture.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A marker drawn as a picture ("esriPMS"): the image bytes (base64 "imageData"), the
    /// picture's width and height. Written from its callers (legend items, the print task).
    /// </summary>
    public class PictureMarkerSymbol : MarkerSymbol
    {
        private double _width;
        private double _height;
        private byte[] _imageData;

        public PictureMarkerSymbol()
            : this("{\"type\":\"esriPMS\"}")
        {
        }

        internal PictureMarkerSymbol(string json)
            : base(json)
        {
            var dictionary = new JsonDictionary(json);
            _width = ReadDouble(dictionary, "width");
            _height = ReadDouble(dictionary, "height");
            var data = dictionary.GetValue<string>("imageData");
            // An absent or empty string leaves no bytes, and a string that is not valid base64
            // makes FromBase64String throw.
            if (!string.IsNullOrEmpty(data))
                _imageData = Convert.FromBase64String(data);
        }

        public double Width
        {
            get { return _width; }
            set { _width = value; OnPropertyChanged(); }
        }

        public double Height
        {
            get { return _height; }
            set { _height = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Reads the picture from a stream.
        /// </summary>
        public async Task SetSourceAsync(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            // The stream is read from its current position to its end and buffered whole, and the
            // caller's stream is not disposed here.
            using (var ms = new MemoryStream())
            {
                await stream.CopyToAsync(ms);
                _imageData = ms.ToArray();
            }
            OnPropertyChanged("Source");
        }

        /// <summary>
        /// Reads the picture from a stream at once.
        /// </summary>
        public void SetSource(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                _imageData = ms.ToArray();
            }
            OnPropertyChanged("Source");
        }

        public override string ToJson()
        {
            var dictionary = new JsonDictionary(base.ToJson());
            dictionary["type"] = "esriPMS";
            dictionary["width"] = _width;
            dictionary["height"] = _height;
            // With no bytes held, the key is not written, and the JSON keeps whatever imageData
            // the symbol was read with.
            if (_imageData != null)
                dictionary["imageData"] = Convert.ToBase64String(_imageData);
            return dictionary.Stringify();
        }
    }
}
