/*
 * Resolves the dashboard module from a container that has the container's installer plus an
 * explicit registration. The module is configured on a RecordingWorkspace, empty properties and
 * the Reviewer MapServer names, then asked for accuracy grouped by SEVERITY. The last query
 * definition the workspace handed out must name the check run and main tables with the OWNER
 * prefix, matching the workspace's only dataset name, and select the severity field together with
 * the totals.
 */
using System.Collections.Generic;
using System.Linq;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using ESRI.ReviewerServer.Dashboard.Engine;
using ESRI.ReviewerServer.Framework.Engine;
using Xunit;

namespace ESRI.ReviewerServer.Container.Tests
{
    /// <summary>
    /// The dashboard module the container builds, configured on the reviewer workspace as
    /// ApplicationModules does; the workspace records the SQL that reaches it.
    /// </summary>
    public class DashboardQueryTests
    {
        [Fact]
        public void AccuracyBySeverityGroupsOnTheCheckRunsSeverity()
        {
            var container = new WindsorContainer();
            container.Install(new WindsorInstaller());
            container.Register(Component.For<IDashboardServiceModule>().ImplementedBy<DashboardServiceModule>());
            var module = container.Resolve<IDashboardServiceModule>();
            var workspace = new RecordingWorkspace();
            module.Configure(new Dictionary<string, string>(), "Reviewer", "MapServer", null, workspace);

            module.GetAccuracy("SEVERITY", null);

            var aggregate = workspace.Queries.Last();
            Assert.Equal("OWNER.REVCHECKRUNTABLE,OWNER.REVTABLEMAIN", aggregate.Tables);
            Assert.Equal("OWNER.REVCHECKRUNTABLE.OBJECTID,OWNER.REVCHECKRUNTABLE.SEVERITY,TOTALVALIDATED, TOTALRESULTS", aggregate.SubFields);
        }
    }
}
