using System.Windows.Forms;
using Xunit;

namespace ESRI.Production.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The numeric box the check forms use for extents and counts.
    /// </summary>
    public class NumericTextBoxTests
    {
        [Fact]
        public void TypingANumberRaisesTheFormsTextChangedHandler()
        {
            using (NumericTextBox box = new NumericTextBox(true, true))
            {
                string seen = null;
                box.TextChanged += (sender, e) => seen = box.Text;
                box.Text = "-12.5";
                Assert.Equal("-12.5", seen);
            }
        }
    }
}
