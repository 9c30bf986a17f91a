/*
 * A point symbol drawn as a single font character, with font, outline and shadow colors, and an
 * angle read according to a rotation method. Clone deep-copies the font so a copy can be restyled
 * alone. GetDimensions reports a square the size of the font. For the client, ToJson hands the
 * symbol and the inherited layerTransparency to JsonSerializer, which turns it into a raster
 * marker, and returns that marker's JSON. Server-side serialization and FromJson always throw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
    /// <summary>
    /// A point symbol drawn as one character of a font.
    /// </summary>
    [Serializable]
    public class TrueTypeMarkerSymbol : MarkerSymbol, IClientSymbol
    {
        private char character;
        /// <summary>
        /// Default font is Arial 12, so a symbol built with the parameterless constructor reports
        /// 12 x 12 from GetDimensions.
        /// </summary>
        private FontInfo font = new FontInfo("Arial", 12, Color.Black, FontStyle.Regular);
        private Color outlineColor = Color.Empty;
        private Color shadowColor = Color.Empty;
        private double angle;
        private RotateMethod rotateMethod = RotateMethod.Mod_Arithmetic;

        public TrueTypeMarkerSymbol()
        {
        }

        /// <summary>
        /// The font reference is kept as passed; a null font is accepted and makes GetDimensions
        /// report 0 x 0.
        /// </summary>
        public TrueTypeMarkerSymbol(FontInfo font, char character)
        {
            this.font = font;
            this.character = character;
        }

        public FontInfo Font
        {
            get { return font; }
            set { font = value; }
        }

        public char Character
        {
            get { return character; }
            set { character = value; }
        }

        /// <summary>
        /// Rotation in degrees, read the way RotateMethod says.
        /// </summary>
        public double Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        public RotateMethod RotateMethod
        {
            get { return rotateMethod; }
            set { rotateMethod = value; }
        }

        public Color OutlineColor
        {
            get { return outlineColor; }
            set { outlineColor = value; }
        }

        public Color ShadowColor
        {
            get { return shadowColor; }
            set { shadowColor = value; }
        }

        public override object Clone()
        {
            // MemberwiseClone copies the char, colors, angle and enum by value but shares the font
            // reference, so the font is cloned separately; otherwise changing the copy's font
            // would change the original's.
            TrueTypeMarkerSymbol copy = this.MemberwiseClone() as TrueTypeMarkerSymbol;
            if (this.font != null)
                copy.Font = this.font.Clone() as FontInfo;
            return copy;
        }

        /// <summary>
        /// The marker takes a square as large as the font size.
        /// </summary>
        public override void GetDimensions(out int width, out int height)
        {
            // Font size 12 gives width = height = 12; with no font both are 0.
            width = height = (font == null) ? 0 : font.Size;
        }

        public override int GetHashCode()
        {
            // RotateMethod and the X/Y offsets are not mixed in, so symbols differing only in
            // those give the same hash.
            return character.GetHashCode() ^ (font == null ? 0 : font.GetHashCode()) ^ Transparency.GetHashCode() ^ outlineColor.GetHashCode() ^ shadowColor.GetHashCode() ^ angle.GetHashCode();
        }

        /// <summary>
        /// Client JSON is that of the raster marker swatch the glyph is drawn into, as for the other markers.
        /// </summary>
        public string ToJson(bool serverSideSerialization)
        {
            // Passing true always throws; only the client form (false) is produced.
            if (serverSideSerialization)
                throw new Exception("Server-side serialization and deserialization not supported.");
            // layerTransparency comes from MarkerSymbol, so the layer's transparency is applied to
            // the raster marker sent to the client.
            return (JsonSerializer.ToRasterMarkerSymbol(this, layerTransparency) as IClientSymbol).ToJson(false);
        }

        public void FromJson(IDictionary<string, object> deserializedJson)
        {
            // Always throws, so this type is never rebuilt from JSON; Symbol.CreateFromJson maps a
            // "marker" entry to RasterMarkerSymbol instead.
            throw new Exception("Server-side serialization and deserialization not supported.");
        }
    }
}
