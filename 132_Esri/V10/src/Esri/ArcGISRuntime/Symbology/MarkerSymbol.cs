/*
 * Reads a point symbol's size, angle and x and y offsets from its JSON once and holds them as
 * fields. ToJson writes all four back over the base JSON, so values that were read and values set
 * through the properties reach the same output. Subclasses build their own JSON on top of this
 * result and overwrite their type and other members.
 */
using System.Windows.Media;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A symbol for points: its size, angle and offsets in points. Written from its callers (the
    /// editor's vertex symbols, the print task's selection symbols); the JSON carries the values.
    /// </summary>
    public abstract class MarkerSymbol : Symbol
    {
        private double _size;
        private double _angle;
        private double _xOffset;
        private double _yOffset;

        internal MarkerSymbol(string json)
            : base(json)
        {
            var dictionary = new JsonDictionary(json);
            _size = ReadDouble(dictionary, "size");
            _angle = ReadDouble(dictionary, "angle");
            _xOffset = ReadDouble(dictionary, "xoffset");
            _yOffset = ReadDouble(dictionary, "yoffset");
        }

        public double Size
        {
            get { return _size; }
            set { _size = value; OnPropertyChanged(); }
        }

        public double Angle
        {
            get { return _angle; }
            set { _angle = value; OnPropertyChanged(); }
        }

        public double XOffset
        {
            get { return _xOffset; }
            set { _xOffset = value; OnPropertyChanged(); }
        }

        public double YOffset
        {
            get { return _yOffset; }
            set { _yOffset = value; OnPropertyChanged(); }
        }

        internal static double ReadDouble(JsonDictionary dictionary, string key)
        {
            return dictionary.ContainsKey(key) && dictionary[key] != null ? System.Convert.ToDouble(dictionary[key]) : 0;
        }

        public override string ToJson()
        {
            var dictionary = new JsonDictionary(base.ToJson());
            // All four are written even when they are 0; for example, {"type":"esriSMS","size":8}
            // comes back with angle, xoffset and yoffset set to 0.
            dictionary["size"] = _size;
            dictionary["angle"] = _angle;
            dictionary["xoffset"] = _xOffset;
            dictionary["yoffset"] = _yOffset;
            return dictionary.Stringify();
        }
    }
}
