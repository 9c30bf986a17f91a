/*
 * Shows an RTLForm subclass under the ar-SA culture and checks that its child TreeView turns on
 * RightToLeftLayout.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using Xunit;

namespace DesktopFramework.Tests
{
    public class RtlFormTests
    {
        private class PageForm : RTLForm
        {
            public readonly TreeView Tree = new TreeView();

            public PageForm()
            {
                Controls.Add(Tree);
            }
        }

        [Fact]
        public void RightToLeftCultureMirrorsChildTreeViews()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ar-SA");
            try
            {
                using (PageForm form = new PageForm())
                {
                    form.ShowInTaskbar = false;
                    form.Show();
                    // The layout is checked after Show; the constructor only adds the tree,
                    // leaving the mirroring to RTLForm.
                    Assert.True(form.Tree.RightToLeftLayout);
                    form.Close();
                }
            }
            finally
            {
                // The culture belongs to the test thread, so it is put back even when the
                // assertion fails.
                Thread.CurrentThread.CurrentCulture = before;
            }
        }
    }
}
