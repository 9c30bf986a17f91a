/*
 * Checks that the coordinate display page, the batch and product library dialogs and the catalog
 * property wrappers show their expected lists, texts and layout. Each form test shows the form,
 * lets its messages run, reads private controls by reflection, and asserts only after the form is
 * hidden or closed. Modal dialogs are read from an Application.Idle handler, which must also close
 * the dialog so that DoModal returns. The constructor and Dispose run around every test, so each
 * test gets its own settings folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat;
using ESRI.PLTS.Framework.Dialogs;
using ESRI.PLTS.Framework.PropertyPages;
using Xunit;
using DesignForms.Tests;

namespace ESRI.PLTS.Framework.Tests
{
    /// <summary>
    /// The pages, dialogs and property grids whose lists and texts come from the part's resources.
    /// </summary>
    public class ResourceFormTests : IDisposable
    {
        /// <summary>
        /// The "N" format writes the Guid as 32 hex digits without hyphens, so each test instance
        /// gets its own folder under the temp path.
        /// </summary>
        private readonly string m_strSettingsRoot = Path.Combine(Path.GetTempPath(), "079Tests-" + Guid.NewGuid().ToString("N"));

        public ResourceFormTests()
        {
            // The variable applies to the whole process and is set before any form of the test
            // exists.
            Environment.SetEnvironmentVariable("PRODUCTION_STANDIN_ROOT", m_strSettingsRoot);
        }

        public void Dispose()
        {
            // A null value removes the variable from the process environment.
            Environment.SetEnvironmentVariable("PRODUCTION_STANDIN_ROOT", null);
            // The folder exists only if something created it during the test, and the delete
            // removes it with all its contents.
            if (Directory.Exists(m_strSettingsRoot))
                Directory.Delete(m_strSettingsRoot, true);
        }

        /// <summary>
        /// Reads a non-public instance field of the object's runtime type. Private fields declared
        /// on a base class are not found this way, and a wrong name makes GetField return null, so
        /// GetValue fails. That is why the page's form is read through BasePropertyPage.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// The options sheet creates the coordinate display page, hands it its objects and shows it: the display
        /// order list holds both orders. (Reading the stored order comes after the coordinate masks' category
        /// enumeration, which needs the native category manager: not here.)
        /// </summary>
        [Fact]
        public void CoordinateDisplayPage_OpensWithBothDisplayOrders()
        {
#pragma warning disable 618
            // Warning 618 is the obsolete-member warning, and it is silenced only around this
            // construction.
            var page = new CoordinateDisplayPropertyPage();
#pragma warning restore 618
            // The page gets an empty object set, so Count is 0 and Next returns null at once.
            page.SetObjects(new HostSet());
            var form = (Form)typeof(ESRI.Production.Desktop.BasePropertyPage)
                .GetField("m_ipForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);

            // DoEvents lets the shown form's pending messages run before its combo box is read.
            page.Show();
            Application.DoEvents();
            var order = Field<ComboBox>(form, "m_cbxCoordinateDisplayOrder");
            // These values are captured before Hide and Dispose and asserted after them, so a
            // failing assertion never leaves the form open.
            bool bVisible = form.Visible;
            object[] items = order.Items.Cast<object>().ToArray();
            page.Hide();
            form.Dispose();

            Assert.True(bVisible);
            Assert.Equal(new object[] { "Latitude - Longitude", "Longitude - Latitude" }, items);
        }

        /// <summary>
        /// The batch manage dialog opens on its first action with the four actions listed; Cancel reports it.
        /// </summary>
        [Fact]
        public void BatchManageProductsDialog_OpensOnItsFirstAction_AndCancelReportsIt()
        {
            var dialog = new BatchManageProductsDialog();
            object[] actions = null;
            int iSelected = -1;
            string[] faults = null;
            EventHandler onIdle = null;
            onIdle = (s, e) =>
            {
                // Idle can fire before the dialog is visible, and until it is, the handler returns
                // and waits for a later idle.
                if (!dialog.Visible)
                    return;
                // The handler unhooks itself first, so the reads and the Cancel click happen once
                // even though more idle events follow.
                Application.Idle -= onIdle;
                var action = Field<ComboBox>(dialog, "m_oComboBoxAction");
                actions = action.Items.Cast<object>().ToArray();
                iSelected = action.SelectedIndex;
                faults = FormLayout.LayoutFaults(dialog);
                // The Cancel click is what lets DoModal return, and WasCanceled records it.
                Field<Button>(dialog, "m_oButtonCancel").PerformClick();
            };
            Application.Idle += onIdle;

            dialog.DoModal(0);
            // Removes the handler even if it never ran, so it cannot fire later.
            Application.Idle -= onIdle;

            Assert.Equal(new object[] { "Get local copy", "Check out", "Check in", "Undo check out" }, actions);
            Assert.Equal(0, iSelected);
            Assert.Empty(faults);
            Assert.True(dialog.WasCanceled);
        }

        /// <summary>
        /// The batch import, open-database, permissions and overview dialogs open modally, as their hosts open them,
        /// with their captions and places.
        /// </summary>
        [Fact]
        public void ProductLibraryDialogs_OpenWithTheirCaptionsAndPlaces()
        {
            // Faults from every dialog are gathered, each prefixed with the dialog's name, and
            // asserted together at the end.
            var faults = new List<string>();
            foreach (ESRI.Production.Engine.BaseDialog dialog in new ESRI.Production.Engine.BaseDialog[] { new BatchImportNewProductsDialog(), new OpenCKBDatabaseDialog(),
                new ESRI.PLTS.Framework.CDB.PCat.PCatPermissionsDialog(), new OverviewWindowDialog() })
            {
                EventHandler onIdle = null;
                onIdle = (s, e) =>
                {
                    if (!dialog.Visible)
                        return;
                    Application.Idle -= onIdle;
                    faults.AddRange(FormLayout.LayoutFaults(dialog).Select(f => dialog.Name + ": " + f));
                    // Closing ends this dialog's DoModal, so the loop moves on to the next dialog.
                    dialog.Close();
                };
                Application.Idle += onIdle;
                dialog.DoModal(0);
                Application.Idle -= onIdle;
            }

            Assert.Empty(faults);
        }

        /// <summary>
        /// The product catalog's property grid shows the solution's and the instance's own properties under their
        /// resource names and categories, with their descriptions.
        /// </summary>
        [Fact]
        public void CatalogPropertyGrid_ShowsTheSolutionAndInstanceProperties_WithNamesCategoriesAndDescriptions()
        {
            PropertyDescriptorCollection solution = TypeDescriptor.GetProperties(new ProductCatalogSolutionWrapper());
            PropertyDescriptorCollection instance = TypeDescriptor.GetProperties(new ProductCatalogInstanceWrapper());

            var shown = new List<string>();
            foreach (PropertyDescriptor property in new[] { solution["AOISpatialReference"], solution["UsesNetworkStorage"] }
                .Concat(new[] { "InstanceType", "Rotation", "SpatialReference", "ParentProduct", "Database" }.Select(n => instance[n])))
                shown.Add(property.Category.TrimStart('\r') + "/" + property.DisplayName.TrimStart('\r') + "/" + property.Description);

            Assert.Equal(new[]
            {
                "Solution/AOI Spatial Reference/The spatial reference of the solution's AOIs.",
                "Solution/Uses Network Storage/Whether the solution's files are stored on the network instead of in the database.",
                "Instance/Instance Type/The type of the instance.",
                "Instance/Rotation/The rotation of the instance, in degrees.",
                "Instance/Spatial Reference/The spatial reference of the instance.",
                "Instance/Product/The product the instance belongs to.",
                "Instance/Database/The database of the instance.",
            }, shown);
            Assert.Equal("The name of the instance.", instance["Name"].Description);
            Assert.Equal("The description of the solution.", solution["Description"].Description);
        }
    }

    /// <summary>
    /// The object set a property sheet hands its pages.
    /// </summary>
    internal class HostSet : ISet
    {
        private readonly List<object> m_oItems = new List<object>();
        private int m_iNext;
        public void Add(object unk) { m_oItems.Add(unk); }
        public void Remove(object unk) { m_oItems.Remove(unk); }
        public void RemoveAll() { m_oItems.Clear(); }
        public bool Find(object unk) { return m_oItems.Contains(unk); }
        /// <summary>
        /// Next walks the items in insertion order and then keeps returning null, and Reset starts
        /// it over. With a and b added, the calls give a, b, null, null, and after Reset they give
        /// a again.
        /// </summary>
        public object Next() { return m_iNext < m_oItems.Count ? m_oItems[m_iNext++] : null; }
        public void Reset() { m_iNext = 0; }
        public int Count { get { return m_oItems.Count; } }
    }
}
