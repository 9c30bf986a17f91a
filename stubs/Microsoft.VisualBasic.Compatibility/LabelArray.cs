// Stand-in for the LabelArray of the Visual Basic 6 compatibility library: Label controls kept by index.
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class LabelArray : BaseControlArray<Label>
    {
        public LabelArray(IContainer Container)
            : base(Container)
        {
        }
    }
}
