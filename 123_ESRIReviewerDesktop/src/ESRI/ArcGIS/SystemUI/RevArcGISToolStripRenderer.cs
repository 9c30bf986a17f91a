/*
 * Paints tool strips, their drop-down menus, buttons, split and drop-down buttons, and the
 * overflow chevron in a flat style with a fixed palette held in fields. Each hook calls its base
 * first and then paints over the same area, so the custom shapes end up on top. Button hooks test
 * Checked, Selected and Pressed in turn, and each later state paints over the earlier ones.
 * Several hooks reset ForeColor to black, alongside Initialize and InitializeItem. The split
 * button hook draws its arrow through DrawArrow, which reaches the OnRenderArrow override below.
 */
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Drawing2D;


namespace ESRI.ArcGIS.SystemUI
{
	public class RevArcGISToolStripRenderer : ToolStripRenderer 
	{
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

		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
		{
			base.OnRenderToolStripBackground(e);
            // Vertical mode runs the strip background from colorImageMarginWhite at the top to
            // colorImageMarginGray at the bottom.
            LinearGradientBrush brush = new LinearGradientBrush(e.AffectedBounds, colorImageMarginWhite, colorImageMarginGray, LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(brush, e.AffectedBounds);
		}

		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
		{
			base.OnRenderToolStripBorder(e);
			Rectangle rect =e.AffectedBounds;
			// Only a single line along the bottom row is drawn. Bottom is exclusive, so Bottom - 1
			// is the last pixel row inside the bounds. The other three sides get no border.
			e.Graphics.DrawLine(new Pen(colorToolStripBorder), rect.Left, rect.Bottom - 1, rect.Right,rect.Bottom - 1);
		
		}

		protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
		{
			base.OnRenderImageMargin(e);
            // Drop-down menus get the same horizontal white-to-gray margin gradient as the context
            // menu renderer.
            LinearGradientBrush brush = new LinearGradientBrush(e.AffectedBounds, colorImageMarginWhite, colorImageMarginGray, LinearGradientMode.Horizontal);
			e.Graphics.FillRectangle(brush, e.AffectedBounds);
		}

		protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
		{
			base.OnRenderItemCheck(e);
			// Same fixed geometry as the context menus: a 1-pixel frame around a 17-pixel fill,
			// with the image drawn at (5,3).
			Rectangle rect = new Rectangle(4, 1, 19, 19);
			Rectangle fillRect = new Rectangle(5, 2, 17, 17);
			SolidBrush borderBrush = new SolidBrush(colorCheckedBorder);
			SolidBrush fillBrush ;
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
			// Vertical separators on the toolbar are a 1-pixel line at x=3, trimmed 5 px at the
			// top and bottom. For example, a 25-pixel-tall item gets a line from y=5 to y=20.
			if (e.Vertical)
			{
				SolidBrush brush = new SolidBrush(colorSeperator);
				Rectangle rect = new Rectangle(3, 5, 1, e.Item.Height - 10);
				e.Graphics.FillRectangle(brush, rect);
			}
			else
			{	
				// Horizontal separators in drop-down menus first repaint from x=23 rightward with
				// the plain background, covering the margin gradient there. The 1-pixel line from
				// x=32 is drawn afterwards.
				Rectangle rectLeft = new Rectangle(23,0,e.Item.Width-4,e.Item.Height);
				SolidBrush brushLeft = new SolidBrush(colorToolStripBackground);
				e.Graphics.FillRectangle(brushLeft, rectLeft);
				e.Item.ForeColor = Color.Black;

				SolidBrush brush = new SolidBrush(colorSeperator);
				Rectangle rect = new Rectangle(32, 3, e.Item.Width - 32, 1);
				e.Graphics.FillRectangle(brush, rect);
			}
			
		}


		protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
		{
			e.ArrowColor = Color.Black;
			base.OnRenderArrow(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderMenuItemBackground(e);
			
			// Every menu item, disabled ones included, is first repainted from x=25 rightward with
			// the plain background. This leaves the gradient margin visible only to the left of
			// x=25.
			Rectangle rectLeft = new Rectangle(25,0,e.Item.Width-4,e.Item.Height);
			SolidBrush brushLeft = new SolidBrush(colorToolStripBackground);
			e.Graphics.FillRectangle(brushLeft, rectLeft);
			e.Item.ForeColor = Color.Black;

			if (e.Item.Enabled)
			{
				if (e.Item.Selected)
				{
					// The highlight is drawn after the clearing step so it sits on top. It uses
					// the same fixed 21-pixel-tall block with a 1-pixel border as the context
					// menus.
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

		protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderButtonBackground(e);
			ToolStripButton button=e.Item as ToolStripButton;
			// A checked button gets a border-colored block over its full bounds, with a
			// colorChecked fill inset by 1 px.
			if (button.Checked)
			{
				Rectangle rect=new Rectangle(0,0,e.Item.Width,e.Item.Height);
				Rectangle rectFill = new Rectangle(1, 1, e.Item.Width-2, e.Item.Height-2);
				SolidBrush brush = new SolidBrush(colorSelectItemBorder);
				SolidBrush brushFill = new SolidBrush(colorChecked);
				e.Graphics.FillRectangle(brush, rect);
				e.Graphics.FillRectangle(brushFill, rectFill);
				e.Item.ForeColor = Color.Black;
			}
			// The hover block is offset one pixel from the top-left. Because it is drawn after the
			// checked block, a hovered checked button shows the hover colors.
			if (e.Item.Selected)
			{
				
				Rectangle rect=new Rectangle(1,1,e.Item.Width-1,e.Item.Height-1);
				Rectangle rectFill = new Rectangle(2, 2, e.Item.Width-3, e.Item.Height-3);
				SolidBrush brush = new SolidBrush(colorSelectItemBorder);
				SolidBrush brushFill = new SolidBrush(colorSelectItemBackground);
				e.Graphics.FillRectangle(brush, rect);
				e.Graphics.FillRectangle(brushFill, rectFill);
				e.Item.ForeColor = Color.Black;
			}
			// Pressed is drawn last, so it covers the hover fill with colorCheckedSelect.
			if (e.Item.Pressed)
			{
				
				Rectangle rect=new Rectangle(1,1,e.Item.Width-1,e.Item.Height-1);
				Rectangle rectFill = new Rectangle(2, 2, e.Item.Width-3, e.Item.Height-3);
				SolidBrush brush = new SolidBrush(colorSelectItemBorder);
				SolidBrush brushFill = new SolidBrush(colorCheckedSelect);
				e.Graphics.FillRectangle(brush, rect);
				e.Graphics.FillRectangle(brushFill, rectFill);
				e.Item.ForeColor = Color.Black;
			}
		}

		protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderSplitButtonBackground(e);
			ToolStripSplitButton button=e.Item as ToolStripSplitButton;
			// On hover, the fill is inset 1 px at the sides and 2 px at the top and bottom. A
			// vertical line at ButtonBounds.Width + 1 then separates the main part from the
			// drop-down part.
			if (e.Item.Selected)
			{
				Rectangle rect=new Rectangle(0,0,e.Item.Width,e.Item.Height);
				Rectangle rectFill = new Rectangle(1, 2, e.Item.Width-2, e.Item.Height-4);
				SolidBrush brush = new SolidBrush(colorSelectItemBorder);
				SolidBrush brushFill = new SolidBrush(colorSelectItemBackground);
				e.Graphics.FillRectangle(brush, rect);
				e.Graphics.FillRectangle(brushFill, rectFill);
				e.Item.ForeColor = Color.Black;
				Pen pen = new Pen(colorSelectItemBorder);
				e.Graphics.DrawLine(pen, button.ButtonBounds.Width + 1, 1, button.ButtonBounds.Width + 1, button.ButtonBounds.Height);
			}
			// The pressed block is drawn after the hover block and spans the whole item, so it
			// also covers the divider line.
			if (e.Item.Pressed)
			{
				Rectangle rect=new Rectangle(0,0,e.Item.Width,e.Item.Height);
				Rectangle rectFill = new Rectangle(1, 2, e.Item.Width-2, e.Item.Height-4);
				SolidBrush brush = new SolidBrush(colorToolStripBorder);
				SolidBrush brushFill = new SolidBrush(colorToolStripBackground);
				e.Graphics.FillRectangle(brush, rect);
				e.Graphics.FillRectangle(brushFill, rectFill);
				e.Item.ForeColor = Color.Black;
			}
			// The arrow is drawn in every state, inside DropDownButtonBounds. DrawArrow goes
			// through the OnRenderArrow override, which replaces ControlText with black.
			DrawArrow(new ToolStripArrowRenderEventArgs (e.Graphics,button,button.DropDownButtonBounds, SystemColors.ControlText, ArrowDirection.Down));
		}

		protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
		{				
			base.OnRenderDropDownButtonBackground(e);
			ToolStripDropDownButton button=e.Item as ToolStripDropDownButton;
			// Uses the same inset hover and pressed blocks as plain buttons, but has no checked
			// state.
			if (e.Item.Selected)
			{		
				Rectangle rect=new Rectangle(1,1,e.Item.Width-1,e.Item.Height-1);
				Rectangle rectFill = new Rectangle(2, 2, e.Item.Width-3, e.Item.Height-3);
				SolidBrush brush = new SolidBrush(colorSelectItemBorder);
				SolidBrush brushFill = new SolidBrush(colorSelectItemBackground);
				e.Graphics.FillRectangle(brush, rect);
				e.Graphics.FillRectangle(brushFill, rectFill);
				e.Item.ForeColor = Color.Black;
			}
			if (e.Item.Pressed)
			{
				
				Rectangle rect=new Rectangle(1,1,e.Item.Width-1,e.Item.Height-1);
				Rectangle rectFill = new Rectangle(2, 2, e.Item.Width-3, e.Item.Height-3);
				SolidBrush brush = new SolidBrush(colorSelectItemBorder);
				SolidBrush brushFill = new SolidBrush(colorCheckedSelect);
				e.Graphics.FillRectangle(brush, rect);
				e.Graphics.FillRectangle(brushFill, rectFill);
				e.Item.ForeColor = Color.Black;
			}		
		}

		protected override void OnRenderOverflowButtonBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderOverflowButtonBackground(e);
		
			// Get the normal state away from Rebar since the other VisualStyleElement member values 
			// are only meaningful in the context of the Rebar.  
			int RebarButtonState = System.Windows.Forms.VisualStyles.VisualStyleElement.Rebar.Chevron.Normal.State;  
			if (e.Item.Pressed) 
				//The overflow button is pressed if the DropDown for it is showing. This is the same as IsDropDown.  
				RebarButtonState = System.Windows.Forms.VisualStyles.VisualStyleElement.Rebar.Chevron.Pressed.State; 
			else if (e.Item.Selected) 
				RebarButtonState = System.Windows.Forms.VisualStyles.VisualStyleElement.Rebar.Chevron.Hot.State; 

			// Since we want the chevron w/o a button, we borrow the element from the Toolbar VisualStyle, 
			// but apply the rebar state (for the chevron look) and rebar part (for the character of the chevron) 
			if (!System.Windows.Forms.VisualStyles.VisualStyleRenderer.IsSupported)
				return;
			// The renderer is created with a push-button element. SetParameters then switches it
			// to the Rebar class, with the chevron part and the state chosen above.
			System.Windows.Forms.VisualStyles.VisualStyleRenderer renderer = new System.Windows.Forms.VisualStyles.VisualStyleRenderer(System.Windows.Forms.VisualStyles.VisualStyleElement.Button.PushButton.Normal); 
			renderer.SetParameters("Rebar", System.Windows.Forms.VisualStyles.VisualStyleElement.Rebar.Chevron.Normal.Part, RebarButtonState); 
			// The rectangle starts at the origin with the item's size because drawing happens in
			// item-local coordinates.
			renderer.DrawBackground(e.Graphics, new Rectangle(Point.Empty, e.Item.Size));
		}
		
	}
}
