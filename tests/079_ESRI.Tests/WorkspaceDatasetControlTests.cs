/*
 * Checks that the dataset tree shows each workspace dataset as a check box node, checks only the
 * names given as checked, and that CheckedDatasets returns just those names. The workspace is
 * built from dictionaries that map member names to values or delegates, and its enumerator yields
 * the given names as feature classes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using ESRI.ArcGIS.Geodatabase;
using ESRI.PLTS.Framework.Controls;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.Tests;
using Xunit;

namespace ESRI.PLTS.Framework.Tests
{
    /// <summary>
    /// The dataset tree is filled from a workspace's dataset names; its caller reads the checked names back.
    /// </summary>
    public class WorkspaceDatasetControlTests
    {
        private static IWorkspace Workspace(params string[] names)
        {
            // One queue is shared by every enumerator that get_DatasetNames hands out. Only Reset
            // fills it, so Next returns null until Reset has been called.
            var datasets = new Queue<IDatasetName>();
            return ComObject.Create<IWorkspace>(new Dictionary<string, object>
            {
                { "get_DatasetNames", (Func<object[], object>)(args => ComObject.Create<IEnumDatasetName>(new Dictionary<string, object>
                    {
                        { "Reset", (Func<object[], object>)(none =>
                            {
                                // The queue is cleared first, so a second Reset yields each name
                                // once and not twice.
                                datasets.Clear();
                                foreach (string name in names)
                                    datasets.Enqueue(ComObject.Create<IDatasetName>(new Dictionary<string, object> { { "Name", name }, { "Type", esriDatasetType.esriDTFeatureClass } }));
                                return null;
                            }) },
                        { "Next", (Func<object[], object>)(none => datasets.Count > 0 ? datasets.Dequeue() : null) },
                    })) },
            });
        }

        private static StringCollection Names(params string[] names)
        {
            var coll = new StringCollection();
            coll.AddRange(names);
            return coll;
        }

        [Fact]
        public void CheckedDatasets_HoldsOnlyTheNamesCheckedFromTheApplicableList()
        {
            var control = new WorkspaceDatasetControl();

            // The arguments are the applicable names, the workspace, the node style and the names
            // to check, so only Rivers starts checked.
            control.Initialize(Names("Roads", "Rivers", "Buildings"), Workspace("Roads", "Rivers", "Buildings"), NodeStyle.CheckBox, Names("Rivers"));

            Assert.Equal(new[] { "Roads=False", "Rivers=True", "Buildings=False" },
                control.Nodes.Cast<UltraTreeNode>().Select(n => n.Text + "=" + n.Checked).ToArray());
            Assert.Equal(new[] { "Rivers" }, control.CheckedDatasets.Cast<string>().ToArray());
            control.Dispose();
        }
    }
}
