using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
    /// <summary>
    /// This is a point symbol designed to skin a cursor at runtime. It can be a cross, diamond, or a circle - and allows the
    /// setting of outline colors, width and transparency (a.k.a. blend).
    /// </summary>
    [Serializable]
    public class SimpleMarkerSymbol : MarkerSymbol, IClientSymbol
	{
		/// <summary>
		/// Defaults to the enum's zero value unless the three-argument constructor is used.
		/// </summary>
		MarkerSymbolType type;
		System.Drawing.Color color = System.Drawing.Color.Empty;
		System.Drawing.Color outlineColor = System.Drawing.Color.Empty;
		/// <summary>
		/// The constructors assign width directly, skipping the check in the Width setter.
		/// </summary>
		int width = 3;

		/// <summary>
		/// SimpleMarkerSymbol constructor, which takes in arguments to set the initial color, area width, and type.
		/// </summary>
		public SimpleMarkerSymbol(System.Drawing.Color color, int width, MarkerSymbolType type)
        {
			this.color = color;
			this.width = width;
			this.type = type;
        }

		/// <summary>
		/// SimpleMarkerSymbol constructor, which takes in arguments to set the initial color and area width.
		/// </summary>
		public SimpleMarkerSymbol(System.Drawing.Color color, int width)
        {
			this.color = color;
			this.width = width;
        }

		/// <summary>
		/// Default empty constructor.
		/// </summary>
        public SimpleMarkerSymbol()
        {
        }

		/// <summary>
		/// The color of the area part of the cursor (inside the outline). Defaults to empty (use color picker).
		/// </summary>
        public System.Drawing.Color Color
        {
			get { return color; }
			set { color = value; }
        }

		/// <summary>
		/// The color of the outline part of the cursor. Defaults to empty (use color picker).
		/// </summary>
        public System.Drawing.Color OutlineColor
        {
			get { return outlineColor; }
			set { outlineColor = value; }
        }

		/// <summary>
		/// The type of the cursor. Choices are Cross, Circle, or Diamond. Defaults to empty (use drop-down).
		/// </summary>
        public MarkerSymbolType Type
        {
			get { return type; }
			set { type = value; }
        }

		/// <summary>
		/// The width of the cursor. Defaults to 3.
		/// </summary>
        public int Width
        {
            get
            {
				return width;
            }
            set
            {
                RangeValidator.Validate(1, value);
				width = value;
            }
        }

        /// <summary>
        /// Allows making a copy of an object and its fields.
        /// </summary>
        public override object Clone()
        {
                // The fields declared here are all value types, so a shallow copy shares none of
                // them.
                return this.MemberwiseClone();
        }

		/// <summary>
        /// This method is used to get the width and the height of the cursor.
        /// </summary>
        public override void GetDimensions(out int width, out int height)
        {
            // Example: Width 3 gives 5 by 5. halfOutline is 0, so the outline adds nothing.
            int buffer = 2; //Width of 0 causes area to draw outline in the symbol manager.
            int halfOutline = 0;
           
            width = this.Width + buffer + halfOutline;
            height = this.Width + buffer + halfOutline;
        }

        public override int GetHashCode()
        {
			// Combines width, transparency, both colors and type by XOR, so equal settings hash
			// equally.
			return width ^ Transparency.GetHashCode() ^ color.GetHashCode() ^ outlineColor.GetHashCode() ^ type.GetHashCode();
        }

        /// <summary>
        /// Client JSON is produced by converting this symbol to a RasterMarkerSymbol. Server-side
        /// serialization always throws.
        /// </summary>
        public string ToJson(bool serverSideSerialization)
        {
            if (serverSideSerialization)
                throw new Exception("Server-side serialization and deserialization not supported.");

            RasterMarkerSymbol symbol = JsonSerializer.ToRasterMarkerSymbol(this, layerTransparency);

            IClientSymbol item = symbol as IClientSymbol;

            return item.ToJson(false);
        }

        public void FromJson(IDictionary<string, object> deserializedJson)
        {
            // Deserialization is never supported for this symbol.
            throw new Exception("Server-side serialization and deserialization not supported.");
        }
    }
}
