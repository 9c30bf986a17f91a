// Stand-in for the TextBoxArray of the Visual Basic 6 compatibility library: TextBox controls kept by index.
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class TextBoxArray : BaseControlArray<TextBox>
    {
        public TextBoxArray(IContainer Container)
            : base(Container)
        {
        }
    }
}
