/*
 * Paints context menus in a flat style using a fixed palette held in the color fields. Each render
 * hook first lets the base ToolStripRenderer run, then fills its own shapes over the same area, so
 * the custom drawing ends up on top. Initialize and InitializeItem set black text from the start,
 * and the menu item hook sets it again whenever an item is highlighted.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ESRI.ArcGIS.SystemUI
{
	public class RevArcGISContextMenuRenderer : ToolStripRenderer
	{
		/// <summary>
		/// The color palette shared by all hooks. The margin pair feeds a gradient, and
		/// colorImageMarginWhite and colorToolStripBackground hold the same value.
		/// </summary>
		private Color colorImageMarginGray = Color.FromArgb(255, 195, 195, 172);
		private Color colorImageMarginWhite = Color.FromArgb(255, 252, 252, 249);
		private Color colorChecked = Color.FromArgb(255, 225, 230, 232);
		private Color colorCheckedSelect = Color.FromArgb(255, 152, 181, 226);
		private Color colorCheckedBorder = Color.FromArgb(255, 49, 106, 197);
		private Color colorSeperator = Color.FromArgb(255, 197, 194, 184);
		private Color colorToolStripBackground = Color.FromArgb(255, 252, 252, 249);
		private Color colorToolStripBorder = Color.FromArgb(255, 138, 134, 122);
		private Color colorSelectItemBackground = Color.FromArgb(255, 193, 210, 238);
		private Color colorSelectItemBorder = Color.FromArgb(255, 49, 106, 197);

		protected override void InitializeItem(ToolStripItem item)
		{
			base.InitializeItem(item);
			item.ForeColor = Color.Black;
		}

		protected override void Initialize(ToolStrip toolStrip)
		{
			base.Initialize(toolStrip);
			toolStrip.ForeColor = Color.Black;
		}
		protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
		{
			base.OnRenderImageMargin(e);
            // Horizontal mode runs the gradient from colorImageMarginWhite at the left edge of the
            // margin to colorImageMarginGray at its right edge.
            LinearGradientBrush brush = new LinearGradientBrush(e.AffectedBounds, colorImageMarginWhite, colorImageMarginGray, LinearGradientMode.Horizontal);
			e.Graphics.FillRectangle(brush, e.AffectedBounds);
		}

		protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
		{
			base.OnRenderItemCheck(e);
			// A 19-pixel square at (4,1) under a 17-pixel fill at (5,2) leaves exactly a 1-pixel
			// frame. The check image is then drawn at (5,3), inside that frame. These positions
			// are fixed and are not taken from e.ImageRectangle.
			Rectangle rect = new Rectangle(4, 1, 19, 19);
			Rectangle fillRect = new Rectangle(5, 2, 17, 17);
			SolidBrush borderBrush = new SolidBrush(colorCheckedBorder);
			SolidBrush fillBrush ;
			// A hovered checked item gets the colorCheckedSelect fill; any other checked item gets
			// colorChecked.
			if(e.Item.Selected)
				fillBrush = new SolidBrush(colorCheckedSelect);
			else
				fillBrush = new SolidBrush(colorChecked);
			e.Graphics.FillRectangle(borderBrush, rect);
			e.Graphics.FillRectangle(fillBrush, fillRect);
			e.Graphics.DrawImage(e.Image, new Point(5, 3));
		}

		protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
		{
			base.OnRenderSeparator(e);
			SolidBrush brush = new SolidBrush(colorSeperator);
			Rectangle rect = new Rectangle(32, 3, e.Item.Width - 32, 1);
			e.Graphics.FillRectangle(brush, rect);
		}

		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
		{
			base.OnRenderToolStripBackground(e);
			SolidBrush brush = new SolidBrush(colorToolStripBackground);
			e.Graphics.FillRectangle(brush, e.AffectedBounds);
		}
		
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
		{
			base.OnRenderToolStripBorder(e);
			Rectangle rect =e.AffectedBounds;
			// DrawRectangle with a 1-pixel pen covers Width+1 by Height+1 pixels. Shrinking the
			// rectangle by one keeps the right and bottom edges inside AffectedBounds.
			Rectangle borderRect = new Rectangle(rect.Location, new Size(rect.Width - 1, rect.Height - 1));
			e.Graphics.DrawRectangle(new Pen(colorToolStripBorder), borderRect);
		}

		protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
		{
			// The color is set before the base call because the base draws the arrow using
			// e.ArrowColor.
			e.ArrowColor = Color.Black;
			base.OnRenderArrow(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderMenuItemBackground(e);
			// Only enabled, hovered items get the highlight. Disabled or unhovered items keep
			// whatever the base drew.
			if (e.Item.Enabled)
			{
				if (e.Item.Selected)
				{
					// The outer block is 21 px tall and runs from x=3 to Width-1. The inner fill
					// is inset by 1 px on every side, which gives a 1-pixel border. The height is
					// fixed rather than read from the item.
					Rectangle rect=new Rectangle(3,0,e.Item.Width-4,21);
					Rectangle rectFill = new Rectangle(4, 1, e.Item.Width - 6, 19);
					SolidBrush brush = new SolidBrush(colorSelectItemBorder);
					SolidBrush brushFill = new SolidBrush(colorSelectItemBackground);
					e.Graphics.FillRectangle(brush, rect);
					e.Graphics.FillRectangle(brushFill, rectFill);
					e.Item.ForeColor = Color.Black;
				}
			}
		}
	}
}
