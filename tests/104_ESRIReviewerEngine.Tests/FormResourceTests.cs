using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.Reviewer.Engine.Controls;
using ESRI.Reviewer.Engine.Dialogs;
using Infragistics.Win.UltraWinTree;
using Xunit;
using DesignForms.Tests;

namespace ESRI.Reviewer.Engine.Tests
{
    /// <summary>
    /// The library's dialogs and controls build their layout from their own embedded resources.
    /// </summary>
    public class FormResourceTests
    {
        private static T Field<T>(object o, string strName)
        {
            return (T)o.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void DialogsAndControls_AreCreatedFromTheirResources()
        {
            using (new BaseDialog()) { }
            using (new BaseModelessDialog()) { }
            using (new ShowErrorInformationDialog()) { }
            using (new RevWin32WindowControl()) { }

            // The query builder is created by its wrapper, the way the callers reach it; its sort menu
            // reads the part's strings.
            var builder = new RevQueryBuilderDialog();
            Form form = Field<Form>(builder, "m_ipForm");
            Assert.Equal("Sort Ascending", Field<MenuItem>(form, "m_SortAsc").Text);
            form.Show();
            Application.DoEvents();
            string[] faults = FormLayout.LayoutFaults(form);
            form.Close();
            form.Dispose();
            Assert.Empty(faults);

            using (var dlg = new RevProcErrorsDialog_Deprecated())
            {
                Assert.Equal("Processing warnings", Field<UltraTreeNode>(dlg, "m_WarningNode").Key);
                Assert.Equal("Processing errors", Field<UltraTreeNode>(dlg, "m_ErrorsNode").Key);
            }
        }
    }
}
