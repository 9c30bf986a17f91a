/*
 * Adds a catalog button that opens the schema generation wizard on the selected geodatabase or
 * feature dataset. OnUpdate runs CheckSelectedObject, which records the chosen database in _GxDB
 * or the feature dataset in _GxDS and enables the button only for a usable target. OnClick checks
 * the license, then GetFDSAndWS turns those fields into a workspace or feature dataset and
 * connects the database if needed. WizardForm is then started with that workspace or feature
 * dataset. Afterwards the catalog location is refreshed, local databases are disconnected and the
 * shared fields are cleared.
 */
#region Imports

using System;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using CaseUI.CaseUICommon;
using ESRI.ArcGIS.Desktop.AddIns;

#endregion

namespace CaseUI.SchemaGenerationWizard
{
    public class SchemaGenerationWizard : ESRI.ArcGIS.Desktop.AddIns.Button
    {
        public struct RegKeyPlusProgID
        {
            public String ProgID;
            public RegistryKey RegistryKey; 
        }

        /// <summary>
        /// Records which kind of target GetFDSAndWS resolved; seNotSet means neither field held a
        /// database or dataset.
        /// </summary>
        private enum SelectedElement
        {
            seNotSet = 0,
            seWorkspace = 1,
            seFeatureDataset = 2
        }

        /// <summary>
        /// _GxDB and _GxDS are written by CheckSelectedObject during OnUpdate and read by
        /// GetFDSAndWS on click; _DBLoc is set there and refreshed after the wizard.
        /// </summary>
        private IGxApplication _ArcCatApp;
        private IGxObject _DBLoc;
        private IGxDataset _GxDS;
        private IGxDatabase2 _GxDB;

        public SchemaGenerationWizard()
        {
            _ArcCatApp = ArcCatalog.Application as IGxApplication;
            // Computes the initial Enabled state from the current catalog selection.
            OnUpdate();
        }

