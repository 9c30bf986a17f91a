using System;
using System.Collections.Generic;
using Xunit;

namespace ESRI.ArcGIS.GDBAdminUI.Tests
{
    // The version lists key versions by their OWNER.NAME full name with the version manager's own
    // comparer: the reconcile order (the blocking versions), the parent names of the tree and the
    // replica and lock names are all looked up through it. The view models around it are WPF
    // dependency objects, which do not run here; the comparer touches no WPF type.
    public class VersionNameMatchingTests
    {
        static IEqualityComparer<string> VersionNameComparer()
        {
            Type type = Type.GetType("ESRI.ArcGIS.GDBAdminUI.VersionManager.VersionInfo+VersionNameComparer, ESRI.ArcGIS.GDBAdminUI", true);
            return (IEqualityComparer<string>)Activator.CreateInstance(type);
        }

        [Fact]
        public void BlockingVersions_MatchFullNamesWithOwnerIgnoringCase_NameExactly()
        {
            // GetBlockingVersions collects the recommended reconcile order into this set; the
            // reconcile tab then marks every listed version whose full name is in it.
            var blocking = new HashSet<string>(VersionNameComparer()) { "SDE.DEFAULT", "gis.Edits_2010" };

            Assert.Contains("sde.DEFAULT", blocking);
            Assert.Contains("GIS.Edits_2010", blocking);
            Assert.DoesNotContain("SDE.Default", blocking);
            Assert.DoesNotContain("GIS.edits_2010", blocking);
            Assert.DoesNotContain("BOB.DEFAULT", blocking);
        }
    }
}
