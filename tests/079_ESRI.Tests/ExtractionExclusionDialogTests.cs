/*
 * Drives ExtractionExclusionDialog as a modal dialog. ShowDialog blocks the test, so a WinForms
 * timer on the dialog's message loop waits until the dialog is visible. It then reads the grid
 * rows and the OK button's state through private fields, ticks rows and clicks a button, which
 * ends ShowDialog. The tests check that rows are sorted with the excluded ones ticked, that OK
 * starts disabled, that OK returns the ticked names, and that Cancel leaves the caller's
 * collection in place.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.PLTS.Framework.Dialogs;
using Xunit;

namespace ESRI.PLTS.Framework.Tests
{
    /// <summary>
    /// The extraction settings dialog opens the exclusion dialog with Initialize(datasets, excluded) + ShowDialog and
    /// reads WasCanceled and ExcludeNames back.
    /// </summary>
    public class ExtractionExclusionDialogTests
    {
        /// <summary>
        /// Reads a private instance field by name; a wrong name gives a null FieldInfo and a
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static StringCollection Names(params string[] names)
        {
            var coll = new StringCollection();
            coll.AddRange(names);
            return coll;
        }

        /// <summary>
        /// Carries what the timer handler saw back to the test after ShowDialog returns.
        /// </summary>
        private class Seen
        {
            public string[] Rows;
            public bool OkEnabledBefore;
            public System.Exception Error;
        }

        /// <summary>
        /// Shows the dialog as the caller does; once shown, reads the rows, ticks the exclude box of the given rows
        /// and presses the given button.
        /// </summary>
        private static Seen ShowTickAndPress(ExtractionExclusionDialog dialog, string[] tick, string button)
        {
            var seen = new Seen();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The timer fires every 50 ms; ticks before the dialog appears do nothing.
                if (!dialog.Visible)
                    return;
                // Stopped first, so the rows are ticked and the button pressed only once.
                timer.Stop();
                try
                {
                // Cell 0 holds the dataset name and cell 1 its exclude box.
                var grid = Field<DataGridView>(dialog, "m_oDataGridView");
                seen.Rows = grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();
                // Read before any box is ticked.
                seen.OkEnabledBefore = Field<Button>(dialog, "m_oOKButton").Enabled;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (tick.Contains((string)row.Cells[0].Value))
                        row.Cells[1].Value = true;
                }
                // The press is expected to close the dialog and end ShowDialog.
                Field<Button>(dialog, button).PerformClick();
                }
                catch (System.Exception ex)
                {
                    // Any failure is kept and the dialog closed, so ShowDialog returns instead of
                    // waiting forever. The error then fails the test below.
                    seen.Error = ex;
                    dialog.Close();
                }
            };
            timer.Start();
            dialog.ShowDialog();
            // ShowDialog has returned, so the timer will not be needed again.
            timer.Dispose();
            Assert.Null(seen.Error);
            return seen;
        }

        [Fact]
        public void ListsTheDatasetsSorted_AndOkReturnsTheTickedOnes()
        {
            var dialog = new ExtractionExclusionDialog();
            dialog.Initialize(Names("Roads", "Buildings", "Rivers"), Names("Rivers"));

            Seen seen = ShowTickAndPress(dialog, new[] { "Buildings" }, "m_oOKButton");

            // Rows are sorted by name, and Rivers starts ticked because it was already excluded.
            Assert.Equal(new[] { "Buildings=False", "Rivers=True", "Roads=False" }, seen.Rows);
            Assert.False(seen.OkEnabledBefore);
            Assert.False(dialog.WasCanceled);
            Assert.Equal(new[] { "Buildings", "Rivers" }, dialog.ExcludeNames.Cast<string>().ToArray());
        }

        [Fact]
        public void CancelKeepsTheExcludedNames()
        {
            var excluded = Names("Rivers");
            var dialog = new ExtractionExclusionDialog();
            dialog.Initialize(Names("Roads", "Rivers"), excluded);

            ShowTickAndPress(dialog, new[] { "Roads" }, "m_oCancelButton");

            Assert.True(dialog.WasCanceled);
            // Cancel keeps the very collection passed to Initialize, and the Roads tick is not
            // added to it.
            Assert.Same(excluded, dialog.ExcludeNames);
            Assert.Equal(new[] { "Rivers" }, dialog.ExcludeNames.Cast<string>().ToArray());
        }
    }
}