        protected override void OnClick()
        {
            WizardForm _DataSetGenerationWizard = null;

            try
            {
                esriProductCode productCode1 = esriProductCode.esriProductCodeStandard;
                esriProductCode productCode2 = esriProductCode.esriProductCodeAdvanced;

                // Passes when the default product ranks at or above either Standard or Advanced.
                if (!this.IsLicensed(productCode1) && !this.IsLicensed(productCode2))
                {
                    MessageBox.Show(UIUtils.ReplaceCRLFTokens(WizardUIUtils.GetString(721)));
                    return;
                }

                IWorkspace pWS = null;
                IFeatureDataset pFDS = null;
                SelectedElement iSelElement = SelectedElement.seNotSet;

                // A false result means a database could not be connected; the click then ends with
                // no message.
                if (!GetFDSAndWS(ref pWS, ref pFDS, ref iSelElement)) return;
                if (iSelElement == SelectedElement.seNotSet) // No geodatabase or feature dataset selected
                { 
                    MessageBox.Show(WizardUIUtils.GetString(982), "SchemaWiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                _DataSetGenerationWizard = new WizardForm();

                if (iSelElement == SelectedElement.seWorkspace)
                    _DataSetGenerationWizard.InitWithWorkspace(ref pWS);
                else
                    _DataSetGenerationWizard.InitWithFeatureDataset(ref pFDS);

                _DataSetGenerationWizard.ShowDialog();
                // The location is refreshed only after a completed run, so the catalog tree shows
                // the generated schema.
                if (!_DataSetGenerationWizard.WasCanceled)
                {
                    _DBLoc.Refresh();
                }
                // Local databases are disconnected after each run; remote connections stay open.
                if (_GxDB != null && !_GxDB.IsRemoteDatabase)
                {
                    _GxDB.Disconnect();
                }
                //Release reference to workspace to avoid remote connection problems
                if (pWS != null)
                {
                    pWS = null;
                }
                if (pFDS != null)
                {
                    pFDS = null;
                }
                // Clearing the fields makes the next OnUpdate and GetFDSAndWS work from the fresh
                // selection alone.
                _GxDB = null;
                _DBLoc = null;
                _GxDS = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(WizardUIUtils.GetString(700) + "\n" + ex.Message, "SchemaWiz", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Runs after success, cancel or an exception, so the wizard form is always closed.
                if (_DataSetGenerationWizard != null)
                {
                    _DataSetGenerationWizard.Close();
                    _DataSetGenerationWizard = null;
                }
            }
        }

        private void ReleaseDatasetLocks(IEnumDataset iEnumDataset)
        {
            iEnumDataset.Reset();
            // Each dataset from the enumeration is cast to ISchemaLock and returned to a shared
            // lock.
            for (ISchemaLock schemaLock = (ISchemaLock)iEnumDataset.Next(); schemaLock != null; schemaLock = (ISchemaLock)iEnumDataset.Next())
            {
                schemaLock.ChangeSchemaLock(esriSchemaLock.esriSharedSchemaLock);
            }
        }


        protected override void OnUpdate()
        {
            Enabled = ArcCatalog.Application != null && CheckSelectedObject();
        }
        private bool CheckSelectedObject()
        {
            bool CheckSelectedObject = false;

            try
            {
                _GxDB = null;
                _GxDS = null;
                IGxObject pLoc;
                IGxSelection iSel;

                iSel = _ArcCatApp.Selection; 
                pLoc = iSel.Location;

                // With no catalog location nothing can be targeted, so the button stays disabled.
                if (pLoc == null)
                {
                    CheckSelectedObject = false;
                    return CheckSelectedObject;
                }

                // The location is tested first as a database, then as a dataset, then the single
                // selected item.
                if (pLoc is IGxDatabase2)
                {
                    _GxDB = pLoc as IGxDatabase2;
					// A remote database qualifies only if it is an enterprise geodatabase; a local
					// one always does.
					if (_GxDB.IsRemoteDatabase)
						CheckSelectedObject = _GxDB.IsEnterpriseGeodatabase;  
					else   
						CheckSelectedObject = true;
                    return CheckSelectedObject;
				}

                if (pLoc is IGxDataset)
                {
                    _GxDS = pLoc as IGxDataset;
                    // A dataset qualifies only if it is a feature dataset whose parent is a
                    // database.
                    CheckSelectedObject = _GxDS.Type == esriDatasetType.esriDTFeatureDataset & pLoc.Parent is IGxDatabase2;
                    return CheckSelectedObject;
                }

                // Covers a location that is neither, such as a folder, when exactly one selected
                // item is a database.
                if (iSel.Count == 1 && iSel.FirstObject is IGxDatabase2)
                {
                    _GxDB = iSel.FirstObject as IGxDatabase2;
					if (_GxDB.IsRemoteDatabase)
						CheckSelectedObject = _GxDB.IsEnterpriseGeodatabase;  
					else   
						CheckSelectedObject = true;					
                    return CheckSelectedObject;
                }
            }
            catch (Exception)
            {
            }
            // Any exception while inspecting the selection falls through to false, disabling the
            // button.
            return CheckSelectedObject;
        }

        private bool GetFDSAndWS(ref IWorkspace pWS, ref IFeatureDataset pFDS, ref SelectedElement iSelElement)
        {
            IDataset pDS;
            IGxSelection pGxcatSel;
            IGxObject pGxLoc;

            pWS = null;
            pFDS = null;
            iSelElement = SelectedElement.seNotSet;

            // A database target takes precedence; the dataset branch runs only when _GxDB is null.
            if (_GxDB != null)
            {
                if (!_GxDB.IsConnected)
                {
                    _GxDB.Connect();
                    // Connect can leave the database unconnected; returning false stops OnClick
                    // before the wizard opens.
                    if (!_GxDB.IsConnected) return false;
			    }
                _DBLoc = _GxDB as IGxObject;
                pWS = _GxDB.Workspace;
                iSelElement = SelectedElement.seWorkspace;
            }
            else if (_GxDS != null)
            {
                pGxcatSel = _ArcCatApp.Catalog.Selection;
                pGxLoc = pGxcatSel.Location;
                // For a feature dataset the refresh target is the parent of the selected location.
                _DBLoc = pGxLoc.Parent;
                pDS = _GxDS.Dataset;
                pFDS = pDS as IFeatureDataset;
                pWS = pFDS.Workspace;
                iSelElement = SelectedElement.seFeatureDataset; 
            }
            return true;
        }

        private bool IsLicensed(esriProductCode ProductCode)
        {
            bool CheckLicense = false;
            IESRILicenseInfo iLicInf = null;
            iLicInf = new ESRILicenseInfoClass();

            // Compares enum values by rank, so any higher product also counts as licensed.
            CheckLicense = iLicInf.DefaultProduct >= ProductCode;
            return CheckLicense;
        }
    }
}
