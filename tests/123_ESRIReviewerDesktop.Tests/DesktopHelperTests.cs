/*
 * Exercises several add-in helpers directly: exception text building, the standalone table filter,
 * the set data source dialog, dataset namespace lookup and the toolbar renderer. COM objects are
 * replaced by HostObject proxies built with fixed property values, and private dialog controls are
 * reached by reflection. Each test drives the helper as its callers would, without the desktop
 * application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using ESRI.Reviewer.Desktop.CheckPropertyPages;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.Dialogs;
using ReviewerDesktopTests;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The add-in's helpers as its pages, dialogs, toolbars and loggers call them.
    /// </summary>
    public class DesktopHelperTests
    {
        [Fact]
        public void ExceptionText_HoldsEachNestedExceptionOnce()
        {
            // Three exceptions nested two deep, each with its own message.
            var ex = new InvalidOperationException("Saving failed", new ArgumentException("Bad name", new FormatException("Bad digit")));

            string text = ExceptionHelper.WriteInnerToOuter("Saving the check", ex);

            // "Project Info: " is expected once per exception, so three matches mean each level
            // was written once, neither skipped nor repeated.
            Assert.Equal(3, Regex.Matches(text, "Project Info: ").Count);
        }

        [Fact]
        public void StandaloneTableFilter_AcceptsAPlainTable()
        {
            // A table proxy built with HasOID true and no feature type, the case the filter is
            // expected to accept.
            object table = new HostObject(typeof(ITable), typeof(IObjectClass), typeof(IDataset)).Holding("HasOID", true).GetTransparentProxy();

            Assert.True(new StandaloneTableResourceControlFilter().CanAdd(table));
        }

        [Fact]
        public void StandaloneTableFilter_RefusesADimensionClass_WhenDimensionsAreNotAllowed()
        {
            // A feature class proxy whose feature type is esriFTDimension; the filter made with
            // its default constructor is expected to refuse it.
            object dimensions = new HostObject(typeof(IFeatureClass), typeof(IObjectClass), typeof(IDataset))
                .Holding("HasOID", true).Holding("FeatureType", esriFeatureType.esriFTDimension).GetTransparentProxy();

            Assert.False(new StandaloneTableResourceControlFilter().CanAdd(dimensions));
        }

        [Fact]
        public void SetDataSourceDialog_Initializes_WhenNoLocatorReportsASource()
        {
            // An empty locator list: Initialize must complete with nothing to list.
            using (var dlg = new RevSetDataSourceDialog(new List<ESRI.Reviewer.Public.Desktop.IRevGenericLocator>()))
            {
                dlg.Initialize(null);
            }
        }

        [Fact]
        public void SetDataSourceDialog_ShowsOnlyTheFirstLocatorsRows_WhenItIsChosen()
        {
            // Each locator reports one source named after itself, so a row's text tells which
            // locator it came from.
            var locators = new List<ESRI.Reviewer.Public.Desktop.IRevGenericLocator> { Locator("Layers"), Locator("Tables") };
            using (var dlg = new RevSetDataSourceDialog(locators))
            {
                dlg.Initialize(null);
                // The combo box and list view are private fields; reflection reaches them so the
                // selection can be changed as a user would change it.
                var combo = (ComboBox)typeof(RevSetDataSourceDialog).GetField("m_comboBoxLocators", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                var paths = (ListView)typeof(RevSetDataSourceDialog).GetField("m_lstPaths", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);

                // Setting SelectedItem raises the combo's selection change, which is expected to
                // refill the list from the chosen locator alone.
                combo.SelectedItem = "Layers";

                // Only the Layers row remains; a Tables row here would mean rows from the other
                // locator were kept or merged.
                Assert.Equal(new[] { "Layers" }, paths.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            }
        }

        /// <summary>
        /// Builds a locator proxy with Count 1 whose GetGenericInfo returns the same info object
        /// for any argument. Every name property is set to strName, so the row text equals strName
        /// whichever property the dialog shows.
        /// </summary>
        private static ESRI.Reviewer.Public.Desktop.IRevGenericLocator Locator(string strName)
        {
            object info = new HostObject(typeof(ESRI.Reviewer.Public.Desktop.IRevGenericInfo)).Holding("Source", strName).Holding("DisplayName", strName)
                .Holding("DisplayType", "FeatureLayer").Holding("VersionName", "").Holding("QualifiedName", strName).Holding("UnQualifiedName", strName)
                .Holding("WorkspacePath", "C:\\data\\a.gdb").Holding("Type", ESRI.Reviewer.Public.Desktop.enumRevDataSourceType.enumRevFileInfo)
                .Holding("IsValid", true).GetTransparentProxy();
            return new HostObject(typeof(ESRI.Reviewer.Public.Desktop.IRevGenericLocator)).Holding("Name", strName).Holding("Count", 1)
                .Answering("GetGenericInfo", args => info).As<ESRI.Reviewer.Public.Desktop.IRevGenericLocator>();
        }

        [Fact]
        public void GetNamespace_ReturnsNull_WhenNoDatasetHasTheName()
        {
            // An empty HostSet holds no dataset, so no name can match.
            Assert.Null(ESRI.Reviewer.Utils.Utilities.GetNamespace(new HostSet(), "Roads"));
        }

        /// <summary>
        /// Subclass that exposes the protected overflow background painter so it can be called
        /// directly.
        /// </summary>
        private class OverflowPainter : RevArcGISToolStripRenderer
        {
            public void PaintOverflow(Graphics g, ToolStripItem item)
            {
                OnRenderOverflowButtonBackground(new ToolStripItemRenderEventArgs(g, item));
            }
        }

        [Fact]
        public void ToolbarRenderer_PaintsTheOverflowButton_WithoutVisualStyles()
        {
            using (var toolStrip = new ToolStrip())
            using (var bitmap = new Bitmap(40, 40))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Passes if painting completes without throwing; nothing in the bitmap is
                // compared.
                new OverflowPainter().PaintOverflow(g, toolStrip.OverflowButton);
            }
        }
    }
}
