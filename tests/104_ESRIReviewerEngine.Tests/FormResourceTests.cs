/*
 * Builds the library's dialogs and controls and checks that their embedded resources produce the
 * expected text and layout, with FormLayout.LayoutFaults reporting overlaps. RunMessages gives the
 * processing errors dialog its warnings and errors in the order they were added, through the
 * IEnumBSTR cursor the dialog reads. Forms are shown and Application.DoEvents is run before each
 * check so the layout has been applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.Reviewer.Engine.Controls;
using ESRI.Reviewer.Engine.Dialogs;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using Infragistics.Win.UltraWinTree;
using Xunit;
using DesignForms.Tests;

namespace ESRI.Reviewer.Engine.Tests
{
    /// <summary>
    /// What a batch run hands the processing errors dialog: its warnings and errors.
    /// </summary>
    internal class RunMessages : IPLTSProcessingErrorCollection
    {
        /// <summary>
        /// Cursor over a list: Next returns the items in order and then null, and Reset starts
        /// again from the first.
        /// </summary>
        private class Texts : IEnumBSTR
        {
            private readonly List<string> m_oTexts;
            private int m_iNext;
            public Texts(List<string> oTexts) { m_oTexts = oTexts; }
            public string Next() { return m_iNext < m_oTexts.Count ? m_oTexts[m_iNext++] : null; }
            public void Reset() { m_iNext = 0; }
        }

        private readonly List<string> m_oErrors = new List<string>(), m_oWarnings = new List<string>();
        public int ErrorCount { get { return m_oErrors.Count; } }
        /// <summary>
        /// Each read of Errors or Warnings makes a fresh cursor at the start, over the live list.
        /// </summary>
        public IEnumBSTR Errors { get { return new Texts(m_oErrors); } }
        public int WarningCount { get { return m_oWarnings.Count; } }
        public IEnumBSTR Warnings { get { return new Texts(m_oWarnings); } }
        public void AddError(string bstrError) { m_oErrors.Add(bstrError); }
        public void AddWarning(string bstrWarning) { m_oWarnings.Add(bstrWarning); }
        public bool IsFatalError { get; set; }
        /// <summary>
        /// Always false, so the run never reports itself as aborted.
        /// </summary>
        public bool IsProcessAbort { get { return false; } }
    }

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
            // Each one is only constructed and disposed; the test passes if none of the
            // constructors throws.
            using (new BaseDialog()) { }
            using (new BaseModelessDialog()) { }
            using (new ShowErrorInformationDialog()) { }
            using (new RevWin32WindowControl()) { }

            // The query builder is created by its wrapper, the way the callers reach it; its sort menu
            // reads the part's strings.
            var builder = new RevQueryBuilderDialog();
            // The wrapper keeps the real form in m_ipForm, and the test reaches it by reflection.
            Form form = Field<Form>(builder, "m_ipForm");
            Assert.Equal("Sort Ascending", Field<MenuItem>(form, "m_SortAsc").Text);
            form.Show();
            Application.DoEvents();
            string[] faults = FormLayout.LayoutFaults(form);
            form.Close();
            form.Dispose();
            Assert.Empty(faults);

            // The workspace list lies framed by its group box; nothing else overlaps.
            using (var dlg = new RevSelectWorkspaceDialog2())
            {
                dlg.Show();
                Application.DoEvents();
                // Exactly one fault is expected: the list sits inside its group box, which
                // LayoutFaults reports as an overlap.
                Assert.Equal(new[] { "lstWorkspaces overlaps grpWorkspace" }, FormLayout.LayoutFaults(dlg));
                Assert.Equal(new[] { "Workspace", "Type" }, Field<ListView>(dlg, "lstWorkspaces").Columns.Cast<ColumnHeader>().Select(c => c.Text));
                dlg.Close();
            }
        }

        [Fact]
        public void ProcessingErrorsDialog_ListsTheRunsWarningsAndErrors_LaidOut()
        {
            // One warning and two errors, so each top node has children and the order within
            // errors can be seen.
            var messages = new RunMessages();
            messages.AddWarning("Check Orphans skipped: no feature class.");
            messages.AddError("Table REVTABLEMAIN could not be opened.");
            messages.AddError("Check Gaps failed.");
            using (var dlg = new RevProcErrorsDialog_Deprecated())
            {
                dlg.Initialize("Reporting", messages);
                dlg.Show();
                Application.DoEvents();

                UltraTree tree = Field<UltraTree>(dlg, "treeProcErrors");
                // Warnings come first as a top-level node, then errors, each holding its messages
                // in the order they were added.
                Assert.Equal(new[] { "Processing warnings", "Processing errors" }, tree.Nodes.Select(n => n.Text));
                Assert.Equal(new[] { "Check Orphans skipped: no feature class." }, tree.Nodes[0].Nodes.Select(n => n.Text));
                Assert.Equal(new[] { "Table REVTABLEMAIN could not be opened.", "Check Gaps failed." }, tree.Nodes[1].Nodes.Select(n => n.Text));
                Assert.Equal("Processing Errors and Warnings", dlg.Text);
                Assert.Empty(FormLayout.LayoutFaults(dlg));
                dlg.Close();
            }
        }
    }
}
