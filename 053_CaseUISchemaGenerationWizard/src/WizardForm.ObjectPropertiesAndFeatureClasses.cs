/*
 * Part of the wizard form that shows property dialogs for the model objects in the tvwComObjects
 * tree and writes model tables into a geodatabase. The click handler reads the selected node's Tag
 * and Name, finds the matching object in GConstants.g_pModel.Workspace, and opens the matching
 * dialog; two of those dialogs set mbInitStep[6] when they report DDL changes. SelFCNames walks
 * the workspace and the feature dataset nodes of the tree to collect selected class names, which
 * ThereAreSelNetFeats and SelRelshipClasses then use. CreateFeatureClass creates a new class or
 * alters an existing one through mpFWS, stores the resulting object class under "IObjClassPtr",
 * and only then calls AlterExistingFields, which reads that pointer back. Progress goes to
 * msLogFile through LogOperation, and field alteration failures set mbErrorsWhileCreatingSchema.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS;

using CaseUI.CaseUICommon;

namespace CaseUI.SchemaGenerationWizard
{
    internal partial class WizardForm : Form, ESRI.ArcGIS.CaseTools.IUModelEvents
    {
        #region "Methods"
        /// <summary>
        /// Returns true as soon as one name from SelFCNames maps to a COM class that is an
        /// IUFeature whose feature class passes ConversionUtils.IsNetworkFeatureClass. Any
        /// exception, including a null dictionary from SelFCNames, is shown in a message box and
        /// the result stays false.
        /// </summary>
        public bool ThereAreSelNetFeats()
        {
            bool bRes = false;
            try
            {
                Dictionary<string, string> cSelFCNames = null;
                IUCOMClasses pCCs = null;
                IUCOMClass pCC = null;
                IUTable pTable = null;
                IUFeature pFeat = null;
                KeyValuePair<string, string> cKV;
                bool bFoundOne = false;
                // The COM classes are looked up by model name, which is the key SelFCNames uses
                // for its dictionary.
                pCCs = GConstants.g_pModel as IUCOMClasses;
                cSelFCNames = SelFCNames();
                foreach (KeyValuePair<string, string> cKV_loopVariable in cSelFCNames)
                {
                    cKV = cKV_loopVariable;
                    pCC = pCCs.get_COMClassByName(Convert.ToString(cKV.Key));
                    if (pCC is IUFeature)
                    {
                        pFeat = pCC as IUFeature;
                        pTable = pFeat.FeatureClass;
                        if (ConversionUtils.IsNetworkFeatureClass(pTable))
                        {
                            bFoundOne = true;
                            // One network feature class is enough, so the rest of the names are
                            // not checked.
                            break;
                        }
                    }
                }
                pCC = null;
                pTable = null;
                pFeat = null;
                pCCs = null;
                bRes = bFoundOne;
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return bRes;
        }
        /// <summary>
        /// Counts geometric networks in the existing dataset behind the model's first feature
        /// dataset (index 0) only. If there is no such dataset or it is not an INetworkCollection,
        /// the cast or call fails and the catch returns 0 after a message box.
        /// </summary>
        private short NumExistingGeomNets()
        {
            short iRes;
            try
            {
                INetworkCollection pNC = null;
                IUFeatureDatasets pFDSs = null;
                IUFeatureDataset pFDS = null;
                pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;
                pFDS = pFDSs.get_FeatureDataset(0);
                pNC = pFDS.ExistingFeatureDataset as INetworkCollection;
                // GeometricNetworkCount is narrowed to short, so a count above 32767 would throw
                // an OverflowException and end in the catch.
                iRes = Convert.ToInt16(pNC.GeometricNetworkCount);
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                iRes = 0;
            }
            return iRes;
        }
        /// <summary>
        /// Builds a map from model name to ID. Non-abstract stand-alone classes of the workspace
        /// come first, then the classes inside each feature dataset node under the tree root. A
        /// repeated model name makes Dictionary.Add throw, and the partly filled dictionary is
        /// returned after the message box.
        /// </summary>
        private Dictionary<string, string> SelFCNames()
        {
            Dictionary<string, string> cRes = null;
            try
            {
                IUFeatureClasses pStandAlones = null;
                IUTable pTable = null;
                TreeNode pNode = null;
                int iCntr = 0;
                cRes = new Dictionary<string, string>();
                pStandAlones = GConstants.g_pModel.Workspace as IUFeatureClasses;
                for (iCntr = 0; iCntr <= pStandAlones.FeatureClassCount - 1; iCntr++)
                {
                    pTable = pStandAlones.get_FeatureClass(iCntr);
                    if (!(pTable.IsAbstract))
                    {
                        cRes.Add(pTable.ModelName, pTable.ID);
                    }
                }
                // The root node stands for the workspace, and its children are the object nodes.
                pNode = tvwComObjects.Nodes[0];
                // An empty root returns null instead of the stand-alone names already gathered, so
                // callers must handle null.
                if (pNode.FirstNode == null)
                {
                    return null;
                }
                ArrayList idx_FDSs = new ArrayList();
                // Tag "3" marks a feature dataset node, the same code the click handler sends to
                // ShowFDSProps. Indexes are gathered first and then read back from the root's
                // Nodes.
                foreach (TreeNode t in pNode.Nodes) if (t.Tag.ToString() == Convert.ToString(3)) idx_FDSs.Add(t.Index);
                int i = 0;
                TreeNode pN = null;
                while (i < idx_FDSs.Count)
                {
                    pN = pNode.Nodes[Convert.ToInt32(idx_FDSs[i])];
                    AddFClassesInFDSNode(ref cRes, ref pN);
                    i++;
                }
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return cRes;
        }
        /// <summary>
        /// Walks PrevNode until null and returns the last node reached, which is the first of t's
        /// siblings. t must not be null, or the first PrevNode read throws.
        /// </summary>
        private TreeNode FirstSibling(TreeNode t)
        {
            TreeNode pRes = null;
            do
            {
                pRes = t;
                t = t.PrevNode;
            }
            while (!(t == null));
            return pRes;
        }
        /// <summary>
        /// Mirror of FirstSibling: follows NextNode to return the last sibling of t. It also needs
        /// a non-null t.
        /// </summary>
        private TreeNode LastSibling(TreeNode t)
        {
            TreeNode pRes = null;
            do
            {
                pRes = t;
                t = t.NextNode;
            }
            while (!(t == null));
            return pRes;
        }
        /// <summary>
        /// Adds the non-abstract classes of the feature dataset whose ID is the node's Name to
        /// cRes. Orphan junction classes are left out, and so are nodes with any ImageIndex other
        /// than 1 or 9.
        /// </summary>
        private void AddFClassesInFDSNode(ref Dictionary<string, string> cRes, ref TreeNode pNode)
        {
            IUFeatureDatasets pFDSs = null;
            IUFeatureDataset pFDS = null;
            IUFeatureClasses pFCs = null;
            IUTable pTable = null;
            Int32 iCntr = 0;
            pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;
            // The non-short-circuit | evaluates both comparisons, which only read ImageIndex, so
            // the result matches ||.
            if (pNode.ImageIndex == 1 | pNode.ImageIndex == 9)
            {
                pFDS = pFDSs.get_FeatureDatasetByID(pNode.Name);
                pFCs = pFDS as IUFeatureClasses;
                for (iCntr = 0; iCntr <= pFCs.FeatureClassCount - 1; iCntr++)
                {
                    pTable = pFCs.get_FeatureClass(iCntr);
                    if (!(ConversionUtils.IsOrphanJunctionFeatureClass(pTable)) & !(pTable.IsAbstract))
                    {
                        cRes.Add(pTable.ModelName, pTable.ID);
                    }
                }
            }
        }
        #endregion
        #region "Events"
        /// <summary>
        /// Dispatches on the selected node's Tag: 0 workspace, 1 class, 2 relationship class, 3
        /// feature dataset, 4 geometric network. The node's Name is passed as the object ID. Any
        /// other numeric Tag does nothing, and a non-numeric Tag throws a FormatException that
        /// lands in the catch.
        /// </summary>
        private void cmdObjProps_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                if (tvwComObjects.SelectedNode == null)
                {
                    return;
                }
                string sSelObjID = null;
                string sSelObjType = null;
                sSelObjID = tvwComObjects.SelectedNode.Name;
                sSelObjType = Convert.ToString(tvwComObjects.SelectedNode.Tag);
                switch (Convert.ToInt16(sSelObjType))
                {
                    case (1):
                        ShowCOProps(ref sSelObjID);
                        break;
                    case (2):
                        ShowRelshipProps(ref sSelObjID);
                        break;
                    case (4):
                        ShowGNProps(ref sSelObjID);
                        break;
                    case (0):
                        ShowWSProps();
                        break;
                    case (3):
                        ShowFDSProps(ref sSelObjID);
                        break;
                }
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Opens the feature dataset dialog for the dataset with the given ID. An unknown ID
        /// returns at once.
        /// </summary>
        private void ShowFDSProps(ref string sSelObjID)
        {
            FDSPropsForm fProps = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                IUFeatureDatasets pFDSs = null;
                IUFeatureDataset pFDS = null;
                pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;
                pFDS = pFDSs.get_FeatureDatasetByID(sSelObjID);
                if (pFDS == null)
                {
                    return;
                }
                fProps = new FDSPropsForm();
                fProps.Init(ref pFDS);
                fProps.ShowDialog(this);
                // A new spatial reference is kept only when the user did not cancel and the
                // dataset is still to be created. A dataset that already exists in the geodatabase
                // keeps its reference.
                if (!fProps.WasCanceled & pFDS.ExistingFeatureDataset == null)
                {
                    pFDS.SpatialReference = fProps.OutSpatialReference;
                }
                fProps.Close();
                fProps = null;
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                fProps.Close();
                fProps = null;
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Searches each feature dataset in order for a geometric network with the given ID and
        /// stops at the first match. With no datasets or no match, pGN stays null and the method
        /// returns without a dialog.
        /// </summary>
        private void ShowGNProps(ref string sSelObjID)
        {
            GNPropsForm fProps = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                IUFeatureDatasets pFDSs = null;
                IUFeatureDataset pFDS = null;
                IUGeometricNetworks pGNs = null;
                IUGeometricNetwork pGN = null;
                Int32 iCntr = 0;
                pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;
                for (iCntr = 0; iCntr <= (pFDSs.FeatureDatasetCount) - 1; iCntr++)
                {
                    pFDS = pFDSs.get_FeatureDataset(iCntr);
                    pGNs = pFDS as IUGeometricNetworks;
                    pGN = pGNs.get_GeometricNetworkByID(sSelObjID);
                    if (pGN != null)
                    {
                        break;
                    }
                }
                if (pGN == null)
                {
                    return;
                }
                fProps = new GNPropsForm();
                // The form passes itself to the network dialog along with the found network.
                fProps.Init(ref pGN, this);
                fProps.ShowDialog(this);
                this.Cursor = Cursors.Default;
                fProps.Close();
                fProps = null;
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                fProps.Close();
                fProps = null;
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Shows the workspace dialog for the model's workspace, with no lookup needed.
        /// </summary>
        private void ShowWSProps()
        {
            WorkspacePropsForm fProps = null;
            try
            {
               this.Cursor = Cursors.WaitCursor;
                fProps = new WorkspacePropsForm();
                fProps.Init(GConstants.g_pModel.Workspace);
                fProps.ShowDialog(this);
               this.Cursor = Cursors.Default;
                fProps.Close();
                fProps = null;
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                fProps.Close();
                fProps = null;
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Looks for the relationship class first among workspace-level classes, then in each
        /// feature dataset. If none has the ID, it returns with the default cursor.
        /// </summary>
        private void ShowRelshipProps(ref string sSelObjID)
        {
            RelshipPropsForm fProps = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                IURelationshipClasses pRCs = null;
                IURelationshipClass pRC = null;
                IUFeatureDatasets pFDSs = null;
                IUFeatureDataset pFDS = null;
                Int32 iCntr = 0;
                pRCs = GConstants.g_pModel.Workspace as IURelationshipClasses;
                pRC = pRCs.get_RelationshipClassByID(sSelObjID);
                if (pRC == null)
                {
                    pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;
                    for (iCntr = 0; iCntr <= (pFDSs.FeatureDatasetCount) - 1; iCntr++)
                    {
                        pFDS = pFDSs.get_FeatureDataset(iCntr);
                        pRCs = pFDS as IURelationshipClasses;
                        pRC = pRCs.get_RelationshipClassByID(sSelObjID);
                        if (pRC != null)
                        {
                            break;
                        }
                    }
                    if (pRC == null)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                fProps = new RelshipPropsForm();
                fProps.Init(ref pRC);
                fProps.ShowDialog(this);
                // A dialog that reports DDL changes sets mbInitStep[6], the same flag ShowCOProps
                // sets.
                if (fProps.DDLChanges)
                {
                    mbInitStep[6] = true;
                }
                fProps.Close();
                fProps = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            this.Cursor = Cursors.Default;
            // The dialog is closed here, after the try, so it is also released when an exception
            // skipped the Close inside the try.
            if (fProps != null)
            {
                fProps.Close();
                fProps = null;
            }
        }
        /// <summary>
        /// Finds the class with the given ID at workspace level, then in each feature dataset, and
        /// opens the class properties dialog for it. Orphan junction classes get no dialog.
        /// </summary>
        private void ShowCOProps(ref string sSelObjID)
        {
            ComObjPropsForm fProps = null;
            try
            {
                IUTable pTable = null;
                IUFeatureClasses pStandAlones = null;
                IUFeatureDatasets pFDSs = null;
                IUFeatureDataset pFDS = null;
                int iCntr = 0;
                this.Cursor = Cursors.WaitCursor;
                pStandAlones = GConstants.g_pModel.Workspace as IUFeatureClasses;
                pTable = pStandAlones.get_FeatureClassByID(sSelObjID);
                if (pTable == null)//check to see if it is in another dataset
                {
                    pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;
                    for (iCntr = 0; iCntr <= (pFDSs.FeatureDatasetCount) - 1; iCntr++)
                    {
                        pFDS = pFDSs.get_FeatureDataset(iCntr);
                        pStandAlones = pFDS as IUFeatureClasses;
                        pTable = pStandAlones.get_FeatureClassByID(sSelObjID);
                        if (pTable != null)
                        {
                            break;
                        }
                    }
                    if (pTable == null)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                if (ConversionUtils.IsOrphanJunctionFeatureClass(pTable))//should no show properties for orphan junctions
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The cursor is reset before the modal dialog opens so the user does not see a
                // wait cursor while editing.
                this.Cursor = Cursors.Default;
                fProps = new ComObjPropsForm();
                // The dialog gets the lists of geometry objects and class extensions in
                // mcGeoObjectsInSystem and mcCExtensionsInSystem, the target workspace mpFWS as
                // IWorkspace, and this form.
                fProps.Init(ref pTable, ref mcGeoObjectsInSystem, ref mcCExtensionsInSystem, mpFWS as IWorkspace, this);
                fProps.ShowDialog(this);
                // When the dialog reports DDL changes, mbInitStep[6] is set.
                if (fProps.DDLChanges)
                {
                    mbInitStep[6] = true;
                }
                fProps.Close();
                fProps = null;
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            this.Cursor = Cursors.Default;
            if (fProps != null)
            {
                fProps.Close();
                fProps = null;
            }
        }
        /// <summary>
        /// Collects the relationship classes of every selected class, keyed by relationship class
        /// name. Dictionary.Add throws on a repeated key, so a relationship class reached from two
        /// selected classes, or a name that is not an IUFeature, sends control to the catch, and
        /// the method then returns null.
        /// </summary>
        private Dictionary<string, IURelationshipClass> SelRelshipClasses()
        {
            Dictionary<string, IURelationshipClass> cRes = new Dictionary<string, IURelationshipClass>();
            KeyValuePair<string, string> cKV;
            try
            {
                IUCOMClasses pCCs = null;
                IUCOMClass pCC = null;
                IUTable pTable = null;
                IUFeature pFeat = null;
                IEnumURelationshipClass pRCs = null;
                IURelationshipClass pRC = null;
                pCCs = GConstants.g_pModel.Workspace as IUCOMClasses;
                foreach (KeyValuePair<string, string> cKV_loopVariable in SelFCNames())
                {
                    cKV = cKV_loopVariable;
                    pCC = pCCs.get_COMClassByName(cKV.Key);
                    pFeat = pCC as IUFeature;
                    pTable = pFeat.FeatureClass;
                    pRCs = pTable.RelationshipClasses;
                    // Reset puts the enumerator at its start before the Next loop, which ends when
                    // Next returns null.
                    pRCs.Reset();
                    pRC = pRCs.Next();
                    while (pRC != null)
                    {
                        cRes.Add(pRC.Name, pRC);
                        pRC = pRCs.Next();
                    }
                }
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                cRes = null;
            }
            return cRes;
        }
        #endregion
        /// <summary>
        /// Appends one line to msLogFile. When the file is missing, it is created empty, its stream
        /// is closed to free the handle, and the method calls itself once more, which then takes
        /// the append branch.
        /// </summary>
        public void LogOperation(string Message)
        {
            StreamWriter oWriter;
            if (System.IO.File.Exists(msLogFile))
            {
                oWriter = System.IO.File.AppendText(msLogFile);
                oWriter.WriteLine(Message);
                oWriter.Close();
            }
            else
            {
                FileStream oStream = System.IO.File.Create(msLogFile);
                oStream.Close();
                LogOperation(Message);
            }
        }
        /// <summary>
        /// Fills the caller's UID objects with the CLSID of pCC and of its feature class's class
        /// extension. When there is no extension, the caller's reference is set to null, which
        /// CreateFeatureClass checks before it alters the extension CLSID. A pCC that is not an
        /// IUFeature throws, and the UIDs are left as they came in.
        /// </summary>
        private void DefineGuids(ref IUCOMClass pCC, ref ESRI.ArcGIS.esriSystem.UID gCLSID, ref UID gClassExtensionCLSID)
        {
            try
            {
                IUFeature pFeat = null;
                IUTable pTable = null;
                IUCOMClass cCO = null;
                pFeat = pCC as IUFeature;
                pTable = pFeat.FeatureClass;
                cCO = pTable.ClassExtension;
                // Value is copied into the caller's UID object rather than replacing the
                // reference, so the caller's UIDClass instances receive the GUIDs.
                gCLSID.Value = pCC.CLSID.Value;
                if (cCO == null)
                {
                    gClassExtensionCLSID = null;
                }
                else
                {
                    gClassExtensionCLSID.Value = cCO.CLSID.Value;
                }
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Adds every model field that has no ExistingField to the existing table. GlobalID fields
        /// go through IClassSchemaEdit3.AddGlobalID with the model name. All others are added with
        /// their full FieldDefinition. It runs before AlterExistingFields so that FindField can
        /// locate the new fields.
        /// </summary>
        private void AddNewFieldsToExistingTable(ref ITable pExistingTable, ref IUFields cAllFields)
        {
            try
            {
                IClass pClass = null;
                IUField pField = null;
                int iCntr = 0;


                IClassSchemaEdit3 pEdit = null;

                pClass = pExistingTable as IClass;
                pEdit = pClass as IClassSchemaEdit3;

                for (iCntr = 0; iCntr <= (cAllFields.FieldCount) - 1; iCntr++)
                {
                    pField = cAllFields.get_Field(iCntr);
                    // Fields already present in the table are skipped here; AlterExistingFields
                    // updates their domain, default, model name and alias later.
                    if (pField.ExistingField == null)
                    {
                        LogOperation("\nAdding Field to existing feature class: " + pField.ModelName);

                        if (pField.FieldDefinition.Type == esriFieldType.esriFieldTypeGlobalID)
                            pEdit.AddGlobalID(pField.ModelName);
                        else
                            pClass.AddField(pField.FieldDefinition);
                    }
                }
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Writes one model table to the geodatabase and then aligns its fields, subtypes and
        /// names. A new table is created in one of three ways, and an existing table is extended
        /// and gets new CLSIDs. Exceptions are shown in a message box and the remaining steps are
        /// skipped.
        /// </summary>
        private void CreateFeatureClass(ref IUTable pTable)
        {
            try
            {
                IUCOMClass pCC = null;
                IUFeature cFeat = null;
                string sTab = null;
                string sUnderline = null;
                ESRI.ArcGIS.esriSystem.UID CLSID = null;
                ESRI.ArcGIS.esriSystem.UID ExtCLSID = null;
                IClassSchemaEdit pEdit1 = null;

                IObjectClass obj;

                IFeatureDataset pFDS = null;
                IFeatureClass pFClass = null;
                ITable pNewTable = null;
                IUFeatureClass pUFC = null;
                string sConfigKeyword = null;


                cFeat = pTable.Feature;
                pCC = cFeat as IUCOMClass;
                CLSID = new UIDClass();
                ExtCLSID = new UIDClass();
                // The underline matches the model name's length, so "Parcels" (7 characters) is
                // logged as "-------", "Parcels" and "-------" on three lines.
                sUnderline = new string('-', pTable.ModelName.Length);
                sTab = sUnderline + "\n";
                LogOperation(sTab + pTable.ModelName + "\n" + sUnderline);
                LogOperation(ReportFC(pTable, "  ", false));
                LogOperation(UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(977), pTable.ModelName, ""));

                DefineGuids(ref pCC, ref CLSID, ref ExtCLSID);
                // Only a remote database workspace gets the table's configuration keyword; any
                // other workspace type gets an empty keyword.
                if (GConstants.g_pModel.Workspace.TargetWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    sConfigKeyword = pTable.ConfigurationKeyword;
                }
                else
                {
                    sConfigKeyword = "";
                }
                IUFields cAllFields = null;
                cAllFields = pTable as IUFields;


                if (pTable.ExistingTable == null)
                {
                    // A stand-alone feature class is created directly in mpFWS. A feature class
                    // inside a dataset is created through the IFeatureDataset stored in its model
                    // dataset's PropertySet under "IFeautreDatasetPtr". Anything else becomes a
                    // plain table.
                    if (ConversionUtils.IsStandAloneFeatureClass(pTable))
                    {
                        pUFC = pTable as IUFeatureClass;
                        pFClass = mpFWS.CreateFeatureClass(pTable.PhysicalName, GConstants.TableFieldsToCreate(pTable), CLSID, ExtCLSID,
                            pUFC.FeatureType, pUFC.ShapeField.ModelName, sConfigKeyword);
                        pNewTable = pFClass as ITable;
                    }
                    else if (ConversionUtils.IsFeatureClass(pTable))
                    {
                        pUFC = pTable as IUFeatureClass;
                        pFDS = pUFC.FeatureDataset.PropertySet.GetProperty("IFeautreDatasetPtr") as IFeatureDataset;
                        pFClass = pFDS.CreateFeatureClass(pTable.PhysicalName, GConstants.TableFieldsToCreate(pTable), CLSID, ExtCLSID,
                            pUFC.FeatureType, pUFC.ShapeField.ModelName, sConfigKeyword);
                        pNewTable = pFClass as ITable;
                    }
                    else//table
                    {
                        pNewTable = mpFWS.CreateTable(pTable.PhysicalName, GConstants.TableFieldsToCreate(pTable), CLSID, ExtCLSID,
                            sConfigKeyword);
                    }
                    obj = pNewTable as IObjectClass;
                    // The created object class is stored under "IObjClassPtr" in the model table's
                    // PropertySet. AlterExistingFields and CreateSubtypes read the class from
                    // there, so this must come before them.
                    pTable.PropertySet.SetProperty("IObjClassPtr", obj);
                    pEdit1 = pNewTable as IClassSchemaEdit;
                }
                else//just alter existing table
                {
                    //alter CLSID and extCLSID
                    pNewTable = pTable.ExistingTable;
                    obj = pNewTable as IObjectClass;
                    // The existing table is stored under the same key, so the later steps work the
                    // same way for new and existing tables.
                    pTable.PropertySet.SetProperty("IObjClassPtr", obj);
                    pEdit1 = pNewTable as IClassSchemaEdit;
                    //add all other fields that may not be present in the existing table
                    ITable pExisting = null;
                    pExisting = pTable.ExistingTable;
                    AddNewFieldsToExistingTable(ref pExisting, ref cAllFields);

                    //set alter the CLSIDs
                    pEdit1.AlterInstanceCLSID(CLSID);
                    // ExtCLSID is null only when DefineGuids found no class extension, and in that
                    // case the extension CLSID is left unchanged.
                    if (ExtCLSID != null) pEdit1.AlterClassExtensionCLSID(ExtCLSID, null);
                }

                // Runs for both new and existing tables, once the object class pointer is in the
                // PropertySet.
                AlterExistingFields(ref pTable);

                IUSubtypes cSubTests = null;
                cSubTests = pTable as IUSubtypes;
                // Subtypes are created only when the model defines at least one, and the count is
                // logged first.
                if (cSubTests.SubtypeCount > 0)
                {
                    LogOperation(UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(973),Convert.ToString(cSubTests.SubtypeCount),""));
                    CreateSubtypes(ref pTable);
                }

                if (GConstants.g_pModel.UseModelNames)
                {
                    pEdit1.AlterModelName(pTable.ModelName);
                }

                // An empty or null alias leaves the class alias unchanged.
                if (!(String.IsNullOrEmpty(pTable.AliasName)))
                {
                    pEdit1.AlterAliasName(pTable.AliasName);
                }
            }
            catch (Exception ex)
            {
                string sErrorDescription = ex.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Brings the geodatabase fields in line with the model fields: domain, default value,
        /// field model name and alias. sMessage holds the step in progress so that the catch can
        /// log it. Any exception stops the remaining fields, logs the message and sets
        /// mbErrorsWhileCreatingSchema instead of showing a dialog.
        /// </summary>
        private void AlterExistingFields(ref IUTable pTable)
        {
            string sMessage = null;
            try
            {
                IObjectClass pObjC = null;
                // The object class is read from the pointer CreateFeatureClass stored under
                // "IObjClassPtr".
                pObjC = GConstants.PropertyValue(pTable.PropertySet, "IObjClassPtr") as IObjectClass;
                IUFields cFields = null;
                IUField pUField = null;
                IClassSchemaEdit pEdit1 = null;
                IDomain pDOM = null;
                Int32 iCntr = 0;
                short iFldIdx = 0;
                IField pField = null;
                IModelInfo pModelInfo = null;
                IUNetworkFeatureClass pUNFC = null;
                object oDefaultValue = null;
                pEdit1 = pObjC as IClassSchemaEdit;
                cFields = pTable as IUFields;

                for (iCntr = 0; iCntr <= (cFields.FieldCount) - 1; iCntr++)
                {
                    pUField = cFields.get_Field(iCntr);

                    // Every class has its fields altered, but network feature classes skip their
                    // ancillary role and enabled fields.
                    pUNFC = ConversionUtils.IsNetworkFeatureClass(pTable) ? pTable as IUNetworkFeatureClass : null;
                    {
                        if (pUNFC == null || !(object.ReferenceEquals(pUNFC.AncillaryRoleField,pUField) | 
                            object.ReferenceEquals(pUNFC.EnabledField,pUField)))
                        {
                            if (pUField.Domain != null)
                            {
                                sMessage = "Setting domain for " + pUField.ModelName + " to " +
                                    pUField.Domain.Name;
                                // A domain already in the geodatabase is used as it is; otherwise
                                // the model's domain definition is applied.
                                if (pUField.Domain.ExistingDomain == null)
                                {
                                    pDOM = pUField.Domain.DomainDefinition;
                                }
                                else
                                {
                                    pDOM = pUField.Domain.ExistingDomain;
                                }
                                pEdit1.AlterDomain(pUField.PhysicalName, pDOM);
                            }
                            // The field index is found by physical name and narrowed to short,
                            // then used to read the live field so its current default, model name
                            // and alias can be compared.
                            iFldIdx = Convert.ToInt16(pObjC.FindField(pUField.PhysicalName));

                            pField = pObjC.Fields.get_Field(iFldIdx);

                            //For some reason the field definitions have the same default value with the exception of fields that have
                            //their default value null.  Therefore, the default value needs to be obtained from pUField
                            oDefaultValue = pUField.FieldDefinition.DefaultValue;

                            // The subtype field is skipped, and so are model defaults that are
                            // DBNull or convert to an empty string. For example, a model default
                            // of 0 passes, while an empty string does not.
                            if (!(object.ReferenceEquals(pTable.SubtypeField,pUField)) & oDefaultValue != System.DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(oDefaultValue)))//set default value
                            {
                                // A field with no current default always receives the model
                                // default; otherwise the model default is written when the two
                                // values differ.
                                if (pField.DefaultValue == System.DBNull.Value)
                                {
                                    sMessage = "Setting default value for " + pUField.ModelName + " to " + oDefaultValue;
                                    pEdit1.AlterDefaultValue(pUField.PhysicalName, oDefaultValue);
                                }
                                else if (pField.DefaultValue != oDefaultValue)
                                {
                                    sMessage = "Setting default value for " + pUField.ModelName + " to " + oDefaultValue;
                                    pEdit1.AlterDefaultValue(pUField.PhysicalName, oDefaultValue);
                                }
                            }

                            sMessage = "Finding if field has alias/model name set. Field: " + pUField.PhysicalName;
                            if (GConstants.g_pModel.UseModelNames)
                            {
                                pModelInfo = pField as IModelInfo;
                                // Model names are compared without regard to case, so "OWNER" and
                                // "Owner" count as equal and cause no alteration.
                                if (pModelInfo.ModelName.ToUpper() != pUField.ModelName.ToUpper())
                                {
                                    sMessage = "Setting model name for " + pUField.PhysicalName + " to " + pUField.ModelName;
                                    pEdit1.AlterFieldModelName(pUField.PhysicalName, pUField.ModelName);
                                }
                            }

                            // The alias is altered only when the model gives a non-empty alias
                            // that differs, ignoring case, from the field's current alias.
                            if (!string.IsNullOrEmpty(pUField.FieldDefinition.AliasName) & pField.AliasName.ToUpper() != pUField.FieldDefinition.AliasName.ToUpper())
                            {
                                sMessage = "Setting alias name for " + pUField.PhysicalName + " to " + pUField.FieldDefinition.AliasName;
                                pEdit1.AlterFieldAliasName(pUField.PhysicalName, pUField.FieldDefinition.AliasName);
                            }
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                LogOperation(sMessage + "\nERROR ---> " + ex.Message + "\n");
                // The flag is set so that the wider schema creation can tell that at least one
                // class had field errors, even though this method returns normally.
                mbErrorsWhileCreatingSchema = true;
            }
        }
    }
}
