using System;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Production.Reviewer.Desktop.Common;
using ReviewerDesktopTests;
using Xunit;

namespace ESRI.Production.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The add-in's helpers as its pages and loggers call them.
    /// </summary>
    public class DesktopHelperTests
    {
        [Fact]
        public void ExceptionText_HoldsEachNestedExceptionOnce()
        {
            var ex = new InvalidOperationException("Saving failed", new ArgumentException("Bad name", new FormatException("Bad digit")));

            string text = ExceptionHelper.WriteInnerToOuter("Saving the check", ex);

            // Three exceptions chained through InnerException should give three "Project Info: "
            // headers, one for each; a higher count would mean a level was written more than once.
            Assert.Equal(3, Regex.Matches(text, "Project Info: ").Count);
        }

        [Fact]
        public void StandaloneTableFilter_AcceptsAPlainTable()
        {
            object table = new HostObject(typeof(ITable), typeof(IObjectClass), typeof(IDataset)).Holding("HasOID", true).GetTransparentProxy();

            Assert.True(new StandaloneTableResourceControlFilter().CanAdd(table));
        }

        [Fact]
        public void GetNamespace_ReturnsNull_WhenNoDatasetHasTheName()
        {
            // An empty set holds no dataset, so looking up Roads must give null rather than throw.
            Assert.Null(ESRI.Production.Reviewer.Utils.Utilities.GetNamespace(new HostSet(), "Roads"));
        }
    }
}
