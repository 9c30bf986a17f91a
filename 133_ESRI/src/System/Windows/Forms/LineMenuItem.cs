/*
 * An owner-drawn separator item, measured 8 pixels tall, that fills its background and draws a
 * dark line above a light line across the item's width.
 */
using System.Windows.Forms;

namespace System.Windows.Forms
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	internal class LineMenuItem : MenuItem
	{
		protected System.Drawing.Image Bitmap;
		protected System.Drawing.Brush TextColorBrush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.ControlText);

        public LineMenuItem()
            : base()
		{
			this.OwnerDraw = true;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			System.Drawing.Brush ipBackgroundBrush = null;
			// The background follows the selected state, like a normal item.
			if((e.State & DrawItemState.Selected) == 0)
				ipBackgroundBrush = System.Drawing.SystemBrushes.Menu.Clone() as System.Drawing.Brush;
			else
				ipBackgroundBrush = System.Drawing.SystemBrushes.Highlight.Clone() as System.Drawing.Brush;

			e.Graphics.FillRectangle (ipBackgroundBrush, e.Bounds);

			// The lines sit 4 and 5 pixels below the item's top, near the middle of its 8-pixel
			// height, and start at x = 0.
			e.Graphics.DrawLine (System.Drawing.SystemPens.ControlDarkDark, 0, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Y + 4);
			e.Graphics.DrawLine (System.Drawing.SystemPens.ControlLightLight, 0, e.Bounds.Y + 5, e.Bounds.Width, e.Bounds.Y + 5);
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			base.OnMeasureItem (e);
			// A fixed 8-pixel height and 2-pixel width replace whatever the base measurement set.
			e.ItemHeight = 8;
			e.ItemWidth = 2;
		}

		private void InitializeComponent()
		{
			//
			// LineMenuItem
			//
		}

	}
}
