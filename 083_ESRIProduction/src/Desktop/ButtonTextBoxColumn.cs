// Written from its callers (the extraction settings grids' SQL statement column).
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// A grid column of ButtonTextBoxCells.
    /// </summary>
    [ComVisible(false)]
    public class ButtonTextBoxColumn : DataGridViewColumn
    {
        public ButtonTextBoxColumn() : base(new ButtonTextBoxCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is ButtonTextBoxCell))
                    throw new InvalidCastException("The cell template must be a ButtonTextBoxCell.");
                base.CellTemplate = value;
            }
        }
    }
}
