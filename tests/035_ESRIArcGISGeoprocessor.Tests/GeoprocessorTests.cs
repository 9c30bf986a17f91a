/*
 * Runs a Clip tool through the Geoprocessor synchronously, asynchronously and in validation, and
 * checks the call string the engine logs, the toolbox it receives and which parameter values are
 * copied back to the tool. ToolExecuting handlers read each slot and set the output slot, as a
 * running tool would. The last test rewrites the .config beside the tool assembly, which every
 * Clip constructor reads, and restores it in finally, because the other tests share that file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ESRI.ArcGIS.AnalysisTools;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using Xunit;

namespace ESRI.ArcGIS.Geoprocessor.Tests
{
    /// <summary>
    /// Drives the managed Geoprocessor the way a caller does (new Geoprocessor().Execute(new Clip(...), null)),
    /// on the engine stand-in. One class: the .config tests write the file every Clip constructor reads.
    /// </summary>
    public class GeoprocessorTests
    {
        private const string Toolboxes = @"C:\Toolboxes";

        /// <summary>
        /// Setting ToolboxDirectory here makes the toolbox C:\Toolboxes\Analysis Tools.tbx whatever
        /// the config says.
        /// </summary>
        private static Clip NewClip()
        {
            // Required slots 0 and 1 set; out_feature_class (2) and cluster_tolerance (3) left unset.
            Clip clip = new Clip("roads", "study_area", null);
            clip.ToolboxDirectory = Toolboxes;
            return clip;
        }

        /// <summary>
        /// Next returns an empty string once the list is exhausted, which ends the loop.
        /// </summary>
        private static List<string> Toolboxes_(Geoprocessor gp)
        {
            List<string> names = new List<string>();
            IGpEnumList list = gp.ListToolboxes("*");
            for (string name = list.Next(); name.Length > 0; name = list.Next())
                names.Add(name);
            return names;
        }

        [Fact]
        public void Execute_HandsToolNameToolboxAndParametersInOrder_AndCopiesOutputsBack()
        {
            Clip clip = NewClip();
            Geoprocessor gp = new Geoprocessor();
            List<object> handed = new List<object>();
            gp.ToolExecuting += (s, e) =>
            {
                for (int i = 0; i < gp.ParameterCount; i++)
                    handed.Add(gp.GetParameterValue(i));
                // The running tool sets its output.
                gp.SetParameterValue(2, @"C:\out\roads_Clip.shp");
            };

            gp.Execute(clip, null);

            // Unset slots reach the engine as "#", and the logged call joins the tool name with
            // the same values.
            Assert.Equal(new object[] { "roads", "study_area", "#", "#" }, handed);
            Assert.Equal("Executing: Clip_analysis roads study_area # #", gp.GetMessage(0));
            Assert.Equal(new[] { @"C:\Toolboxes\Analysis Tools.tbx" }, Toolboxes_(gp));
            // The output the handler set in slot 2 is written back to the tool's property by the
            // time Execute returns.
            Assert.Equal(@"C:\out\roads_Clip.shp", clip.out_feature_class);
            Assert.Equal("roads", clip.in_features);
            // "#" is never copied back: an unset slot stays null.
            Assert.Null(clip.cluster_tolerance);
        }

        [Fact]
        public void ExecuteAsync_WritesOutputsBackBeforeToolExecutedSubscribersSeeTheResult()
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            QueueSynchronizationContext loop = new QueueSynchronizationContext();
            // With this context installed, ExecuteAsync's completion is posted to the queue
            // instead of running inline.
            SynchronizationContext.SetSynchronizationContext(loop);
            try
            {
                Clip clip = NewClip();
                Geoprocessor gp = new Geoprocessor();
                gp.ToolExecuting += (s, e) => gp.SetParameterValue(2, "clipped");
                IGeoProcessorResult executed = null;
                object outputSeenByExecuted = null;
                gp.ToolExecuted += (s, e) =>
                {
                    executed = e.GPResult;
                    outputSeenByExecuted = clip.out_feature_class;
                };

                IGeoProcessorResult result = gp.ExecuteAsync(clip);

                Assert.NotNull(result);
                // Right after ExecuteAsync returns nothing has been copied back yet; the single
                // posted callback does that work.
                Assert.Null(clip.out_feature_class);
                Assert.Equal(1, loop.RunPending());
                Assert.Same(result, executed);
                // The output was already on the tool when ToolExecuted ran, and the event carried
                // the same result ExecuteAsync returned.
                Assert.Equal("clipped", outputSeenByExecuted);
                Assert.Equal("Executing: Clip_analysis roads study_area # #", gp.GetMessage(0));
                Assert.Equal(new[] { @"C:\Toolboxes\Analysis Tools.tbx" }, Toolboxes_(gp));
                Assert.Null(clip.cluster_tolerance);
            }
            finally
            {
                // Restores the caller's context so later work on this thread does not post into
                // the abandoned queue.
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        [Fact]
        public void Validate_BuildsTheSameCall_AndLeavesUnsetSlotsNull()
        {
            Clip clip = NewClip();
            Geoprocessor gp = new Geoprocessor();

            // Validate logs a Validating line built like the execute call but copies nothing back,
            // so out_feature_class stays null.
            IGPMessages messages = gp.Validate(clip, true);

            Assert.NotNull(messages);
            Assert.Equal("Validating: Clip_analysis roads study_area # #", gp.GetMessage(gp.MessageCount - 1));
            Assert.Equal(new[] { @"C:\Toolboxes\Analysis Tools.tbx" }, Toolboxes_(gp));
            Assert.Equal("roads", clip.in_features);
            Assert.Null(clip.out_feature_class);
            Assert.Null(clip.cluster_tolerance);
        }

        [Fact]
        public void ToolboxDirectory_ComesFromTheToolAssemblysConfig_ElseTheSystemLocationFailsWithoutTheRuntime()
        {
            string config = typeof(Clip).Assembly.Location + ".config";
            // The existing config is kept so the finally block can put it back, or delete the file
            // if none existed before.
            string saved = File.Exists(config) ? File.ReadAllText(config) : null;
            try
            {
                File.WriteAllText(config, "<configuration><toolbox directory=\"/srv/gp/toolboxes\" /></configuration>");
                Clip configured = new Clip("roads", "study_area", "out");
                Geoprocessor gp = new Geoprocessor();
                gp.Execute(configured, null);
                // The configured directory is joined to the toolbox name with a backslash, even
                // after a forward-slash path.
                Assert.Equal(new[] { @"/srv/gp/toolboxes\Analysis Tools.tbx" }, Toolboxes_(gp));

                // A toolbox element without the directory attribute stops the tool's constructor.
                File.WriteAllText(config, "<configuration><toolbox /></configuration>");
                Assert.Throws<NullReferenceException>(() => new Clip());

                // No config: the system toolbox location, which needs the native runtime (absent here).
                File.Delete(config);
                // Without a config the directory is the [SYSTEMTOOLBOXLOCATION] placeholder, and
                // resolving it fails before any toolbox or message is recorded.
                Clip system = new Clip("roads", "study_area", "out");
                Assert.Equal("[SYSTEMTOOLBOXLOCATION]", system.ToolboxDirectory);
                Geoprocessor gp2 = new Geoprocessor();
                Assert.Throws<DllNotFoundException>(() => gp2.Execute(system, null));
                Assert.Empty(Toolboxes_(gp2));
                Assert.Equal(0, gp2.MessageCount);
                // Validate swallows the same failure and hands back no messages.
                Assert.Null(gp2.Validate(system, false));
            }
            finally
            {
                if (saved != null)
                    File.WriteAllText(config, saved);
                else if (File.Exists(config))
                    File.Delete(config);
            }
        }
    }
}
