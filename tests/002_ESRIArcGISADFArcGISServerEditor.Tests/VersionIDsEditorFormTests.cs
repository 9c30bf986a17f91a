using DesignForms.Tests;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design;
using Xunit;

namespace ArcGISServerEditor.Tests
{
    /// <summary>
    /// The editor task's version dialog, created the way the task designer's verb creates it. Its
    /// Shown handler asks the GIS server (over DCOM, not here) for the versions, so it is not shown.
    /// </summary>
    public class VersionIDsEditorFormTests
    {
        [Fact]
        public void VersionDialogIsLaidOutWithItsTexts()
        {
            using (VersionIDsEditorForm form = new VersionIDsEditorForm(new EditorTask()))
            {
                FormLayout.AssertLaidOut(form);
                Assert.Equal("Editable Versions", form.Text);
            }
        }
    }
}
