/*
 * Draws the toolbox's 3-D button borders, scroll buttons and shadowed images with GDI+, and blends
 * two colours by an alpha weight. Every member is static. The scroll-arrow strip is the only
 * shared state; it is loaded once and reused. DrawButton and DrawScrollButton both build their
 * bevels through DrawBorder, which draws each edge with its own colour and width.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
	internal class ToolboxControlDraw
	{
		/// <summary>
		/// Scroll-arrow strip shared by all DrawScrollButton calls. It is created from the resource
		/// on the first call, and the colour of its (1,1) pixel is made transparent.
		/// </summary>
		static private Bitmap bmpScrollImages = null;
		/// <summary>
		/// Width and height, in pixels, of one arrow cell in the strip; the cells sit side by side
		/// along the top row.
		/// </summary>
		const float imageSize = 9;

		public ToolboxControlDraw()
		{
		}

        /// <summary>
        /// Mixes each channel as fore*alpha/255 + back*(255-alpha)/255, with alpha expected in
        /// 0..255. Both input alphas are forced to 255 first, so they are ignored. Example: fore R
        /// 200, back R 100, alpha 128 gives 100.39 + 49.80 = 150.2, which becomes 150.
        /// </summary>
        static internal Color CalculateColor(Color colorForeIn, Color colorBackgroundIn, float alpha)
        {
            Color colorFore = Color.FromArgb(255, colorForeIn);
            Color colorBackground = Color.FromArgb(255, colorBackgroundIn);
            float valFore, valBack;
            valFore = colorFore.R;
            valFore *= alpha / 255;
            valBack = colorBackground.R;
            valBack *= (255 - alpha) / 255;
            float R = valFore + valBack;
            valFore = colorFore.G;
            valFore *= alpha / 255;
            valBack = colorBackground.G;
            valBack *= (255 - alpha) / 255;
            float G = valFore + valBack;
            valFore = colorFore.B;
            valFore *= alpha / 255;
            valBack = colorBackground.B;
            valBack *= (255 - alpha) / 255;
            float B = valFore + valBack;
            // The byte casts truncate the fractional part, and the result is always fully opaque.
            return Color.FromArgb(255, (byte)R, (byte)G, (byte)B);
        }

        /// <summary>
        /// Fills the rectangle with the control colour, then bevels it: light on the top and left
        /// with dark on the bottom and right looks raised, and the reverse looks sunken. Any
        /// ButtonState other than Normal or Pushed gets only the fill.
        /// </summary>
        static internal void DrawButton(Graphics graphics, RectangleF rcButton, ButtonState bnState)
		{
			graphics.FillRectangle(SystemBrushes.Control, rcButton);
			switch (bnState)
			{
				case ButtonState.Normal:
					DrawBorder(graphics, rcButton, 
						SystemColors.ControlLightLight, 1,
						SystemColors.ControlLightLight, 1,
						SystemColors.ControlDark, 1,
						SystemColors.ControlDark, 1);
					break;
				case ButtonState.Pushed:
					DrawBorder(graphics, rcButton, 
						SystemColors.ControlDarkDark, 1,
						SystemColors.ControlDarkDark, 1,
						SystemColors.ControlLightLight, 1,
						SystemColors.ControlLightLight, 1);
					// The extra dark line just inside the top and left edges deepens the pushed
					// look.
					Pen penDark = new Pen(SystemColors.ControlDark, 1);
					graphics.DrawLine(penDark, 
						rcButton.Left+1, rcButton.Top+1,
						rcButton.Right-3, rcButton.Top+1);
					graphics.DrawLine(penDark, 
						rcButton.Left+1, rcButton.Top+1,
						rcButton.Left+1, rcButton.Bottom-3);
					penDark.Dispose();
					break;
			}
		}
		/// <summary>
		/// Draws the left, top, right and bottom edges in that order with one pen, changing its
		/// colour and width between edges. The right and bottom lines sit at Right-1 and Bottom-1
		/// so they fall inside the rectangle.
		/// </summary>
		static internal void DrawBorder(Graphics theGraphics, RectangleF rcButton, 
			Color colorLeft, int thicknessLeft,
			Color colorTop, int thicknessTop, 
			Color colorRight, int thicknessRight,
			Color colorBottom, int thicknessBottom)
		{
			Pen thePen = new Pen(colorLeft, thicknessLeft);
			theGraphics.DrawLine(thePen, rcButton.Left, rcButton.Top, rcButton.Left, rcButton.Bottom-1);
			thePen.Color = colorTop;
			thePen.Width = thicknessTop;
			theGraphics.DrawLine(thePen, rcButton.Left, rcButton.Top, rcButton.Right-1, rcButton.Top);
			thePen.Color = colorRight;
			thePen.Width = thicknessRight;
			theGraphics.DrawLine(thePen, rcButton.Right-1, rcButton.Top-1, rcButton.Right-1, rcButton.Bottom-1);
			thePen.Color = colorBottom;
			thePen.Width = thicknessBottom;
			theGraphics.DrawLine(thePen, rcButton.Left, rcButton.Bottom-1, rcButton.Right-1, rcButton.Bottom-1);
		}
		/// <summary>
		/// Fixed 15x15 size of a scroll button.
		/// </summary>
		static internal SizeF ScrollButton
		{
			get
			{
				SizeF size = Size.Empty;
				size.Width = 15;
				size.Height = 15;
				return size;
			}
		}
		static internal void DrawScrollButton(Graphics graphics, RectangleF button, ToolboxScrollDirection direction, bool pressed)
		{
			//Draw the scroll image
			if (bmpScrollImages == null)
			{
				Assembly assy = Assembly.GetExecutingAssembly();
				// A new Bitmap is made from the resource so that MakeTransparent changes only this
				// private copy.
				bmpScrollImages = new Bitmap(Properties.Resources.ScrollDirections);
				Color colorTrans = bmpScrollImages.GetPixel(1, 1);
				bmpScrollImages.MakeTransparent(colorTrans);
			}

			// Two nested one-pixel rings give the bevel: the outer ring is drawn, the rectangle
			// shrinks by one pixel, then the inner ring is drawn.
			if (pressed)
			{
				DrawBorder(graphics, Rectangle.Round(button),
					SystemColors.ControlDark, 1,
					SystemColors.ControlDark, 1,
					SystemColors.ControlLightLight, 1,
					SystemColors.ControlLightLight, 1);
				button.Inflate(-1, -1);
				DrawBorder(graphics, Rectangle.Round(button),
					SystemColors.ControlDarkDark, 1,
					SystemColors.ControlDarkDark, 1,
					SystemColors.ControlLight, 1,
					SystemColors.ControlLight, 1);
			}
			else
			{
				DrawBorder(graphics, Rectangle.Round(button),
					SystemColors.ControlLight, 1,
					SystemColors.ControlLight, 1,
					SystemColors.ControlDarkDark, 1,
					SystemColors.ControlDarkDark, 1);
				button.Inflate(-1, -1);
				DrawBorder(graphics, Rectangle.Round(button),
					SystemColors.ControlLightLight, 1,
					SystemColors.ControlLightLight, 1,
					SystemColors.ControlDark, 1,
					SystemColors.ControlDark, 1);
			}

			// On a 15x15 button the ring shrinks leave 13x13, and this step leaves 9x9, which
			// matches imageSize, so the glyph is drawn unscaled.
			button.Inflate(-2, -2);
			if (pressed)
			{
				// Moving the glyph one pixel right and down makes a pressed button look pushed in.
				button.Offset(1, 1);
			}

			// The strip cells are ordered Left, Top, Right, Bottom, so the source x is imageSize
			// times that index. For example, Right reads from x = 18.
			switch (direction)
			{
				case ToolboxScrollDirection.Left:
					graphics.DrawImage(bmpScrollImages,
						Rectangle.Round(button),
						0, 0, imageSize, imageSize, GraphicsUnit.Pixel);
					break;
				case ToolboxScrollDirection.Top:
					graphics.DrawImage(bmpScrollImages,
						Rectangle.Round(button),
						imageSize*1, 0, imageSize, imageSize, GraphicsUnit.Pixel);
					break;
				case ToolboxScrollDirection.Right:
					graphics.DrawImage(bmpScrollImages,
						Rectangle.Round(button),
						imageSize*2, 0, imageSize, imageSize, GraphicsUnit.Pixel);
					break;
				case ToolboxScrollDirection.Bottom:
					graphics.DrawImage(bmpScrollImages,
						Rectangle.Round(button),
						imageSize*3, 0, imageSize, imageSize, GraphicsUnit.Pixel);
					break;
			}
		}

		/// <summary>
		/// Returns a copy one pixel wider and taller than the source, or null for a null source.
		/// When shadow is true, each non-transparent pixel casts a ControlDark pixel one step down
		/// and to the right, and the original pixels are then painted on top.
		/// </summary>
		static internal Bitmap ShiftUpShadow(Bitmap source, bool shadow)
		{
			if (source == null)
				return null;

			Bitmap dest = new Bitmap(source.Width + 1, source.Height + 1);

			int width = source.Width, height = source.Height;

			if (shadow)
			{
				for (int w = 0; w < width; w++)
				{
					for (int h = 0; h < height; h++)
					{
						Color theColor = source.GetPixel(w, h);
						// Color.Transparent has alpha 0, so every pixel with any opacity casts a
						// shadow.
						if (theColor.A != Color.Transparent.A)
							dest.SetPixel(w+1, h+1, SystemColors.ControlDark);
					}
				}
			}

			// This second pass overwrites the shadow wherever the image itself has a pixel, so the
			// shadow shows only along the lower-right edges. SetPixel replaces the pixel rather
			// than blending it.
			for (int w = 0; w < width; w++)
			{
				for (int h = 0; h < height; h++)
				{
					Color theColor = source.GetPixel(w, h);
					if (theColor.A != Color.Transparent.A)
						dest.SetPixel(w, h, theColor);
				}
			}

			return dest;
		}
	}
}
