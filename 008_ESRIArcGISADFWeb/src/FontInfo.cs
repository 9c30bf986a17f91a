using System;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// Information about the font used to display the label for a layer.
    /// </summary>
    [Serializable()]
    public class FontInfo : ICloneable
    {


        /// <summary>
        /// Constructs a new instance of <see cref="FontInfo"/>.
        /// </summary>
        public FontInfo() { }

        /// <summary>
        /// Constructs a new instance of <see cref="FontInfo"/>.
        /// </summary>
        /// <param name="Name">The font's name.</param>
        /// <param name="Size">The size of the font.</param>
        /// <param name="Color">The color of the font.</param>
        /// <param name="Style">The font's style.</param>
        public FontInfo(string Name, int Size, System.Drawing.Color Color, FontStyle Style)
        {
            this.name = Name;
            this.size = Size;
            this.color = Color;
            this.style = Style;
        }

        #region Private Member Variables
        /// <summary>
        /// XmlSerializer handles only public members, so these attributes on private fields have no
        /// effect. Name, Size, Color and Style are serialized through the properties instead.
        /// </summary>
        [XmlAttribute()]
        private string name = String.Empty;
        [XmlAttribute()]
        private int size = 1;
        [XmlElement()]
        private System.Drawing.Color color = System.Drawing.Color.Empty;
        [XmlElement()]
        private FontStyle style; 
        #endregion

        #region Public Properties
        /// <summary>
        /// The name of the font.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The size of the font.
        /// </summary>
        public int Size
        {
            get { return size; }
            set
            {
                // Setting a size below 1 is rejected. The constructor writes the field directly,
                // so it skips this check.
                RangeValidator.Validate(1, value);
                size = value;
            }
        }

        /// <summary>
        /// The font color.
        /// </summary>
        public System.Drawing.Color Color
        {
            get { return color; }
            set { color = value; }
        }

        /// <summary>
        /// Flags used to specify a bi-level font style.
        /// </summary>
        public FontStyle Style
        {
            get { return style; }
            set { style = value; }
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Creates a new instance of <see cref="FontInfo"/> that
        /// is a copy of this instance.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // A shallow copy is enough, because all fields are strings or value types.
            return MemberwiseClone();
        }

        #endregion
    }
}
