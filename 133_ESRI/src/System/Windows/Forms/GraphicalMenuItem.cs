/*
 * An owner-drawn menu item that paints its own background, an optional image and its text.
 * OnMeasureItem sizes the item from the image and the menu font. OnDrawItem draws into those
 * bounds with a 3-pixel inset and reserves a 16-pixel slot when there is no image. The text brush
 * is cloned from the system control-text brush, and Dispose releases it along with the image.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace System.Windows.Forms
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class GraphicalMenuItem : MenuItem
	{
		/// <summary>
		/// Optional image drawn at the item's left. The item owns it and disposes it.
		/// </summary>
		protected System.Drawing.Image m_Bitmap;
		/// <summary>
		/// A clone, so this item can dispose it without affecting the shared system brush.
		/// </summary>
		protected System.Drawing.Brush m_TextColorBrush = (System.Drawing.SystemBrushes.ControlText.Clone() as System.Drawing.Brush);

		public GraphicalMenuItem() : base()
		{
			// Without OwnerDraw the draw and measure overrides below would not be raised.
			this.OwnerDraw = true;
		}

		protected override void OnDrawItem(DrawItemEventArgs eDraw)
		{
			try
			{
				// Drawing works on a clone so the selected branch can swap in the highlight-text
				// brush without altering the field.
				System.Drawing.Brush ipTextColorBrush = this.m_TextColorBrush.Clone() as System.Drawing.Brush;	
				System.Drawing.Brush ipBackgroundBrush = null;
			
				// Items without the Selected flag draw as normal. Selected items draw with the
				// highlight colors.
				if((eDraw.State & DrawItemState.Selected) == 0)
				{
					ipBackgroundBrush = System.Drawing.SystemBrushes.Menu.Clone() as System.Drawing.Brush;
				}
				else
				{
					ipBackgroundBrush = System.Drawing.SystemBrushes.Highlight.Clone() as System.Drawing.Brush;
					ipTextColorBrush = System.Drawing.SystemBrushes.HighlightText.Clone() as System.Drawing.Brush;
				}

				eDraw.Graphics.FillRectangle(ipBackgroundBrush, eDraw.Bounds);
				ipBackgroundBrush.Dispose();
			
				if(m_Bitmap != null)
				{
					// Both branches draw at the same 3-pixel offset. The Bitmap branch also traces
					// the image size and the color of its top-left pixel.
					if(!(m_Bitmap is System.Drawing.Bitmap))
					{
						System.Drawing.SizeF size = m_Bitmap.PhysicalDimension;
						eDraw.Graphics.DrawImage(this.m_Bitmap, eDraw.Bounds.X + 3, eDraw.Bounds.Y + 3);
					}
					else
					{
						System.Diagnostics.Trace.WriteLine(m_Bitmap.PhysicalDimension.ToString());
						System.Diagnostics.Trace.WriteLine((((System.Drawing.Bitmap)m_Bitmap).GetPixel(0, 0)).ToString());
						eDraw.Graphics.DrawImage(this.m_Bitmap, eDraw.Bounds.X + 3, eDraw.Bounds.Y + 3);
					}

					// Text starts 3 pixels past the image's right edge. With bounds X of 0 and a
					// 16-pixel-wide image, text starts at x = 22.
					eDraw.Graphics.DrawString(this.Text, SystemInformation.MenuFont, ipTextColorBrush, (float)(eDraw.Bounds.X + 3 + this.m_Bitmap.Width + 3), (float)(eDraw.Bounds.Y + 3));
				}
				else
				{
					// With no image, the same 16-pixel slot is left blank, placing the text where
					// it would follow a 16-pixel image.
					eDraw.Graphics.DrawString(this.Text, SystemInformation.MenuFont, ipTextColorBrush, (float)(eDraw.Bounds.X + 3 + 16 + 3), (float)(eDraw.Bounds.Y + 3));
				}

				ipTextColorBrush.Dispose();
				ipBackgroundBrush.Dispose();

				base.OnDrawItem (eDraw);
			}
			catch(Exception e)
			{
				// Drawing errors are only traced and are not rethrown.
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			base.OnMeasureItem (e);
			System.Drawing.StringFormat ipStringFormat = new System.Drawing.StringFormat();
			ipStringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			ipStringFormat.SetTabStops(50.0F, new float[0]);

			if(this.m_Bitmap != null)
			{
				// Height is the taller of the image and the menu font, plus 6. A 20-pixel image
				// with a 13-pixel font gives 26.
				if(m_Bitmap.Height > SystemInformation.MenuFont.Height)
					e.ItemHeight = m_Bitmap.Height + 6;
				else
					e.ItemHeight = SystemInformation.MenuFont.Height + 6;
			}
			else
				e.ItemHeight = SystemInformation.MenuFont.Height + 6;

			// Width is the measured text, with hotkey prefixes shown and a 50-unit tab stop, plus
			// the image width or 16, plus 5.
			if(this.m_Bitmap != null)
				e.ItemWidth = (int) (e.Graphics.MeasureString(this.Text, SystemInformation.MenuFont, 1000, ipStringFormat)).Width + this.m_Bitmap.Width + 5;
			else
				e.ItemWidth = (int) (e.Graphics.MeasureString(this.Text, SystemInformation.MenuFont, 1000, ipStringFormat)).Width + 16 + 5;

			ipStringFormat.Dispose();
		}
		
		protected override void Dispose(bool disposing)
		{	
			if(disposing)
			{
				if(m_Bitmap != null)
				{
					m_Bitmap.Dispose();
				}
				
				m_TextColorBrush.Dispose();
			}
			base.Dispose (disposing);
		}


		private void InitializeComponent()
		{
		}

	}
}
