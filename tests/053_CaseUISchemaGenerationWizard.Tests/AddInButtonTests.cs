using System.Reflection;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using CaseUI.SchemaGenerationWizard.Internal;
using Xunit;

namespace CaseUI.SchemaGenerationWizard.Tests
{
    public class AddInButtonTests
    {
        // The catalog application hook, as the desktop application hands it to the add-in's startup object; its
        // selection is swapped per case (the add-in keeps the first hook it finds).
        static readonly IGxSelection s_selection = ComObject.Create<IGxSelection>(null);
        static readonly object s_hook = ComObject.Create<IGxApplication>(new { Selection = s_selection }, typeof(IApplication));

        // The host creates the startup object once when it loads the add-in and hands it the hook.
        static AddInButtonTests()
        {
            var startup = new AddInStartupObject();
            typeof(AddInStartupObject).GetMethod("Initialize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(startup, new[] { s_hook });
        }

        static SchemaGenerationWizard ButtonWithSelection(IGxObject location)
        {
            ComObject.Set(s_selection, "Location", location);
            return new SchemaGenerationWizard();
        }

        [Fact]
        public void ButtonIsEnabledOnlyForALocalOrEnterpriseGeodatabase()
        {
            var local = ComObject.Create<IGxObject>(new { IsRemoteDatabase = false }, typeof(IGxDatabase2));
            Assert.True(ButtonWithSelection(local).Enabled);

            var remote = ComObject.Create<IGxObject>(new { IsRemoteDatabase = true, IsEnterpriseGeodatabase = false }, typeof(IGxDatabase2));
            Assert.False(ButtonWithSelection(remote).Enabled);

            var enterprise = ComObject.Create<IGxObject>(new { IsRemoteDatabase = true, IsEnterpriseGeodatabase = true }, typeof(IGxDatabase2));
            Assert.True(ButtonWithSelection(enterprise).Enabled);

            // Nothing selected in the catalog tree.
            Assert.False(ButtonWithSelection(null).Enabled);
        }
    }
}
