/*
 * Draws a locator tooltip by hand: the tooltip text is split at commas and drawn as one row of
 * items joined by commas, with one item in bold. The bold item is chosen by comparing the item
 * count to the number of comma-separated categories typed in the associated control. Popup runs
 * before Draw and sizes the tooltip from the width the previous Draw measured, so the two handlers
 * share _tooltipWidth. The first showing has no measured width yet and uses the 200-pixel default.
 * Unless AddressLocator was set true, a bold "Place" header line sits above the items.
 */
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Drawing2D;

namespace ExplorerCore
{
    class CustomLocatorTooltip : ToolTip
    {
        /// <summary>
        /// Sum of the measured item widths from the last Draw; reset to zero at the start of each
        /// Draw and read by the next Popup.
        /// </summary>
        private int _tooltipWidth;
        private bool _bIsAddressLocator;
        /// <summary>
        /// Only decides whether the "Place" header is drawn and the items pushed 15 pixels further
        /// down.
        /// </summary>
        public bool AddressLocator
        {
            set { _bIsAddressLocator = value; }
        }
        public CustomLocatorTooltip()
        {
            Draw += new DrawToolTipEventHandler(CustomTooltip_Draw);
            Popup += new PopupEventHandler(CustomTooltip_Popup);
            // OwnerDraw must be true for the Draw handler to be raised in place of the default
            // tooltip rendering.
            OwnerDraw = true;
        }
        private void CustomTooltip_Popup(object sender, PopupEventArgs e)
        {
            // Widths under 150, including the 0 held before any Draw has run, fall back to 200;
            // the height is fixed at 40.
            if (_tooltipWidth < 150)
            {
                _tooltipWidth = 200;
            }
            e.ToolTipSize = new Size(_tooltipWidth, 40);
        }
        private void CustomTooltip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);
            e.DrawBorder();
            e.Graphics.CompositingQuality = CompositingQuality.HighSpeed;

            _tooltipWidth = 0;

            string delimitedString = ",";
            char[] delimCharacter = delimitedString.ToCharArray();
            string locatorCategories = e.AssociatedControl.Text;
            // The hint text shown in an empty box counts as no categories, so it falls into the
            // single-category case below.
            if (locatorCategories.Equals(Properties.Resources.AddressHintText))
            {
                locatorCategories = "";
            }
            // Split yields at least one element, so an empty or comma-free control text gives a
            // length of 1.
            string[] addressCategories = locatorCategories.Split(delimCharacter);
            string[] tooltipItems = e.ToolTipText.Split(delimCharacter);
            
            Point p = new Point(e.Bounds.X, e.Bounds.Y);
            Font arial = new Font("Segoe UI", 8.25f);
            Font arialBold = new Font("Segoe UI", 8.25f, FontStyle.Bold);

            // With no comma in the control text the first item is bold; otherwise the choice
            // depends on how many categories were typed.
            if ((string.IsNullOrEmpty(e.AssociatedControl.Text)) ||
                (addressCategories.Length == 1))
            {
                p.Y = p.Y + 5;
                if (!_bIsAddressLocator)
                {
                    e.Graphics.DrawString("Place", arialBold, SystemBrushes.ActiveCaptionText, p);
                    p.Y = p.Y + 15;
                }

                string currentItemText = "";
                int noOfTooltipItems = tooltipItems.Length;
                // i is advanced inside the body so that comparing it to the length tells whether
                // the item is the last, which gets no trailing comma. Example: items "A,B" draw
                // "A," in bold, then "B" in the regular font.
                for(int i = 0; i < noOfTooltipItems;)
                {	
                    currentItemText = tooltipItems[i];
                    if (i == 0)
                    {
                        ++i;
                        if (i == tooltipItems.Length)
                        {
                            e.Graphics.DrawString(currentItemText, arialBold, SystemBrushes.ActiveCaptionText, p);
                        }
                        else
                        {
                            e.Graphics.DrawString(currentItemText + ",", arialBold, SystemBrushes.ActiveCaptionText, p);
                        }
                    }
                    else
                    {
                        ++i;
                        if (i == tooltipItems.Length)
                        {
                            e.Graphics.DrawString(currentItemText, arial, SystemBrushes.ActiveCaptionText, p);
                        }
                        else
                        {
                            e.Graphics.DrawString(currentItemText + ",", arial, SystemBrushes.ActiveCaptionText, p);
                        }
                    }	
                    // X advances by the item text measured in the regular font, without its comma.
                    Size currentItemSize = TextRenderer.MeasureText(currentItemText, arial);
                    p.X = p.X + currentItemSize.Width;
                    _tooltipWidth = _tooltipWidth + currentItemSize.Width;
                }
            }
            else
            {
                p.Y = p.Y + 5;
                if (!_bIsAddressLocator)
                {
                    e.Graphics.DrawString("Place", arialBold, SystemBrushes.ActiveCaptionText, p);
                    p.Y = p.Y + 15;
                }

                // When at least as many categories as items were typed, only the last item is
                // bold.
                if ((addressCategories.Length > tooltipItems.Length) ||
                    (addressCategories.Length == tooltipItems.Length))
                {
                    string currentItemText = "";
                    int i = 0;
                    while (i < tooltipItems.Length)
                    {
                        currentItemText = tooltipItems[i];
                        ++i;
                        if (i == tooltipItems.Length)
                        {
                            e.Graphics.DrawString(currentItemText, arialBold, SystemBrushes.ActiveCaptionText, p);
                        }
                        else
                        {
                            e.Graphics.DrawString(currentItemText + ",", arial, SystemBrushes.ActiveCaptionText, p);	
                        }
                        Size currentItemSize = TextRenderer.MeasureText(currentItemText, arial);
                        p.X = p.X + currentItemSize.Width;
                        _tooltipWidth = _tooltipWidth + currentItemSize.Width;
                    }
                }
                else
                {
                    string currentItemText = "";
                    int i = 0;
                    while (i < tooltipItems.Length)
                    {
                        currentItemText = tooltipItems[i];
                        ++i;
                        // Fewer categories than items: the item whose 1-based position equals the
                        // category count is bold. Example: control text "x,y" and items
                        // "Street,City,Zip" draw "Street," regular, "City," bold and "Zip"
                        // regular.
                        if (i == addressCategories.Length)
                        {
                            if (i == tooltipItems.Length)
                            {
                                e.Graphics.DrawString(currentItemText, arialBold, SystemBrushes.ActiveCaptionText, p);
                            }
                            else
                            {
                                e.Graphics.DrawString(currentItemText + ",", arialBold, SystemBrushes.ActiveCaptionText, p);	
                            }
                        }
                        else
                        {
                            if (i == tooltipItems.Length)
                            {
                                e.Graphics.DrawString(currentItemText, arial, SystemBrushes.ActiveCaptionText, p);
                            }
                            else
                            {
                                e.Graphics.DrawString(currentItemText + ",", arial, SystemBrushes.ActiveCaptionText, p);	
                            }
                        }
                        Size currentItemSize = TextRenderer.MeasureText(currentItemText, arial);
                        p.X = p.X + currentItemSize.Width;
                        _tooltipWidth = _tooltipWidth + currentItemSize.Width;
                    }
                }
            }
            // The fonts are created anew on each Draw and released here.
            arial.Dispose();
            arialBold.Dispose();
        }
    }
}
