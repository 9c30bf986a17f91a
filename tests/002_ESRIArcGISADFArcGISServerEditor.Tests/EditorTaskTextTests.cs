using System.ComponentModel;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor;
using Xunit;

namespace ArcGISServerEditor.Tests
{
    /// <summary>
    /// The task's panel titles and its property grid categories are read from the editor's string
    /// table, as a page and the designer's property grid read them.
    /// </summary>
    public class EditorTaskTextTests
    {
        [Fact]
        public void TaskTitlesAndCategoriesAreTexts()
        {
            EditorTask task = new EditorTask();
            Assert.Equal("Create New Feature", task.CreateNewFeatureTitle);
            Assert.Equal("Edit Attributes", task.EditAttributesTitle);
            Assert.Equal("Appearance", TypeDescriptor.GetProperties(task)["CreateNewFeatureTitle"].Category);
        }
    }
}
