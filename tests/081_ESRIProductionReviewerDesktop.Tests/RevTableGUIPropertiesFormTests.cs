/*
 * Shows the results table properties form, empties its zoom factor box and validates, expecting
 * both the box and the trackZoom bar to fall back to 1, the bar's least value.
 */
using System.Windows.Forms;
using Xunit;

namespace ESRI.Production.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The results table's properties form, opened as its command opens it.
    /// </summary>
    public class RevTableGUIPropertiesFormTests
    {
        [Fact]
        public void AnEmptyZoomFactorTakesTheTrackBarsLeastValue()
        {
            using (RevTableGUIPropertiesForm form = new RevTableGUIPropertiesForm())
            {
                form.Show();
                Application.DoEvents();

                TextBox zoomFactor = (TextBox)form.Controls.Find("txtZoomFactor", true)[0];
                zoomFactor.Text = "";
                // ValidateChildren raises validation on the form's child controls; the empty text
                // is expected to be replaced by the time it returns.
                form.ValidateChildren();

                Assert.Equal("1", zoomFactor.Text);
                Assert.Equal(1, ((TrackBar)form.Controls.Find("trackZoom", true)[0]).Value);
                form.Close();
            }
        }
    }
}
