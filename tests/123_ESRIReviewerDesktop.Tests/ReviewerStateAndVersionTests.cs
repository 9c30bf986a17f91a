/*
 * Compares RevTableState objects whose only difference is their single sort column. It also
 * initializes VersionDifferencesDialog with a version that answers only VersionName.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Engine;
using ReviewerDesktopTests;
using Xunit;

namespace ESRI.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The results table's saved states compared as the table's undo and redo compare them, and the version
    /// differences dialog initialized as its wrapper initializes it.
    /// </summary>
    public class ReviewerStateAndVersionTests
    {
        private static RevTableState State(string strSortColumn)
        {
            // Each state sorts ascending on one column.
            RevTableState state = new RevTableState();
            state.SortColumns = new Dictionary<string, eSortOrder> { { strSortColumn, eSortOrder.eAscending } };
            return state;
        }

        [Fact]
        public void TableState_EqualAfterComparingWithADifferentSort()
        {
            RevTableState state = State("SEVERITY");

            // The cast makes the object overload of Equals run. Different sort columns must
            // compare unequal, and the same column must compare equal.
            Assert.False(state.Equals((object)State("CHECKTITLE")));
            Assert.True(state.Equals((object)State("SEVERITY")));
        }

        [Fact]
        public void VersionDifferences_SelectionMethodLeavesOutDeletes()
        {
            IVersion version = new HostObject(typeof(IVersion)).Holding("VersionName", "SDE.EDITS").As<IVersion>();
            using (VersionDifferencesDialog dialog = new VersionDifferencesDialog())
            {
                // With false as the second argument, the dialog is expected to pick the source
                // review method and a difference mask without the delete bit.
                dialog.Initialize(version, false);

                Assert.Equal(reviewerReviewMethod.esriReviewerSource, dialog.ReviewMethod);
                // Masking with the delete flag gives 0 only when that bit is absent from
                // DifferenceTypes.
                Assert.Equal(0, (int)(dialog.DifferenceTypes & reviewerDifferenceType.esriReviewerDifferenceTypeDelete));
            }
        }
    }
}
