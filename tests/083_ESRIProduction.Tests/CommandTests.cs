/*
 * Exercises desktop commands against the fake host applications and checks enabling, dialogs,
 * registry categories and property grid naming. OnCreate is handed either a HostMapApplication or
 * a HostApplication, and whether the command becomes enabled depends on which one it gets. In the
 * dialog test, a handler on Application.Idle finds the visible dialog opened by OnClick, reads its
 * private controls by reflection, and clicks Cancel so OnClick can return. The registry test
 * writes under a new random class key and deletes that key at the end.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.Production.PropertyGrid.Wrappers;
using Xunit;
using DesignForms.Tests;

namespace ESRI.Production.Desktop.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// Reads a private instance field by name via reflection; a missing name makes GetValue
        /// throw on the null FieldInfo.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void SetDataSourceCommand_OnCreate_IsEnabledOnlyInTheMapApplication_AndCarriesItsIcon()
        {
            var inMap = new BaseSetDataSourceCommand();
            // A new command reports disabled until OnCreate has run with a map host; the catalog
            // host below leaves it disabled too.
            Assert.False(inMap.Enabled);
            inMap.OnCreate(new HostMapApplication());
            Assert.True(inMap.Enabled);
            Assert.NotEqual(0, inMap.Bitmap);

            var inCatalog = new BaseSetDataSourceCommand();
            inCatalog.OnCreate(new HostApplication());
            Assert.False(inCatalog.Enabled);
        }

        [Fact]
        public void SetDataSourceCommand_OnClick_OpensTheDialogWithItsImagesAndSources_AndCancelLeavesTheMap()
        {
            var command = new BaseSetDataSourceCommand();
            command.OnCreate(new HostMapApplication());
            int iImages = -1;
            object[] sources = null;
            bool bShown = false;
            string[] faults = null;
            EventHandler onIdle = null;
            // OnClick does not return while the dialog is open, so the checks run from Idle events
            // raised during that call. Idle can also fire before the dialog is visible, which is
            // why a failed lookup just returns and waits for the next one.
            onIdle = (s, e) =>
            {
                SetDataSourceDialog dialog = Application.OpenForms.OfType<SetDataSourceDialog>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // Unhooking first keeps the handler from running again on later idle events, such
                // as after the dialog has closed.
                Application.Idle -= onIdle;
                bShown = true;
                iImages = Field<ImageList>(dialog, "m_lstImages").Images.Count;
                sources = Field<ComboBox>(dialog, "m_comboBoxLocators").Items.Cast<object>().ToArray();
                faults = FormLayout.LayoutFaults(dialog);
                // Cancel closes the dialog, which lets OnClick return so the asserts below run.
                Field<Button>(dialog, "OnCancel").PerformClick();
            };
            Application.Idle += onIdle;

            command.OnClick();
            // Unhooks again for the case where the handler never found a dialog, so it does not
            // stay attached for later tests.
            Application.Idle -= onIdle;

            Assert.True(bShown);
            Assert.Equal(2, iImages);
            // The expected entry is read from the assembly's resources under SDSAllSources rather
            // than written out, so it follows the resource text for the current UI culture.
            string strAllSources = new System.Resources.ResourceManager("ESRI.Production.Desktop.ProductionSolutionInternalDesktop",
                typeof(SetDataSourceDialog).Assembly).GetString("SDSAllSources");
            Assert.Equal(new object[] { strAllSources }, sources);
            Assert.Empty(faults);
        }

        [Fact]
        public void LicensedMapCommand_StaysDisabled_WhenTheLicenceIsRefused()
        {
#pragma warning disable 618
            // Warning 618 flags use of an obsolete member; it is silenced only around this
            // constructor call.
            var command = new PLTSBaseMxCommand("ESRI.Production.Desktop.SetDataSource.png", "Production Mapping");
#pragma warning restore 618
            command.OnCreate(new HostMapApplication());

            Assert.False(command.Enabled);
        }

        [Fact]
        public void CommandRegistration_ListsTheClassUnderTheMapAndControlCommandCategories_AndUnregisterRemovesIt()
        {
            // A new braced GUID gives a class key that no existing registration uses, so the test
            // neither reads nor removes another entry.
            string strClassKey = "CLSID\\" + Guid.NewGuid().ToString("B");
            string regKey = "HKEY_CLASSES_ROOT\\" + strClassKey;

            // Reg is given the full HKEY_CLASSES_ROOT path, while the checks open the same key
            // through Registry.ClassesRoot with the relative name.
            SelectFeaturesByQueryCommand.Reg(regKey);
            using (RegistryKey oKey = Registry.ClassesRoot.OpenSubKey(strClassKey + "\\Implemented Categories"))
            {
                Assert.Contains(MxCommands.CATID.ToString("B"), oKey.GetSubKeyNames());
                Assert.Contains(ControlsCommands.CATID.ToString("B"), oKey.GetSubKeyNames());
            }

            SelectFeaturesByQueryCommand.Unreg(regKey);
            using (RegistryKey oKey = Registry.ClassesRoot.OpenSubKey(strClassKey + "\\Implemented Categories"))
                Assert.Empty(oKey.GetSubKeyNames());
            // With false as the second argument, DeleteSubKeyTree does not throw when the key is
            // already gone; this removes what Reg created.
            Registry.ClassesRoot.DeleteSubKeyTree(strClassKey, false);
        }

        [Fact]
        public void PropertyGrid_ShowsTheCatalogEntryPropertiesUnderTheirResourceNames_InTheirOrder()
        {
            PropertyDescriptorCollection oProperties = TypeDescriptor.GetProperties(typeof(ProductCatalogEntryWrapper));

            PropertyDescriptor oName = oProperties["Name"];
            PropertyDescriptor oAlias = oProperties["Alias"];
            Assert.Equal("Name", oName.DisplayName.TrimStart('\r'));
            Assert.Equal("General", oName.Category.TrimStart('\r'));
            // Compares the untrimmed display names ordinally, so any leading characters count; the
            // display name of Name must sort before that of Alias.
            Assert.True(string.CompareOrdinal(oName.DisplayName, oAlias.DisplayName) < 0);
        }
    }
}
