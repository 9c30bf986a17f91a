/*
 * Turns the UML schema model held in GConstants.g_pModel into geodatabase domains and subtypes,
 * and drives the wizard's object tree view and its text summary. CreateDomains adds, alters or
 * skips workspace domains, and CreateSubtypes rebuilds one table's subtypes; both log each step
 * through LogOperation and count failures in mnNumOfErrors. LoadTreeView builds nodes keyed by
 * model object IDs, which is what lets the Refresh methods and NodeClick find them later. A
 * feature dataset node's image index doubles as its selection state. BuildSummary, ReportFDS and
 * ReportGN assemble multi-line report strings from localized texts fetched by
 * WizardUIUtils.GetString.
 */
namespace CaseUI.SchemaGenerationWizard
{
	partial class WizardForm : System.Windows.Forms.Form, ESRI.ArcGIS.CaseTools.IUModelEvents
	{
        /// <summary>
        /// Pushes every domain of the UML workspace into the target geodatabase held in mpFWS,
        /// choosing for each one whether to create it, alter it or leave it alone.
        /// </summary>
        private void CreateDomains()
        {
            // Both domain interfaces are needed, IWorkspaceDomains to add and IWorkspaceDomains2
            // to alter; the non-short-circuit & tests both, and if either is missing the method
            // returns without logging anything.
            if (!(mpFWS is ESRI.ArcGIS.Geodatabase.IWorkspaceDomains2 &
                mpFWS is ESRI.ArcGIS.Geodatabase.IWorkspaceDomains))
            {
                return;
            }

            ESRI.ArcGIS.CaseTools.IUDomains pUWSDoms = null;
            ESRI.ArcGIS.CaseTools.IUDomain pUDom = null;
            ESRI.ArcGIS.Geodatabase.IDomain pSDom = null;
            ESRI.ArcGIS.Geodatabase.IWorkspaceDomains pWSDoms= null;
            ESRI.ArcGIS.Geodatabase.IWorkspaceDomains2 pWSDoms2 = null;
            // Holds domain names only to detect repeats; the stored value "a" is never read.
            System.Collections.Hashtable oDescriptions = new System.Collections.Hashtable();
            int i = 0;

            try
            {
                pWSDoms2 = mpFWS as ESRI.ArcGIS.Geodatabase.IWorkspaceDomains2;
                pWSDoms = mpFWS as ESRI.ArcGIS.Geodatabase.IWorkspaceDomains;

                // The blank lines around the heading set the domain section apart in the operation
                // log.
                LogOperation("");

                LogOperation("Creating/Updating Domains");

                LogOperation("");

                pUWSDoms = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUDomains;

                // Each domain is handled inside its own try, so one failing domain does not stop
                // the remaining ones.
                for (i = 0; i <= pUWSDoms.DomainCount - 1; i++)
                {
                    pUDom = pUWSDoms.get_Domain(i);

                    try
                    {
                        // Hashtable.Add throws on a key that is already present, so a second UML
                        // domain with the same name goes to the inner catch and is skipped before
                        // anything is written.
                        oDescriptions.Add(pUDom.Name, "a");

                        // The domain definition taken from the UML model is the object that is
                        // either added or used to alter the existing domain.
                        pSDom = pUDom.DomainDefinition;

                        // A null ExistingDomain means the target has no domain of this name, so it
                        // is added as new.
                        if (pUDom.ExistingDomain == null)
                        //****Domain must be created
                        {
                            LogOperation("Creating " + ReportDomain(ref pUDom, "  "));
                            pWSDoms.AddDomain(pSDom); // create new domain
                        }
                        else if (UmlDomainHasChanges(ref pUDom)) 
                            //****Domain exists but must be updated
                        {
                            // Only the owner of an existing domain may alter it; the owner name is
                            // copied from the existing domain onto the new definition so that
                            // AlterDomain keeps the same owner.
                            if (ConnUserIsDomainOwner(ref pUDom))
                            {
                                // Transfer UML domain's oNewDomain Owner Name property and alter existing domain
                                pSDom.Owner = pUDom.ExistingDomain.Owner;

                                LogOperation("Replacing " + ReportDomain(ref pUDom, "  "));

                                pWSDoms2.AlterDomain(pSDom);
                            }
                            else
                            {
                                // A non-owner gets a warning in the log instead of an error, and
                                // the loop moves on to the next domain.
                                LogOperation("WARNING ---> Unable to update domain: " + pUDom.Name + ".\n" + "User is not the owner of the existing domain.\n");
                            }
                        }
                        else //****Domain exists & has no changes
                        {
                            LogOperation("Existing domain not modified: " + pUDom.Name + ".\n" + "UML domain is equal to existing domain.\n");
                        }

                    }
                    catch (System.Exception exc)
                    {
                        // Failures for a single domain are shown in a message box; they are not
                        // logged and do not raise mnNumOfErrors.
                        string msg = exc.Message;
                        System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Failures outside the per-domain try, such as the model workspace lacking
                // IUDomains, mark the whole schema run as having errors.
                mbErrorsWhileCreatingSchema = true;
                mnNumOfErrors++;

                // Past 100 errors the message box built from text 712, with 100 put in for its
                // token, is shown in place of a log entry, so logging stops once the count exceeds
                // 100.
                if (mnNumOfErrors > 100)
                {
                    System.Windows.Forms.MessageBox.Show(CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(712), System.Convert.ToString(100), ""));
                }
                else
                {
                    LogOperation("ERROR ---> " + exc.Message + "\n");
                }
            }
		}

        /// <summary>
        /// Rebuilds the subtypes of one table: it clears any existing ones, sets the subtype field,
        /// adds each subtype with its per-field domains and defaults, and then sets the default
        /// subtype code.
        /// </summary>
        private void CreateSubtypes(ref ESRI.ArcGIS.CaseTools.IUTable pTable)
        {
            ESRI.ArcGIS.CaseTools.IUFields pUFields = null;
            ESRI.ArcGIS.CaseTools.IUSubtypeFields pUSubtypeFields = null;
            ESRI.ArcGIS.CaseTools.IUSubtypeField pUSubtypeField = null;
            ESRI.ArcGIS.CaseTools.IUSubtypes pUSubtypes = null;
            ESRI.ArcGIS.CaseTools.IUSubtype pUSubtype = null;
            ESRI.ArcGIS.CaseTools.IUDomains pUWSDomains = null;
            ESRI.ArcGIS.Geodatabase.IDomain pSDom = null;
            ESRI.ArcGIS.Geodatabase.ISubtypes pSubtypes = null;
            string sHandlingProblem = null;
            int i = 0;
            int j = 0;

            try
            {
                // The geodatabase object class is stored in the table's property set under the key
                // "IObjClassPtr", so it has to be in place before this runs.
                pSubtypes = GConstants.PropertyValue(pTable.PropertySet, "IObjClassPtr") as ESRI.ArcGIS.Geodatabase.ISubtypes;

                //Destroy all existing subtypes
                if (pSubtypes.HasSubtype)
                {
                    // sHandlingProblem names the step under way so that the outer catch can prefix
                    // the error message with it.
                    sHandlingProblem = "Deleting all subtypes";
                    // Setting an empty subtype field name is the step used to drop all existing
                    // subtypes before the model's subtypes are added again.
                    pSubtypes.SubtypeFieldName = "";
                }

                pUWSDomains = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUDomains;
                pUFields = pTable as ESRI.ArcGIS.CaseTools.IUFields;

                // The geodatabase is given the physical field name, not the model name.
                sHandlingProblem = "Setting subtype field : " + pTable.SubtypeField.PhysicalName;

                //Setting subtype field
                pSubtypes.SubtypeFieldName = pTable.SubtypeField.PhysicalName;

                //create new subtypes
                pUSubtypes = pTable as ESRI.ArcGIS.CaseTools.IUSubtypes;
                // Each subtype has its own try, so a failing subtype is skipped and the rest are
                // still added.
                for (i = 0; i <= pUSubtypes.SubtypeCount - 1; i++)
                {
                    try
                    {
                        pUSubtype = pUSubtypes.get_Subtype(i);

                        LogOperation(ReportSubtype(ref pUSubtype, "    "));

                        // The subtype must exist before set_Domain or set_DefaultValue can use its
                        // code below.
                        pSubtypes.AddSubtype(pUSubtype.Code, pUSubtype.Name);
                        pUSubtypeFields = pUSubtype as ESRI.ArcGIS.CaseTools.IUSubtypeFields;

                        // Domain assignment is wrapped in its own empty catch, so a missing domain
                        // or field leaves that field without a domain and moves on to its default
                        // value.
                        for (j = 0; j <=pUSubtypeFields.SubtypeFieldCount - 1; j++)
                        {
                            try
                            {
                                pUSubtypeField = pUSubtypeFields.get_SubtypeField(j);
                                // An empty or null DomainName means the field keeps no
                                // subtype-specific domain.
                                if (!string.IsNullOrEmpty(pUSubtypeField.DomainName))
                                {
                                    sHandlingProblem = "Associating Domain " + pUSubtypeField.DomainName + " to Field " + pUSubtypeField.FieldName;
                                    // The domain is looked up by name in the UML workspace and its
                                    // definition is passed on, while the field is mapped from its
                                    // model name to its physical name.
                                    pSDom = pUWSDomains.get_DomainByName(pUSubtypeField.DomainName).DomainDefinition;
                                    pSubtypes.set_Domain(pUSubtype.Code, pUFields.get_FieldByModelName(pUSubtypeField.FieldName).PhysicalName, pSDom);
                                }
                            }
                            catch
                            { }

                            //assign default value for the field
                            if (!(pUSubtypeField.DefaultValue == System.DBNull.Value) & !(pUSubtypeField.DefaultValue == null))
                            {
                                // Only a default that is neither DBNull nor null is written; an
                                // exception here leaves the j loop, so later fields of the same
                                // subtype are skipped while the next subtype still runs.
                                sHandlingProblem = "Default Value for Field: " + pUSubtypeField.FieldName + "=" + pUSubtypeField.DefaultValue;
                                pSubtypes.set_DefaultValue(pUSubtype.Code, pUFields.get_FieldByModelName(pUSubtypeField.FieldName).PhysicalName, pUSubtypeField.DefaultValue);
                            }
                        }
                    }
                    catch {
                        //no errors are expected but trap & ignore
                    }
                }

                // The default subtype code is set after all subtypes exist, since the code has to
                // name one that has already been added.
                sHandlingProblem = "Assigning Default Subtype Code = " + pUSubtypes.DefaultSubtype.Code;

                pSubtypes.DefaultSubtypeCode = pUSubtypes.DefaultSubtype.Code;
            }
            catch (System.Exception exc)
            {
                // Same error handling as in CreateDomains: the shared error flag and counter are
                // raised, and past 100 errors a message box replaces the log entry.
                mbErrorsWhileCreatingSchema = true;
                mnNumOfErrors++;

                if (mnNumOfErrors > 100)
                {
                    System.Windows.Forms.MessageBox.Show(CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(712), System.Convert.ToString(100), ""));
                }
                else
                {
                    // The logged line starts with the step text from sHandlingProblem, for example
                    // "Setting subtype field : X" followed by the error.
                    LogOperation(sHandlingProblem + "ERROR ---> " + exc.Message + "\n");
                }
            }
        }

