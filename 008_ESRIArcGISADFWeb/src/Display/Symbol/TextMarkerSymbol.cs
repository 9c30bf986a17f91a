using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
	/// <summary>
	/// This type provides a text symbol that can be used to render values and strings 
	/// for maps, renderers, and legends.
	/// </summary>
	[Serializable]
	public class TextMarkerSymbol : MarkerSymbol, IClientSymbol
	{
		private double angle;
		private FontInfo font = new FontInfo("Arial", 12, Color.Black, FontStyle.Regular);
		private string text = "";
		private Color outlineColor = Color.Empty;
		private Color shadowColor = Color.Empty;
		private RotateMethod rotateMethod = RotateMethod.Mod_Arithmetic;

		#region Constructors
		/// <summary>
		/// This constructor allows the user to 
		/// create a fully populated TextMarkerSymbol.
		/// </summary>
		/// <param name="font"></param>
		/// <param name="text"></param>
		public TextMarkerSymbol(FontInfo font, string text) 
		{
			this.font = font;
			this.text = text;
		}

		/// <summary>
		/// This constructor allows the user to 
		/// create an empty TextMarkerSymbol that 
		/// can later be filled with individual 
		/// property/value pairs.
		/// 
		/// Setting Font is required for this symbol
		/// to work.
		/// </summary>
		public TextMarkerSymbol() { }
		#endregion

		#region Public methods
		/// <summary>
		/// This property specifies the font of the text.
		/// </summary>
		public FontInfo Font
		{
			get { return font; }
			set { font = value; }
		}

		/// <summary>
		/// This property specifies the text in the symbol.
		/// </summary>
		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		/// <summary>
		/// This property specifies how much to rotate the text.
		/// </summary>
		public double Angle
		{
			get { return angle; }
			set { angle = value; }
		}

		/// <summary>
		/// This property sets the outline color if the font is outlined.
		/// </summary>
		public Color OutlineColor
		{
			get { return outlineColor; }
			set { outlineColor = value; }
		}

		/// <summary>
		/// This property sets the shadow color if the font displays a shadow.
		/// </summary>
		public Color ShadowColor
		{
			get { return shadowColor; }
			set { shadowColor = value; }
		}


		/// <summary>
		/// This property determines whether the Angle is relative to North (0 at the top), or Arithmetic measurement 
		/// relative to East (0 at the right).  If this value is set to Mod_Grid, 0 will be at the top, -90 to the left, 
		/// and so on.
		/// </summary>
		public RotateMethod RotateMethod
		{
			get { return rotateMethod; }
			set { rotateMethod = value; }
		}

		/// <summary>
		/// This method returns a copy of this TextMarkerSymbol object.
		/// </summary>
		/// <returns>A copy of this TextMarkerSymbol</returns>
		public override object Clone()
		{
			// MemberwiseClone shares the FontInfo reference, so the font is cloned separately to
			// keep later font edits on the copy from affecting this symbol. The Color fields are
			// value types and are copied directly.
			TextMarkerSymbol newObject = MemberwiseClone() as TextMarkerSymbol;
			if (font != null)
			{
				newObject.Font = Font.Clone() as FontInfo;
			}
			return newObject;
		}

		/// <summary>
		/// This method provides the rough width and height of the symbol in pixels.  This method is 
		/// used by the client-side JavaScript to determine graphic layout when rendering legends.  Note 
		/// that this method provides the largest possible dimensions for the symbol.
		/// </summary>
		/// <param name="width">The desired width of the symbol in pixels.</param>
		/// <param name="height">The desire height of the symbol in pixels.</param>
		public override void GetDimensions(out int width, out int height)
		{
			// This is a loose upper bound in pixels. Each character is allowed Font.Size pixels,
			// plus 2 pixels of padding and 2 more when a shadow colour is set. Example: size 12
			// with "AB" and no shadow gives a width of 26.
			int adj = 2;
			int halo = ShadowColor != Color.Empty ? 2 : 0;
			// Both Font and text must be non-null here, or a NullReferenceException is raised. The
			// parameterless constructor does set defaults for both.
			width = Font.Size * text.Length + adj + halo;
			// With angle 0 or more, the height is sized as if the text could run vertically. A
			// negative angle uses a single line height.
			if (angle >= 0)
			{
				height = Font.Size * text.Length + adj + halo;
			}
			else
			{
				height = Font.Size + adj + halo;
			}
		}

		/// <summary>
		/// Overidden to calculate the hash code for this object. This object is mutable; therefore, 
		/// any change to this object will produce a different hash code.
		/// </summary>
		/// <returns>The hash code for this object.</returns>
		public override int GetHashCode()
		{
			// The hash is built from mutable fields. If the symbol is changed while stored in a
			// hashed collection, it can no longer be found there.
			return angle.GetHashCode() ^
				font.GetHashCode() ^
				Transparency.GetHashCode() ^
				outlineColor.GetHashCode() ^
				rotateMethod.GetHashCode() ^
				shadowColor.GetHashCode() ^
				text.GetHashCode();
		}
		#endregion

		#region IClientSymbol Members		
		/// <summary>
		/// This method returns a JSON representation of the symbol. JSON is used as a 
		/// data transfer mechanism between the client-side JavaScrip code and the Web server.
		/// </summary>
		/// <returns>JSON representing the symbol</returns>
		public string ToJson(bool serverSideSerialization)
		{
			// Only client-side JSON is produced. The symbol is turned into a raster marker swatch,
			// which is then serialized with the current layer transparency.
			if(serverSideSerialization)
				throw new Exception("Server-side serialization and deserialization not supported.");

			RasterMarkerSymbol swatchSymbol = JsonSerializer.ToRasterMarkerSymbol(this, layerTransparency);
			return (swatchSymbol as IClientSymbol).ToJson(false);
		}

		/// <summary>
		/// This method is reserved and is not supported directly via JavaScript.
		/// </summary>
		/// <param name="deserializedJson"></param>
		public void FromJson(IDictionary<string, object> deserializedJson)
		{
			throw new Exception("Server-side serialization and deserialization not supported.");
		}
		#endregion
	}
}
