// Written from its callers (the extraction settings grids edit SQL statements in it).
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A text cell with a "..." button at its right edge; clicking the button raises ButtonClick (the grid opens
    /// its editor for the value), typing edits the text.
    /// </summary>
    [ComVisible(false)]
    public class ButtonTextBoxCell : DataGridViewTextBoxCell
    {
        private const int c_intButtonWidth = 20;

        public event EventHandler ButtonClick;

        public override object Clone()
        {
            ButtonTextBoxCell oClone = (ButtonTextBoxCell)base.Clone();
            oClone.ButtonClick = ButtonClick;
            return oClone;
        }

        private Rectangle ButtonBounds(Rectangle oCellBounds)
        {
            return new Rectangle(oCellBounds.Right - c_intButtonWidth - 1, oCellBounds.Top + 1, c_intButtonWidth, oCellBounds.Height - 3);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            ButtonRenderer.DrawButton(graphics, ButtonBounds(cellBounds), "...", SystemFonts.DefaultFont, false, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
        }

        /// <summary>
        /// A click on the button raises ButtonClick; a click elsewhere edits the text as usual.
        /// </summary>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (DataGridView == null || e.RowIndex < 0)
                return;
            Rectangle oCell = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            Rectangle oButton = ButtonBounds(new Rectangle(0, 0, oCell.Width, oCell.Height));
            if (oButton.Contains(e.Location))
                PerformButtonClick();
        }

        public void PerformButtonClick()
        {
            if (ButtonClick != null)
                ButtonClick(this, EventArgs.Empty);
        }
    }
}
