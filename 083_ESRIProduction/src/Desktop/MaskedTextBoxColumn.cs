using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    //This class cannot be COMVisible. In its base class one method is missing its Exception parameter.
    public class MaskedTextBoxColumn : DataGridViewColumn
    {
        public MaskedTextBoxColumn() : base(new MaskedTextBoxCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // IsAssignableFrom is tested from the value's type, so only a template of exactly
                // MaskedTextBoxCell or one of its base types passes; a subclass of
                // MaskedTextBoxCell is silently ignored.
                if (value != null && value.GetType().IsAssignableFrom(typeof(MaskedTextBoxCell)))
                {
                    base.CellTemplate = value;
                }
            }
        }
    }
}
