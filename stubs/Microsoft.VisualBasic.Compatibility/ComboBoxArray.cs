// Stand-in for the ComboBoxArray of the Visual Basic 6 compatibility library: ComboBox controls kept by index.
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class ComboBoxArray : BaseControlArray<ComboBox>
    {
        public ComboBoxArray(IContainer Container)
            : base(Container)
        {
        }
    }
}
