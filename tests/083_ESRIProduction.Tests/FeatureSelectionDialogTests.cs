using Xunit;
using DesignForms.Tests;

namespace ESRI.Production.Desktop.Tests
{
    /// <summary>
    /// The feature selection dialog lays out its toolbar, table of contents, map and buttons when it loads
    /// (ResizeControls). Its map controls are ActiveX hosts, which can't be shown here, so the layout is run as its
    /// Load runs it.
    /// </summary>
    public class FeatureSelectionDialogTests
    {
        [Fact]
        public void LaysOutItsControls_WithCaptionedButtons()
        {
            using (var dialog = new FeatureSelectionDialog())
            {
                dialog.ResizeControls();

                Assert.Equal("Select Features", dialog.DialogText);
                Assert.Empty(FormLayout.LayoutFaults(dialog));
            }
        }
    }
}
