/*
 * Lets the user pick the data source for a new report. A combo filled from the map, plus anything
 * added through a catalog browse dialog, supplies the chosen object to a ReportSourceWrapper,
 * which the property grid displays. Each selection change goes through UpdateSelectedObject, which
 * stores the item's data object in the wrapper, rebinds the grid and updates the OK button.
 * Callers read SelectedObject after the dialog closes and can call ApplyMatchingItems on the same
 * wrapper.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.ReportWizard;

namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    /// <summary>
    /// Shows dialog that allows the user to set the data source for a new
    /// report
    /// </summary>
    internal partial class ReportSourceForm : Form
    {
        /// <summary>
        /// Created in the constructor before the combo is filled, because selecting the first item
        /// raises SelectedIndexChanged, which writes into this wrapper; afterwards only its
        /// SourceObject changes.
        /// </summary>
        private ReportSourceWrapper dataObject = null;

        public ReportSourceForm(ReportDefinitionFile file, IMap map)
        {
            InitializeComponent();

            dataObject = new ReportSourceWrapper(map, null, null, file);

            dataCombo.LoadItems(map);

            // Select the first item in the list by default
            if (dataCombo.Items.Count > 0)
            {
                // Raises SelectedIndexChanged, so the wrapper and grid already hold the first
                // source when the form opens; with an empty list nothing is selected and
                // SetControlsState leaves OK disabled.
                dataCombo.SelectedIndex = 0;
            }
            //
            // Set RTL support properties
            //
            ESRI.ArcGIS.ReportWriter.RTLHelper.SetRightToLeftProperties(this);
            //
            SetControlsState();
        }

        //
        // Properties
        //

        public object SelectedObject
        {
            get { return dataObject.SourceObject; }
        }

        //
        // Methods
        //

        public void ApplyMatchingItems()
        {
            dataObject.ApplyMatchingItems(null);
        }

        //
        // Private methods
        //

        private void SetControlsState()
        {
            // OK is enabled only while some item is selected; index -1 means there is nothing to
            // report on.
            okButton.Enabled = (dataCombo.SelectedIndex >= 0);
        }

        private void dataCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateSelectedObject();
        }

        private void UpdateSelectedObject()
        {
            DataSourceComboItem item = dataCombo.SelectedItem as DataSourceComboItem;

            // No selection, or an entry that is not a DataSourceComboItem, leaves the wrapper,
            // grid and OK button as they were.
            if (item == null)
            {
                return;
            }

            dataObject.SourceObject = item.DataObject;

            fieldsGrid.SelectedObject = dataObject;

            SetControlsState();
        }

        private void btnAddData_Click(object sender, EventArgs e)
        {
            IGxDialog gxDialog = null;
            IGxObjectFilter layerFilter = null;
            IGxObjectFilter tableFilter = null;

            try
            {
                // Single-select catalog browser whose two filters admit tables and feature
                // classes, or layer files.
                gxDialog = new GxDialogClass();

                gxDialog.Title = Properties.Resources.rptFieldMatchingAddDataTitle;
                gxDialog.AllowMultiSelect = false;

                IGxObjectFilterCollection filterCollection = gxDialog as IGxObjectFilterCollection;

                tableFilter = new GxFilterTablesAndFeatureClassesClass();

                filterCollection.AddFilter(tableFilter, false);

                layerFilter = new GxFilterLayersClass();

                filterCollection.AddFilter(layerFilter, false);

                IEnumGxObject enumItem;

                // The form's window handle makes the browser modal to this dialog; a false result
                // means the user cancelled.
                if (gxDialog.DoModalOpen(this.Handle.ToInt32(), out enumItem))
                {
                    if (enumItem != null)
                    {
                        enumItem.Reset();

                        // Only the first selected object is used, in line with AllowMultiSelect
                        // being false.
                        IGxObject gxObject = enumItem.Next();

                        if (gxObject == null)
                        {
                            return;
                        }

                        object itemObject = null;

                        IGxLayer gxLayer = (gxObject as IGxLayer);

                        // A layer item already wraps a live layer; other items are opened through
                        // their name object, which yields the table or feature class itself.
                        if (gxLayer != null)
                        {
                            itemObject = gxLayer.Layer;
                        }
                        else
                        {
                            IName itemName = gxObject.InternalObjectName;

                            if (itemName != null)
                            {
                                itemObject = itemName.Open();
                            }
                        }

                        if (itemObject == null)
                        {
                            return;
                        }

                        // A return of -1 means the combo did not add the object, so the selection
                        // is left alone.
                        int index = dataCombo.AddItem(itemObject);

                        if (index != -1)
                        {
                            dataCombo.SelectedIndex = index;
                            // Setting SelectedIndex to the index that is already selected raises
                            // no event, so this call makes sure the wrapper and grid still pick up
                            // the item in that case.
                            UpdateSelectedObject();
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Runs on every exit, including the early returns and any caught exception, so the
                // two filters and the dialog are released each time the button is used.
                if (layerFilter != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(layerFilter);
                    layerFilter = null;
                }
                if (tableFilter != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(tableFilter);
                    tableFilter = null;
                }
                if (gxDialog != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(gxDialog);
                    gxDialog = null;
                }
            }
        }
    }
}