        /// <summary>
        /// Updates the labels of an existing geometric network node and its orphan junction feature
        /// class node after their names change.
        /// </summary>
        public void RefreshGNInTreeView(ref ESRI.ArcGIS.CaseTools.IUGeometricNetwork pGN)
        {
            // Refresh existing tree view node

            try
            {
                System.Windows.Forms.TreeNode oNode = null;
                ESRI.ArcGIS.CaseTools.IUTable pJunctionFC = null;

                pJunctionFC = pGN.OrphanFeatureClass as ESRI.ArcGIS.CaseTools.IUTable;

                // Find searches the whole tree by key, which is the model ID used in LoadTreeView;
                // if either node is missing, indexing [0] throws and the catch shows a message
                // box.
                oNode = tvwComObjects.Nodes.Find(pGN.ID, true)[0];
                oNode.Text = pGN.Name;

                oNode = tvwComObjects.Nodes.Find(pJunctionFC.ID, true)[0];
                oNode.Text = pJunctionFC.ModelName;
            }
            catch (System.Exception exc)
            {
                string sMsg = exc.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Updates only the icon of a table or feature class node, for example after the table
        /// becomes an existing one.
        /// </summary>
        public void RefreshFCInTreeView(ref ESRI.ArcGIS.CaseTools.IUTable pTable)
        {
            try
            {
                System.Windows.Forms.TreeNode oNode = null;
                System.Windows.Forms.TreeNode[] oNodeFound = null;

                // Unlike RefreshGNInTreeView, a table with no node is skipped silently.
                oNodeFound = tvwComObjects.Nodes.Find(pTable.ID, true);

                if (oNodeFound.Length == 0)
                {
                    return;
                }
                else
                {
                    oNode = oNodeFound[0];
                    // Only ImageIndex changes here; SelectedImageIndex keeps its old value.
                    oNode.ImageIndex = FCImage(ref pTable);
                }
            }
            catch (System.Exception exc)
            {
                string sMsg = exc.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Picks the tree icon index for a table or feature class from its kind and whether it
        /// already exists in the target.
        /// </summary>
        private short FCImage(ref ESRI.ArcGIS.CaseTools.IUTable pTable)
        {
            short functionReturnValue = 0;

            // Non-feature tables get Table, or ExistingTable when ExistingTable is set.
            if (!CaseUI.CaseUICommon.ConversionUtils.IsFeatureClass(pTable))
            {
                functionReturnValue = (pTable.ExistingTable == null) ? (short)SGWImageIndex.Table : (short)SGWImageIndex.ExistingTable;
                return functionReturnValue;
            }

            ESRI.ArcGIS.CaseTools.IUFeatureClass pUFC = null;

            pUFC = pTable as ESRI.ArcGIS.CaseTools.IUFeatureClass;

            // The icon follows the geometry type of the shape field; multipoint classes get the
            // MultiPatch icons, and any geometry type not listed leaves the result at 0.
            switch (pUFC.ShapeField.FieldDefinition.GeometryDef.GeometryType)
            {
                case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryMultipoint:

                    functionReturnValue = (pTable.ExistingTable == null) ? (short)SGWImageIndex.MultiPatch : (short)SGWImageIndex.ExistingMultiPatch;

                    break;
                case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint:

                    functionReturnValue = (pTable.ExistingTable == null) ? (short)SGWImageIndex.Point : (short)SGWImageIndex.ExistingPoint;

                    break;
                case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon:

                    functionReturnValue = (pTable.ExistingTable == null) ? (short)SGWImageIndex.Polygon : (short)SGWImageIndex.ExistingPolygon;

                    break;
                case ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolyline:

                    functionReturnValue = (pTable.ExistingTable == null) ? (short)SGWImageIndex.Polyline : (short)SGWImageIndex.ExistingPolyline;

                    break;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Rebuilds the whole tree from the model: a workspace root, then each feature dataset with
        /// its networks, feature classes and relationship classes, then the feature classes and
        /// relationship classes that sit directly under the workspace.
        /// </summary>
        private bool LoadTreeView()
        {
            System.Windows.Forms.TreeNode oNode = null;
            ESRI.ArcGIS.CaseTools.IUWorkspace pUWS = null;
            ESRI.ArcGIS.CaseTools.IUFeatureDatasets pUFDSs = null;
            ESRI.ArcGIS.CaseTools.IUFeatureDataset pUFDS = null;
            ESRI.ArcGIS.CaseTools.IUFeatureClasses pUFCs = null;
            ESRI.ArcGIS.CaseTools.IUTable pUFC = null;
            ESRI.ArcGIS.CaseTools.IUGeometricNetworks pUGNs = null;
            ESRI.ArcGIS.CaseTools.IUGeometricNetwork pUGN = null;
            ESRI.ArcGIS.CaseTools.IURelationshipClasses pURCs = null;
            ESRI.ArcGIS.CaseTools.IURelationshipClass pURC = null;
            var i = 0;
            var j = 0;
            var k = 0;
            short iRootObject = 0;
            short iDataset = 0;
            int m = 0;
            int n = 0;

            pUWS = GConstants.g_pModel.Workspace;

            // Clearing first lets this run again without duplicate nodes.
            tvwComObjects.Nodes.Clear();

            // Add Rootobject
            iRootObject = (short)SGWImageIndex.Workspace;
            // The key "WS" is how later Find calls locate the root; it is added with the Workspace
            // image, which NodeIsWS tests for.
            oNode = tvwComObjects.Nodes.Add("WS", "Workspace", iRootObject, iRootObject);
            // Tags hold the SGWObjectType number as a string, and NodeClick compares against that
            // same string form.
            oNode.Tag = System.Convert.ToString((short)SGWObjectType.Workspace);
            oNode.Expand();

            //List objects under workspace

            pUFDSs = pUWS as ESRI.ArcGIS.CaseTools.IUFeatureDatasets;// folder contents
            // Each node's key is the model object's ID, so the Refresh methods can find it later.
            for (n = 0; n <= pUFDSs.FeatureDatasetCount - 1; n++)
            {
                pUFDS = pUFDSs.get_FeatureDataset(n);

                // Existing datasets get a different icon; ChangeFDSSelectionStatus later toggles
                // this index to mark selection.
                iDataset = (pUFDS.ExistingFeatureDataset == null) ? (short)SGWImageIndex.FeatureDataset : (short)SGWImageIndex.ExistingFeatureDataset;
                oNode = tvwComObjects.Nodes.Find("WS", true)[0].Nodes.Add(pUFDS.ID, pUFDS.Name, iDataset, iDataset);
                oNode.Tag = System.Convert.ToString((short)SGWObjectType.FeatureDataset);
                oNode.Expand();

                pUGNs = pUFDS as ESRI.ArcGIS.CaseTools.IUGeometricNetworks;
                // Parent datasets are found again by ID through a tree-wide Find each time, rather
                // than through a stored node.
                for (m = 0; m <= pUGNs.GeometricNetworkCount - 1; m++)
                {
                    pUGN = pUGNs.get_GeometricNetwork(m);

                    iDataset = (pUGN.ExistingGeometricNetwork == null) ? (short)SGWImageIndex.GeometricNetwork : (short)SGWImageIndex.ExistingGeometricNetwork;
                    oNode = tvwComObjects.Nodes.Find(pUFDS.ID, true)[0].Nodes.Add(pUGN.ID, pUGN.Name, iDataset, iDataset);
                    oNode.Tag = System.Convert.ToString((short)SGWObjectType.GeometricNetwork);

                }

                pUFCs = pUFDS as ESRI.ArcGIS.CaseTools.IUFeatureClasses;
                for (m = 0; m <= pUFCs.FeatureClassCount - 1; m++)
                {
                    pUFC = pUFCs.get_FeatureClass(m);

                    // Abstract feature classes get no node, yet they are still checked in the
                    // junction test below.
                    if (!pUFC.IsAbstract)
                    {
                        k = FCImage(ref pUFC);
                        oNode = tvwComObjects.Nodes.Find(pUFDS.ID, true)[0].Nodes.Add(pUFC.ID, pUFC.ModelName, k, k);
                        oNode.Tag = System.Convert.ToString((short)SGWObjectType.FeatureClass);
                    }
                    // Non-abstract junction classes that are not orphan junction classes have
                    // GConstants.SetAncRoleFieldAsAddField applied to them, so loading the tree
                    // also changes the model.
                    if (CaseUI.CaseUICommon.ConversionUtils.IsJunctionFeatureClass(pUFC) & !CaseUI.CaseUICommon.ConversionUtils.IsOrphanJunctionFeatureClass(pUFC) & !pUFC.IsAbstract)
                    {
                        GConstants.SetAncRoleFieldAsAddField((pUFC as ESRI.ArcGIS.CaseTools.IUFeatureClass));
                    }
                }

                pURCs = pUFDS as ESRI.ArcGIS.CaseTools.IURelationshipClasses;
                for (m = 0; m <= pURCs.RelationshipClassCount - 1; m++)
                {
                    pURC = pURCs.get_RelationshipClass(m);
                 
                    iDataset = (pURC.ExistingRelationshipClass == null) ? (short)SGWImageIndex.Relationship : (short)SGWImageIndex.ExistingRelationship;
                    oNode = tvwComObjects.Nodes.Find(pUFDS.ID, true)[0].Nodes.Add(pURC.ID, pURC.Name, iDataset, iDataset);
                    oNode.Tag = System.Convert.ToString((short)SGWObjectType.ObjectRelationship);

                }
            }

            // Add loose objects
            pUFCs = pUWS as ESRI.ArcGIS.CaseTools.IUFeatureClasses;// folder contents
            // Loose feature classes are handled like the ones in datasets, but they hang under the
            // "WS" root.
            for (m = 0; m <= pUFCs.FeatureClassCount - 1; m++)
            {
                pUFC = pUFCs.get_FeatureClass(m);

                if (!pUFC.IsAbstract)
                {
                    j = FCImage(ref pUFC);
                    oNode = tvwComObjects.Nodes.Find("WS", true)[0].Nodes.Add(pUFC.ID, pUFC.ModelName, j, j);
                    oNode.Tag = System.Convert.ToString((short)SGWObjectType.FeatureClass);
                }
            }

            // Loose relationship classes are listed under the root with the same icon rule as
            // those in datasets.
            pURCs = pUWS as ESRI.ArcGIS.CaseTools.IURelationshipClasses;// folder contents
            for (m = 0; m <= pURCs.RelationshipClassCount - 1; m++)
            {
                pURC = pURCs.get_RelationshipClass(m);

                i = (pURC.ExistingRelationshipClass == null) ? (short)SGWImageIndex.Relationship : (short)SGWImageIndex.ExistingRelationship;
                oNode = tvwComObjects.Nodes.Find("WS", true)[0].Nodes.Add(pURC.ID, pURC.Name, i, i);
                oNode.Tag = System.Convert.ToString((short)SGWObjectType.ObjectRelationship);
            }

            //Sort & expand "objects" node
            tvwComObjects.TreeViewNodeSorter = new NodeSorter();
            // Sorting uses the NodeSorter comparer set just before and runs after all nodes are
            // added; ExpandAll then opens every level.
            tvwComObjects.Sort();

            tvwComObjects.ExpandAll();

            // The result is always true; a failure inside would throw instead.
            return true;
        }

        /// <summary>
        /// Both radio buttons share this handler, which fires for the one losing the check as well
        /// as the one gaining it.
        /// </summary>
        private void optModelType_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            System.Windows.Forms.RadioButton oRadioButton = eventSender as System.Windows.Forms.RadioButton;
            // Acting only on the checked button keeps a switch from running the step twice.
            if (oRadioButton.Checked)
            {

                short Index;
                // The button is told apart by its control name; any button other than
                // "_optModelType_0" counts as index 1.
                if (oRadioButton.Name == "_optModelType_0")
                {
                    Index = (short)0;
                }
                else
                {
                    Index = (short)1;
                }


                // Index 0 disables the user name and password controls and shows text 2000, while
                // index 1 enables them and shows text 2001.
                if (Index == 0)
                {
                    CaseUI.CaseUICommon.UIUtils.Disactivate(lblUserName, lblPassword, txtUserName, txtPassword);
                    _lblStep_1.Text = CaseUI.CaseUICommon.UIUtils.ReplaceCRLFTokens(WizardUIUtils.GetString(2000));
                }
                else
                {
                    CaseUI.CaseUICommon.UIUtils.Activate(lblUserName, lblPassword, txtUserName, txtPassword);
                    _lblStep_1.Text = CaseUI.CaseUICommon.UIUtils.ReplaceCRLFTokens(WizardUIUtils.GetString(2001));
                }
            }
        }

        /// <summary>
        /// A double click on a workspace or feature dataset node does nothing; on any other node it
        /// opens the object properties window by calling cmdObjProps_Click.
        /// </summary>
        private void tvwComObjects_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
        {
            System.Windows.Forms.TreeNode oNode = null;

            oNode = tvwComObjects.SelectedNode;
            if (oNode == null)
            {
                return;
            }
            // The non-short-circuit | evaluates both tests; either match ends the handler.
            if (NodeIsFDS(ref oNode) | NodeIsWS(ref oNode))
            {
                return;
            }

            else
            {
                //Double click on objects launches object properties window
                cmdObjProps_Click(this.cmdObjProps, new System.EventArgs());
            }
        }

        /// <summary>
        /// Selects the clicked node, toggles the selection state of a feature dataset node, and
        /// flags step 6 to be redone.
        /// </summary>
        private void tvwComObjects_NodeClick(System.Object eventSender, System.Windows.Forms.TreeNodeMouseClickEventArgs eventArgs)
        {
            try
            {
                System.Windows.Forms.TreeNode pNode = eventArgs.Node;
                // Selecting the node explicitly makes SelectedNode match the clicked node before
                // DoubleClick reads it.
                tvwComObjects.SelectedNode = pNode;
                // Tags are compared as strings, matching the form written in LoadTreeView.
                if (eventArgs.Node.Tag.ToString() == System.Convert.ToString((short)SGWObjectType.FeatureDataset))
                {
                    ChangeFDSSelectionStatus(ref pNode);
                }
                // Any click on a node marks step 6 for re-execution.
                mbInitStep[6] = true;
            }
            catch (System.Exception exc)
            {
                // A node with a null Tag throws in ToString; the exception is discarded, and step
                // 6 is then not flagged.
                string sMsg = exc.Message;
            }
			}

        /// <summary>
        /// Flips a feature dataset node between its selected and deselected icons, for new and
        /// existing datasets alike; the icon itself is the stored selection state.
        /// </summary>
        private void ChangeFDSSelectionStatus(ref System.Windows.Forms.TreeNode pNode)
        {
            short iStatus = 0;

            // For example a node showing FSel switches to FDeSel on the next click and back to
            // FSel on the one after.
            iStatus = System.Convert.ToInt16(pNode.ImageIndex);

            // Image indexes outside the four dataset states fall through unchanged.
            switch (iStatus)
            {
                case (short)SGWImageIndex.FSel:
                    // Already selected
                    // ..deactivate it
                    pNode.SelectedImageIndex = (int)SGWImageIndex.FDeSel;
                    pNode.ImageIndex = (int)SGWImageIndex.FDeSel;
                    break;
                case (short)SGWImageIndex.FDeSel:
                    // Already de-selected
                    // ..activate it
                    pNode.SelectedImageIndex = (int)SGWImageIndex.FSel;
                    pNode.ImageIndex = (int)SGWImageIndex.FSel;
                    break;
                case (short)SGWImageIndex.ExistingFeatureDataset:
                    // Already selected
                    // ..deactivate it
                    pNode.SelectedImageIndex = (int)SGWImageIndex.ExistingFeatureDatasetDeSelected;
                    pNode.ImageIndex = (int)SGWImageIndex.ExistingFeatureDatasetDeSelected;
                    break;
                case (short)SGWImageIndex.ExistingFeatureDatasetDeSelected:
                    // Already de-selected
                    // ..activate it
                    pNode.SelectedImageIndex = (int)SGWImageIndex.ExistingFeatureDataset;
                    pNode.ImageIndex = (int)SGWImageIndex.ExistingFeatureDataset;
                    break;
            }
        }

        /// <summary>
        /// The root is recognized by its icon and not by its "WS" key.
        /// </summary>
        private bool NodeIsWS(ref System.Windows.Forms.TreeNode pNode)
        {
            return (pNode.ImageIndex == (short)SGWImageIndex.Workspace);
        }

        /// <summary>
        /// A node counts as a feature dataset if it shows any of the four selected or deselected
        /// dataset icons that ChangeFDSSelectionStatus toggles between.
        /// </summary>
        private bool NodeIsFDS(ref System.Windows.Forms.TreeNode pNode)
        {
            int i = 0;

            i = pNode.ImageIndex;
            return (i == (short)SGWImageIndex.FSel | i == (short)SGWImageIndex.ExistingFeatureDatasetDeSelected | i == (short)SGWImageIndex.FDeSel | i == (short)SGWImageIndex.ExistingFeatureDataset);
        }

        /// <summary>
        /// Counts the separators in a node's FullPath, which gives its depth below the root; for
        /// example a path "Workspace\A\B" gives 2.
        /// </summary>
        private int NumFolders(ref System.Windows.Forms.TreeNode pNode)
        {
            var functionReturnValue = 0;
            
            try
            {
                int j = 1;
                string t = null;
                
                functionReturnValue = 0;
                j = 1;
				// FullPath joins node texts with the tree's PathSeparator, so the count only
				// matches while that separator is a backslash.
				t = pNode.FullPath;

                while (!(j == -1))
                {
                    j = t.IndexOf("\\");
                    if (!(j == -1))
                    {
                        // Each separator found is replaced with "+" so the next IndexOf finds the
                        // following one, and the loop ends once none is left.
                        t = t.Remove(j, 1).Insert(j, "+");
                        functionReturnValue++;
                    }
                    else if (j == -1)
                    {
                        return functionReturnValue;
                    }
                }
            }
            catch (System.Exception exc)
            {
                string sMsg = exc.Message;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Marks step iStartStep and every later step up to 6 to be executed again; mbInitStep must
        /// hold at least 7 entries.
        /// </summary>
        private void ResetRemainingStepsExecFlag(short iStartStep)
        {
            short iStep = 0;

            // Reset execution flags for all steps
            for (iStep = iStartStep; iStep <= 6; iStep++)
            {
                // For example a start of 2 sets the flags for steps 2, 3, 4, 5 and 6.
                mbInitStep[iStep] = true;
            }
        }

        /// <summary>
        /// Resets steps 2 through 6 only when the database text really changed since the last
        /// validation, so leaving the box unchanged keeps earlier work.
        /// </summary>
        private void txtDatabase_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {
            bool Cancel = eventArgs.Cancel;

            try
            {
                // The stored previous value is compared with the current text; on the first
                // validation it holds whatever value the field was given at start.
                if (static_txtDatabase_Validating_prevValue == txtDatabase.Text)
                {
                    return;
                }
                ResetRemainingStepsExecFlag(2);
                static_txtDatabase_Validating_prevValue = txtDatabase.Text;
            }
            catch (System.Exception exc)
            {
                string sMsg = exc.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            // Cancel is written back unchanged, so validation never blocks focus from leaving the
            // box.
            eventArgs.Cancel = Cancel;
        }

        /// <summary>
        /// Same change test as txtDatabase_Validating, for the user name.
        /// </summary>
        private void txtUserName_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {
            bool Cancel = eventArgs.Cancel;
            if (static_txtUserName_Validating_prevValue != txtUserName.Text)
            {
                ResetRemainingStepsExecFlag(2);
                static_txtUserName_Validating_prevValue = txtUserName.Text;
            }
            eventArgs.Cancel = Cancel;
        }

        /// <summary>
        /// Same change test as txtDatabase_Validating, for the password.
        /// </summary>
        private void txtPassword_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {
            bool Cancel = eventArgs.Cancel;
            if (static_txtPassword_Validating_prevValue != txtPassword.Text)
            {
                ResetRemainingStepsExecFlag(2);
                static_txtPassword_Validating_prevValue = txtPassword.Text;
            }

            eventArgs.Cancel = Cancel;
        }

        /// <summary>
        /// A double click on a model in the list acts as a click on navigation button _cmdNav_3.
        /// </summary>
        private void lstUmlModels_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // With nothing selected, SelectedItem is null and ToString throws; the catch
                // reports this in a message box.
                if (!string.IsNullOrEmpty(lstUmlModels.SelectedItem.ToString()))
                {
                    cmdNav_Click(_cmdNav_3, new System.EventArgs());
                }
            }
            catch (System.Exception exc)
            {
                string sMsg = exc.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same as lstUmlModels_DoubleClick, for the target feature dataset list.
        /// </summary>
        private void lstTargetFDSs_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                if (!string.IsNullOrEmpty(lstTargetFDSs.SelectedItem.ToString()))
                {
                    cmdNav_Click(_cmdNav_3, new System.EventArgs());
                }
            }
            catch (System.Exception exc)
            {
                string sMsg = exc.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Builds the summary text shown before generation: target path, domains, workspace feature
        /// classes, relationship classes that will be created, and the selected feature datasets.
        /// </summary>
        private string BuildSummary()
        {
            string functionReturnValue = null;

            ESRI.ArcGIS.CaseTools.IUFeatureDatasets pUFDSs = null;
            ESRI.ArcGIS.CaseTools.IUFeatureDataset pUFDS = null;
            ESRI.ArcGIS.CaseTools.IUFeatureClasses pUFCs = null;
            ESRI.ArcGIS.CaseTools.IUTable pUFC = null;
            ESRI.ArcGIS.CaseTools.IURelationshipClasses pURCs = null;
            ESRI.ArcGIS.CaseTools.IURelationshipClass pURC = null;
            ESRI.ArcGIS.CaseTools.IUDomains pUDoms = null;
            ESRI.ArcGIS.CaseTools.IUDomain pUDom = null;

            string sSummary = null;
            int i = 0;

            ESRI.ArcGIS.CaseTools.IUWorkspace workspace = GConstants.g_pModel.Workspace;
            try
            {
                sSummary = "";

                // Text 800 gets the target workspace path in place of its token.
                sSummary = CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(800), GConstants.g_pModel.Workspace.TargetWorkspace.PathName, "") + "\n";

                // Only the extended model version names a dataset here, and it always takes the
                // one at index 0.
                if (GConstants.g_pModel.Version == ESRI.ArcGIS.CaseTools.esriUMLModelVersion.esriUMLModelExtended)
                {
                    pUFDSs = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUFeatureDatasets;
                    pUFDS = pUFDSs.get_FeatureDataset(0);

                    sSummary = sSummary + CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(801), pUFDS.Name, "") + "\n";
                }
                sSummary = sSummary + "\n";

                pUDoms = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUDomains;
                pUFDSs = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUFeatureDatasets;
                pURCs = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IURelationshipClasses;
                pUFCs = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUFeatureClasses;

                // The section heading is written if there are domains, datasets or relationship
                // classes; feature classes alone do not add it.
                if (pUDoms.DomainCount > 0 | pUFDSs.FeatureDatasetCount > 0 | pURCs.RelationshipClassCount > 0)
                {
                    sSummary = sSummary + "---------------------------------------\n";
                    sSummary = sSummary + WizardUIUtils.GetString(802) + "\n";
                    sSummary = sSummary + "---------------------------------------\n\n";
                }


                //Domains
                if (pUDoms.DomainCount > 0)
                {
                    sSummary = sSummary + "  -------\n";
                    sSummary = sSummary + "  " + WizardUIUtils.GetString(803) + "\n\n";
                    for (i = 0; i <= pUDoms.DomainCount - 1; i++)
                    {
                        pUDom = pUDoms.get_Domain(i);
                        sSummary = sSummary + ReportDomain(ref pUDom, "  ") + "\n";
                    }
                }
                sSummary = sSummary + "\n";
                //Feature classes
                if (pUFCs.FeatureClassCount > 0)
                {
                    sSummary = sSummary + "  ---------------\n";
                    sSummary = sSummary + "  " + WizardUIUtils.GetString(804) + "\n\n";
                    // Only feature classes directly under the workspace are listed here; those
                    // inside datasets appear in the dataset section.
                    for (i = 0; i <= pUFCs.FeatureClassCount - 1; i++)
                    {
                        pUFC = pUFCs.get_FeatureClass(i);
                        sSummary = sSummary + ReportFC(pUFC, "  ", true) + "\n";
                    }
                }

                //Relationship classes
                sSummary = sSummary + "\n";
                // A relationship class is listed only when RCWillBeCreated says its ends are in
                // selected datasets.
                if (pURCs.RelationshipClassCount > 0)
                {
                    sSummary = sSummary + "  --------------------\n";
                    sSummary = sSummary + "  " + WizardUIUtils.GetString(805) + "\n\n";
                    for (i = 0; i <= pURCs.RelationshipClassCount - 1; i++)
                    {
                        pURC = pURCs.get_RelationshipClass(i);
                        if (RCWillBeCreated(ref pURC))
                        {
                            sSummary = sSummary + ReportRC(ref pURC, "  ", true) + "\n";
                        }
                    }
                }

                //Dataset validation only concerns versioned model
                if (pUFDSs.FeatureDatasetCount == 0)
                {
                    // Without feature datasets, the summary ends before the dataset section.
                    functionReturnValue = sSummary;
                    return functionReturnValue;
                }


                sSummary = sSummary + "\n";
                sSummary = sSummary + "-----------------\n";
                sSummary = sSummary + WizardUIUtils.GetString(806) + "\n";
                sSummary = sSummary + "-----------------\n\n";

                //Feature datasets
                string sFDSs = null;

                // Only datasets that FeatureDatasetIsSelected accepts are reported.
                for (i = 0; i <= pUFDSs.FeatureDatasetCount - 1; i++)
                {
                    pUFDS = pUFDSs.get_FeatureDataset(i);

                    if (FeatureDatasetIsSelected(pUFDS))
                    {
                        // sFDSs starts as null, and C# concatenation treats null as empty, so with
                        // no dataset selected nothing is appended.
                        sFDSs = sFDSs + ReportFDS(ref pUFDS) + "\n";
                    }
                }

                // The result is assigned only here and at the early return, so after an exception
                // the method returns null.
                functionReturnValue = sSummary + sFDSs;
            }
            catch (System.Exception exc)
            {
                string sMsg = exc.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Decides whether a relationship class belongs in the summary, based on where its origin
        /// and destination classes live.
        /// </summary>
        private bool RCWillBeCreated(ref ESRI.ArcGIS.CaseTools.IURelationshipClass pRC)
        {
            bool functionReturnValue = false;
            ESRI.ArcGIS.CaseTools.IUFeatureClass pHostFC = null;
            ESRI.ArcGIS.CaseTools.IUFeatureClass pRelatedFC = null;
            //First run. No previous RC. RC must be created
            if (!(pRC.OriginClass.Workspace == null) & !(pRC.DestinationClass.Workspace == null))
            {
                // When both ends report a workspace, the class is always counted as created.
                functionReturnValue = true;
                return functionReturnValue;
            }

            // Otherwise the class is counted unless one of its feature-class ends is in an
            // unselected dataset; ends that are not feature classes never block it.
            functionReturnValue = true;
            if (pRC.OriginClass is ESRI.ArcGIS.CaseTools.IUFeatureClass)
            //Feature class
            {
                pHostFC = pRC.OriginClass as ESRI.ArcGIS.CaseTools.IUFeatureClass;
                // For example an origin feature class in a deselected dataset makes the result
                // false, whatever the destination is.
                if (!FeatureDatasetIsSelected(pHostFC.FeatureDataset))
                {
                    functionReturnValue = false;
                }
            }
            if (pRC.DestinationClass is ESRI.ArcGIS.CaseTools.IUFeatureClass)
            //Feature Class
            {
                pRelatedFC = pRC.DestinationClass as ESRI.ArcGIS.CaseTools.IUFeatureClass;
                if (!FeatureDatasetIsSelected(pRelatedFC.FeatureDataset))
                {
                    functionReturnValue = false;
                }
            }

            return functionReturnValue;
        }


        /// <summary>
        /// Reports one feature dataset: its name and spatial reference, then its feature classes,
        /// relationship classes and geometric networks, each section present only when it is not
        /// empty.
        /// </summary>
        private string ReportFDS(ref ESRI.ArcGIS.CaseTools.IUFeatureDataset pFDS)
        {
            string functionReturnValue = null;

            ESRI.ArcGIS.CaseTools.IUGeometricNetworks pGNs = null;
            ESRI.ArcGIS.CaseTools.IUGeometricNetwork pGN = null;
            ESRI.ArcGIS.CaseTools.IURelationshipClasses pURCs = null;
            ESRI.ArcGIS.CaseTools.IURelationshipClass pURC = null;
            ESRI.ArcGIS.CaseTools.IUFeatureClasses pFCs = null;
            ESRI.ArcGIS.CaseTools.IUTable pFC = null;
            string sReport = null;

            int i = 0;

            sReport = "";

            try
            {
                sReport = sReport + "  ------------------------------------------\n";
                sReport = sReport + "  " + CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(840), pFDS.Name, "") + "\n";
                sReport = sReport + "  ------------------------------------------\n\n";
                // Text 841 gets the spatial reference name in place of its token.
                sReport = sReport + "  " + CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(841), pFDS.SpatialReference.Name, "") + "\n";
                pGNs = pFDS as ESRI.ArcGIS.CaseTools.IUGeometricNetworks;
                pURCs = pFDS as ESRI.ArcGIS.CaseTools.IURelationshipClasses;
                pFCs = pFDS as ESRI.ArcGIS.CaseTools.IUFeatureClasses;

                if (pFCs.FeatureClassCount > 0)
                {
                    sReport = sReport + "\n";
                    sReport = sReport + "  ---------------\n";
                    sReport = sReport + "  " + WizardUIUtils.GetString(842) + "\n";
                    for (i = 0; i <= pFCs.FeatureClassCount - 1; i++)
                    {
                        pFC = pFCs.get_FeatureClass(i);
                        sReport = sReport + ReportFC(pFC, "  ", true) + "\n";
                    }
                }

                if (pURCs.RelationshipClassCount > 0)
                {
                    sReport = sReport + "\n";
                    sReport = sReport + "  --------------------\n";
                    sReport = sReport + "  " + WizardUIUtils.GetString(843) + "\n\n";

                    // All relationship classes of the dataset are listed here with no
                    // RCWillBeCreated filter.
                    for (i = 0; i <= pURCs.RelationshipClassCount - 1; i++)
                    {
                        pURC = pURCs.get_RelationshipClass(i);
                        sReport = sReport + ReportRC(ref pURC, "  ", true) + "\n";
                    }
                }

                //Geometric networks
                if (pGNs.GeometricNetworkCount > 0)
                {
                    sReport = sReport + "\n";
                    sReport = sReport + "  ------------------\n";
                    sReport = sReport + "  " + WizardUIUtils.GetString(844) + "\n\n";
                    // ReportGN returns object; string concatenation turns it into text.
                    for (i = 0; i <= pGNs.GeometricNetworkCount - 1; i++)
                    {
                        pGN = pGNs.get_GeometricNetwork(i);
                        sReport += ReportGN(pGN, "  ", true) + "\n";
                    }
                }
                functionReturnValue = sReport;
            }
            catch (System.Exception exc)
            {
                string sMsg = exc.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Reports a geometric network: its name, its configuration keyword if any, its
        /// participating feature classes with their feature types, and its connectivity rules when
        /// bIncludeRules is true.
        /// </summary>
        private object ReportGN(ESRI.ArcGIS.CaseTools.IUGeometricNetwork pGN, string sIndent, bool bIncludeRules)
        {
            object functionReturnValue = null;
            ESRI.ArcGIS.CaseTools.IEnumUFeatureClass pEnumUFC = null;
            ESRI.ArcGIS.CaseTools.IUTable pFC = null;
            ESRI.ArcGIS.CaseTools.IUFeatureClass pFeatClass;
            string sReport = null;
            ESRI.ArcGIS.CaseTools.IUConnectivityRule pCR = null;
            ESRI.ArcGIS.CaseTools.IUConnectivityRules pCRs = null;

            int i = 0;

            sReport = "";

            try
            {
                sReport = sIndent + CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(850), pGN.Name, "") + "\n\n";
                // The keyword line is left out when the keyword is an empty string.
                if (pGN.ConfigurationKeyword != "")
                {
                    sReport = sReport + sIndent + CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(853), pGN.ConfigurationKeyword, "") + "\n\n";
                }
                //To make a list of the participating feature classes include the UMetaClass
                //and NetworkType for each feature class
                sReport = sReport + sIndent + WizardUIUtils.GetString(851) + "\n";

                // Reset puts the enumerator at its start; Next returns null once all classes are
                // read, which ends the loop.
                pEnumUFC = pGN.FeatureClasses();
                pEnumUFC.Reset();

                // Each line gives the class's model name and a readable name for its feature type.
                pFeatClass = pEnumUFC.Next();
                while (pFeatClass != null)
                {
                    pFC = pFeatClass as ESRI.ArcGIS.CaseTools.IUTable;
                    sReport = sReport + sIndent + pFC.ModelName + "  " + CaseUI.CaseUICommon.ConversionUtils.FeatTypeConstToFeatTypeUserName(pFeatClass.FeatureType) + "\n";
                    pFeatClass = pEnumUFC.Next();
                }
                // Without rules, the report ends after the class list.
                if (!bIncludeRules)
                {
                    functionReturnValue = sReport;
                    return functionReturnValue;
                }
                // Rules are read through IUConnectivityRules on the network itself.
                pCRs = pGN as ESRI.ArcGIS.CaseTools.IUConnectivityRules;
                if (pCRs.ConnectivityRuleCount > 0)
                {
                    sReport = sReport + sIndent + "\n";
                    sReport = sReport + sIndent + WizardUIUtils.GetString(852) + "\n";
                    for (i = 0; i <= pCRs.ConnectivityRuleCount - 1; i++)
                    {
                        pCR = pCRs.get_ConnectivityRule(i);
                        // Each rule line carries the caller's indent plus the "    " given to
                        // ReportCR.
                        sReport = sReport + sIndent + ReportCR(ref pCR, "    ") + "\n";

                    }
                }

                functionReturnValue = sReport;
            }
            catch (System.Exception exc)
            {
                string sMsg = exc.Message;
                System.Windows.Forms.MessageBox.Show("Error: " + exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }

            // After an exception the result stays null, so callers get null instead of a partial
            // report.
            return functionReturnValue;
        }

    }
}
