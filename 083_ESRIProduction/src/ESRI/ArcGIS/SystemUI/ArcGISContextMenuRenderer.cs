/*
 * ToolStripRenderer that paints menus with fixed colours. It draws a gradient image margin, boxed
 * check marks, separators that skip the first 32 pixels, a flat background with a one-pixel
 * border, and a two-rectangle highlight for the selected enabled item. Each override runs the base
 * rendering first and then paints over it, except for the arrow override, which sets its colour
 * before the base draws it. Item, strip and arrow text colours are forced to black.
 */
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ESRI.ArcGIS.SystemUI
{
	public class ArcGISContextMenuRenderer : ToolStripRenderer
	{
		/// <summary>
		/// All colours use alpha 255, so fills fully cover what the base renderer drew.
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
			// A horizontal gradient from white on the left to grey on the right across the margin
			// bounds.
			LinearGradientBrush grBrush = new LinearGradientBrush(e.AffectedBounds, colorImageMarginWhite, colorImageMarginGray, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
			e.Graphics.FillRectangle(grBrush, e.AffectedBounds);
		}

		protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
		{
			base.OnRenderItemCheck(e);
			// The outer 19x19 box at (4,1) in the border colour is overlaid by a 17x17 box at
			// (5,2), leaving a one-pixel border. The item image is drawn at (5,3) inside it.
			Rectangle checkRect = new Rectangle(4, 1, 19, 19);
			Rectangle checkBorderRect = new Rectangle(5, 2, 17, 17);
			SolidBrush checkBorderBrush = new SolidBrush(colorCheckedBorder);
			SolidBrush checkBrush;
			if (e.Item.Selected)
				checkBrush = new SolidBrush(colorCheckedSelect);
			else
				checkBrush = new SolidBrush(colorChecked);
			e.Graphics.FillRectangle(checkBorderBrush, checkRect);
			e.Graphics.FillRectangle(checkBrush, checkBorderRect);
			e.Graphics.DrawImage(e.Image, new System.Drawing.Point(5, 3));
		}

		protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
		{
			base.OnRenderSeparator(e);

			SolidBrush seperatorBrush = new SolidBrush(colorSeperator);
			Rectangle seperatorRect = new Rectangle(32, 3, e.Item.Width - 32, 1);
			e.Graphics.FillRectangle(seperatorBrush, seperatorRect);
		}

		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
		{
			base.OnRenderToolStripBackground(e);
			SolidBrush backgroundBrush = new SolidBrush(colorToolStripBackground);
			e.Graphics.FillRectangle(backgroundBrush, e.AffectedBounds);
		}
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
		{
			base.OnRenderToolStripBorder(e);
			Rectangle rect = e.AffectedBounds;
			// DrawRectangle covers width+1 by height+1 pixels, so one is subtracted to keep the
			// right and bottom edges inside the bounds.
			Rectangle borderRect = new Rectangle(rect.Location, new System.Drawing.Size(rect.Width - 1, rect.Height - 1));
			e.Graphics.DrawRectangle(new Pen(colorToolStripBorder), borderRect);
		}

		protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
		{
			// Set before calling base so the base renderer draws the arrow in black.
			e.ArrowColor = Color.Black;
			base.OnRenderArrow(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderMenuItemBackground(e);

			if (e.Item.Enabled)
			{
				if (e.Item.Selected)
				{
					// The outer 21-high rectangle in the border colour spans x=3 to width-1. The
					// inner one, inset one pixel on each side, fills the background, which leaves
					// a one-pixel border. Disabled or unselected items keep only the base
					// background.
					Rectangle activeItemRect = new Rectangle(3, 0, e.Item.Width - 4, 21);
					Rectangle activeItemRect2 = new Rectangle(4, 1, e.Item.Width - 6, 19);
					SolidBrush borderBrush = new SolidBrush(colorSelectItemBorder);
					SolidBrush backBrush = new SolidBrush(colorSelectItemBackground);
					e.Graphics.FillRectangle(borderBrush, activeItemRect);
					e.Graphics.FillRectangle(backBrush, activeItemRect2);
					e.Item.ForeColor = Color.Black;
				}
			}
		}
	}
}
