/*
 * Paints tool strips and menus with a fixed palette instead of system colors. Each hook first lets
 * the base ToolStripRenderer draw, then paints its own gradients, rectangles and lines on top, so
 * the custom drawing is what shows. Item state picks the fill: checked, hovered (Selected) and
 * pressed each map to palette fields, and text and arrows are forced to black. The overflow
 * chevron is drawn through the visual style renderer instead. All coordinates are item-local
 * pixels, recomputed from each item's Width and Height on every paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Drawing.Imaging;
using System.Windows.Forms.VisualStyles;

namespace ESRI.ArcGIS.SystemUI
{
    public class ArcGISToolStripRenderer : ToolStripRenderer
    {
        /// <summary>
        /// Opaque palette (alpha 255) shared by all hooks. colorToolStripBackground holds the same
        /// value as the margin white used to start both gradients.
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

        /// <summary>
        /// Gives each item black text by default; several paint hooks set it again on the items
        /// they redraw.
        /// </summary>
        protected override void InitializeItem(ToolStripItem item)
        {
            base.InitializeItem(item);
            item.ForeColor = Color.Black;
        }

        /// <summary>
        /// Applies the same black text to the strip itself.
        /// </summary>
        protected override void Initialize(ToolStrip toolStrip)
        {
            base.Initialize(toolStrip);
            toolStrip.ForeColor = Color.Black;
        }

        /// <summary>
        /// Vertical gradient, from near-white at the top to gray at the bottom, covering the base
        /// drawing across the whole affected area.
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            base.OnRenderToolStripBackground(e);
            LinearGradientBrush toolStripBrush = new LinearGradientBrush(e.AffectedBounds, colorImageMarginWhite, colorImageMarginGray, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(toolStripBrush, e.AffectedBounds);
        }

        /// <summary>
        /// Keeps the base border and adds one gray line on the last pixel row. For bounds whose
        /// Bottom is 25, the line runs at y = 24 from Left to Right.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            base.OnRenderToolStripBorder(e);
            Rectangle bounds = e.AffectedBounds;
            e.Graphics.DrawLine(new Pen(colorToolStripBorder), bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
        }


        /// <summary>
        /// Horizontal gradient for the icon column of drop-down menus, light on the left and
        /// turning gray toward the text.
        /// </summary>
        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            base.OnRenderImageMargin(e);
            LinearGradientBrush imageMarginBackgroundBrush = new LinearGradientBrush(e.AffectedBounds, colorImageMarginWhite, colorImageMarginGray, LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(imageMarginBackgroundBrush, e.AffectedBounds);
        }

        /// <summary>
        /// Draws a 19x19 square at (4,1) in the border color, then a 17x17 fill at (5,2), leaving a
        /// 1-pixel outline. The fill is the darker blue while the item is hovered. The check image
        /// is drawn at (5,3) at its own size.
        /// </summary>
        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            base.OnRenderItemCheck(e);
            Rectangle squareRect = new Rectangle(4, 1, 19, 19);
            Rectangle fillRect = new Rectangle(5, 2, 17, 17);
            SolidBrush squareBrush = new SolidBrush(colorCheckedBorder);
            SolidBrush fillBrush;
            if (e.Item.Selected == true) fillBrush = new SolidBrush(colorCheckedSelect);
            else fillBrush = new SolidBrush(colorChecked);
            e.Graphics.FillRectangle(squareBrush, squareRect);
            e.Graphics.FillRectangle(fillBrush, fillRect);
            e.Graphics.DrawImage(e.Image, new Point(5, 3));

        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            base.OnRenderSeparator(e);
            if (e.Vertical == true)
            {
                SolidBrush seperatorBrush = new SolidBrush(colorSeperator);
                Rectangle bounds = new Rectangle(3, 5, 1, e.Item.Height - 10);
                e.Graphics.FillRectangle(seperatorBrush, bounds);
            }
            else
            {
                // A horizontal separator first repaints everything right of x = 23 with the strip
                // background, so the left 23 pixels keep the margin gradient. It then draws a
                // 1-pixel line at y = 3 from x = 32 to the right edge.
                Rectangle menu = new Rectangle(23, 0, e.Item.Width - 4, e.Item.Height);
                SolidBrush menuBackgroundBrush = new SolidBrush(colorToolStripBackground);
                e.Graphics.FillRectangle(menuBackgroundBrush, menu);
                e.Item.ForeColor = Color.Black;
                SolidBrush seperatorBrush = new SolidBrush(colorSeperator);
                Rectangle bounds = new Rectangle(32, 3, e.Item.Width - 32, 1);
                e.Graphics.FillRectangle(seperatorBrush, bounds);
            }
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            // The color is set before calling the base, so the arrow comes out black. This also
            // overrides the ControlText color requested by the split button handler.
            e.ArrowColor = Color.Black; 
            base.OnRenderArrow(e);
        } 

        /// <summary>
        /// Fills from x = 25 with the strip background, so the image margin stays visible on the
        /// left. Only an enabled, hovered item gets a 21-pixel-high highlight with a 1-pixel
        /// border; an item 100 wide gets its border at (3,0,96,21) and its fill at (4,1,94,19).
        /// </summary>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            base.OnRenderMenuItemBackground(e);
            Rectangle menu = new Rectangle(25, 0, e.Item.Width - 4, e.Item.Height);
            SolidBrush menuBackgroundBrush = new SolidBrush(colorToolStripBackground);
            e.Graphics.FillRectangle(menuBackgroundBrush, menu);
            e.Item.ForeColor = Color.Black;
            if (e.Item.Enabled == true)
            {
                if (e.Item.Selected == true)
                {
                    Rectangle border = new Rectangle(3, 0, e.Item.Width - 4, 21);
                    Rectangle background = new Rectangle(4, 1, e.Item.Width - 6, 19);
                    SolidBrush borderBrush = new SolidBrush(colorSelectItemBorder);
                    SolidBrush backgroundBrush = new SolidBrush(colorSelectItemBackground);
                    e.Graphics.FillRectangle(borderBrush, border);
                    e.Graphics.FillRectangle(backgroundBrush, background);
                    e.Item.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Paints in the order checked, hovered, pressed, each covering the one before, so a
        /// pressed checked button shows the pressed fill. Checked uses the full item. Hover and
        /// press start one pixel in, so a 24x24 button gets its border at (1,1,23,23) and its fill
        /// at (2,2,21,21).
        /// </summary>
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            base.OnRenderButtonBackground(e);
            ToolStripButton button = e.Item as ToolStripButton;
            if (button.Checked == true)
            {
                Rectangle border = new Rectangle(0, 0, e.Item.Width, e.Item.Height);
                Rectangle background = new Rectangle(1, 1, e.Item.Width - 2, e.Item.Height - 2);
                SolidBrush borderBrush = new SolidBrush(colorSelectItemBorder);
                SolidBrush backgroundBrush = new SolidBrush(colorChecked);
                e.Graphics.FillRectangle(borderBrush, border);
                e.Graphics.FillRectangle(backgroundBrush, background);
                e.Item.ForeColor = Color.Black;
            }
            if (e.Item.Selected == true)
            {
                Rectangle border = new Rectangle(1, 1, e.Item.Width - 1, e.Item.Height - 1);
                Rectangle background = new Rectangle(2, 2, e.Item.Width - 3, e.Item.Height - 3);
                SolidBrush borderBrush = new SolidBrush(colorSelectItemBorder);
                SolidBrush backgroundBrush = new SolidBrush(colorSelectItemBackground);
                e.Graphics.FillRectangle(borderBrush, border);
                e.Graphics.FillRectangle(backgroundBrush, background);
                e.Item.ForeColor = Color.Black;
            }
            if (e.Item.Pressed == true)
            {
                Rectangle border = new Rectangle(1, 1, e.Item.Width - 1, e.Item.Height - 1);
                Rectangle background = new Rectangle(2, 2, e.Item.Width - 3, e.Item.Height - 3);
                SolidBrush borderBrush = new SolidBrush(colorSelectItemBorder);
                SolidBrush backgroundBrush = new SolidBrush(colorCheckedSelect);
                e.Graphics.FillRectangle(borderBrush, border);
                e.Graphics.FillRectangle(backgroundBrush, background);
                e.Item.ForeColor = Color.Black;
            }
        }

        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
            base.OnRenderSplitButtonBackground(e);
            ToolStripSplitButton button = e.Item as ToolStripSplitButton;
            // Hover outlines the whole item, with the fill inset 1 pixel at the sides and 2 at top
            // and bottom. A vertical line at ButtonBounds.Width + 1 separates the main part from
            // the drop-down part.
            if (e.Item.Selected == true)
            {
                Rectangle outerRect = new Rectangle(0, 0, e.Item.Width, e.Item.Height);
                Rectangle innerRect = new Rectangle(1, 2, e.Item.Width - 2, e.Item.Height - 4);
                SolidBrush outerBrush = new SolidBrush(colorSelectItemBorder);
                SolidBrush innerBrush = new SolidBrush(colorSelectItemBackground);
                e.Graphics.FillRectangle(outerBrush, outerRect);
                e.Graphics.FillRectangle(innerBrush, innerRect);
                e.Item.ForeColor = Color.Black;
                Pen pen = new Pen(colorSelectItemBorder);
                e.Graphics.DrawLine(pen, button.ButtonBounds.Width + 1, 1, button.ButtonBounds.Width + 1, button.ButtonBounds.Height);
            }
            // Pressed repaints over the hover box with the gray border and the light background.
            if (e.Item.Pressed == true)
            {
                Rectangle outerRect = new Rectangle(0, 0, e.Item.Width, e.Item.Height);
                Rectangle innerRect = new Rectangle(1, 2, e.Item.Width - 2, e.Item.Height - 4);
                SolidBrush outerBrush = new SolidBrush(colorToolStripBorder);
                SolidBrush innerBrush = new SolidBrush(colorToolStripBackground);
                e.Graphics.FillRectangle(outerBrush, outerRect);
                e.Graphics.FillRectangle(innerBrush, innerRect);
                e.Item.ForeColor = Color.Black;
            }
            // Draws the arrow on every paint, inside the drop-down part's bounds; OnRenderArrow
            // turns it black.
            DrawArrow(new ToolStripArrowRenderEventArgs(e.Graphics, button, button.DropDownButtonBounds, SystemColors.ControlText, ArrowDirection.Down));

   
        }

        /// <summary>
        /// Uses the same hover and pressed boxes as a plain button, without a checked state.
        /// </summary>
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            base.OnRenderDropDownButtonBackground(e);
            ToolStripDropDownButton button = e.Item as ToolStripDropDownButton;
            if (e.Item.Selected == true)
            {
                Rectangle border = new Rectangle(1, 1, e.Item.Width - 1, e.Item.Height - 1);
                Rectangle background = new Rectangle(2, 2, e.Item.Width - 3, e.Item.Height - 3);
                SolidBrush borderBrush = new SolidBrush(colorSelectItemBorder);
                SolidBrush backgroundBrush = new SolidBrush(colorSelectItemBackground);
                e.Graphics.FillRectangle(borderBrush, border);
                e.Graphics.FillRectangle(backgroundBrush, background);
                e.Item.ForeColor = Color.Black;
            }
            if (e.Item.Pressed == true)
            {
                Rectangle border = new Rectangle(1, 1, e.Item.Width - 1, e.Item.Height - 1);
                Rectangle background = new Rectangle(2, 2, e.Item.Width - 3, e.Item.Height - 3);
                SolidBrush borderBrush = new SolidBrush(colorSelectItemBorder);
                SolidBrush backgroundBrush = new SolidBrush(colorCheckedSelect);
                e.Graphics.FillRectangle(borderBrush, border);
                e.Graphics.FillRectangle(backgroundBrush, background);
                e.Item.ForeColor = Color.Black;
            }
        }

        protected override void OnRenderOverflowButtonBackground(ToolStripItemRenderEventArgs e)
        {
            base.OnRenderOverflowButtonBackground(e);
            // Chooses the chevron state, with pressed taking precedence over hover.
            int state = VisualStyleElement.Rebar.Chevron.Normal.State;
            if (e.Item.Pressed) state = VisualStyleElement.Rebar.Chevron.Pressed.State;
            else if (e.Item.Selected) state = VisualStyleElement.Rebar.Chevron.Hot.State;
            // Without visual styles, or when the theme lacks the Rebar chevron, only the base
            // drawing remains.
            if (!VisualStyleRenderer.IsSupported || !VisualStyleRenderer.IsElementDefined(VisualStyleElement.Rebar.Chevron.Normal)) return;
            var rndr = new VisualStyleRenderer(VisualStyleElement.Button.PushButton.Normal);
            // The renderer is created from a push button element, then switched to the Rebar class
            // with the chevron part and the chosen state, and drawn over the item's full size from
            // its local origin.
            rndr.SetParameters("Rebar", VisualStyleElement.Rebar.Chevron.Normal.Part, state);
            rndr.DrawBackground(e.Graphics, new Rectangle(Point.Empty, e.Item.Size));


        }
    }
}
