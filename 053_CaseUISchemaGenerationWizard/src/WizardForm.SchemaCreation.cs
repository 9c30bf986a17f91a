/*
 * Builds a geodatabase schema from a CASE model of domains, tables, feature classes, feature
 * datasets, relationship classes, geometric networks and connectivity rules. CreateSchema runs the
 * steps in a fixed order, and CreateFeatureDataset does the same inside each selected dataset.
 * Model objects and the database objects made from them are linked through PropertySet entries:
 * "IFeautreDatasetPtr" on datasets, "IObjClassPtr" on classes and "IGeometricNetworkPtr" on
 * networks. Later steps read the entries that earlier steps wrote, so the order of calls matters.
 * Failures are written through LogOperation, set mbErrorsWhileCreatingSchema and, in several
 * places, add to the shared mnNumOfErrors counter. UmlDomainHasChanges and ConnUserIsDomainOwner
 * compare model domains with the ones already in the database.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

//ArcGIS
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

//CaseUI tools
using CaseUI.CaseUICommon;
using ESRI.ArcGIS.CaseTools;

namespace CaseUI.SchemaGenerationWizard
{
	internal partial class WizardForm : System.Windows.Forms.Form, IUModelEvents
	{
        /// <summary>
        /// Creates or reuses one feature dataset, then fills it in four steps: feature classes,
        /// relationship classes, geometric networks, and each network's connectivity rules. A
        /// failure inside one class, relationship or network is caught at that level, so the
        /// remaining items are still processed. The ref parameter is never reassigned here.
        /// </summary>
        private void CreateFeatureDataset(ref IUFeatureDataset pFDS)
        {
            IFeatureDataset pFDSPtr = null;
            IUFeatureClasses pFCs = null;
            IUTable pCRFC = null;
            IUFeatureClass pFC = null;
            IUGeometricNetworks pGNs = null;
            IUGeometricNetwork pGN = null;
            IGraph pGraph = null;
            IGeometricNetwork pGeoNetPtr = null;
            IFeatureClass pFeatClsPtr = null;
            IURelationshipClasses pRCs = null;
            IURelationshipClass pRC = null;
            IFeatureClass pJunctionClsPtr = null;
            IObjectClass pOrphanJctClsPtr = null;
            // A single counter is shared by all three loops below, and each loop resets it to 0.
            int i = 0;

            try
            {
                // Step 1: Create the feature dataset
                LogOperation("\n\n" + LogSeparator);
                LogOperation("Creating/updating feature dataset: " + pFDS.Name);
                LogOperation(LogSeparator);

                // When no database dataset is attached to the model, a new one is created in mpFWS
                // with the model's name and spatial reference. Otherwise the existing one is
                // reused unchanged.
                if ((pFDS.ExistingFeatureDataset == null))
                {
                    LogOperation("Creating feature dataset");
                    pFDSPtr = mpFWS.CreateFeatureDataset(pFDS.Name, pFDS.SpatialReference);
                    // This stored pointer is what CreateGeometricNetwork reads to get the network
                    // collection. CreateRelationshipClass also reads it for relationship classes
                    // that live in this dataset.
                    pFDS.PropertySet.SetProperty("IFeautreDatasetPtr", pFDSPtr);
                }
                else
                {
                    LogOperation("Updating existing feature dataset");
                    pFDS.PropertySet.SetProperty("IFeautreDatasetPtr", pFDS.ExistingFeatureDataset);
                }

                // Step 2: Create stand-alone feature classes (not in a geometric network)
                pFCs = pFDS as IUFeatureClasses;
                // The same model object is cast here to IUFeatureClasses and later to
                // IURelationshipClasses and IUGeometricNetworks. Each cast exposes a different
                // child collection.
                if (pFCs.FeatureClassCount > 0)
                {
                    LogOperation("\nCreating feature classes in feature dataset: " + pFDS.Name + "\n");
                    for (i = 0; i <= (pFCs.FeatureClassCount - 1); i++)
                    {
                        // The empty catch drops a failing class without logging it here or setting
                        // the error flag, and the loop moves on to the next index.
                        try
                        {
                            pCRFC = pFCs.get_FeatureClass(i);
                            pFC = pCRFC as IUFeatureClass;
                            // Orphan junction classes are not created here; their database class
                            // is taken from the geometric network further down. Abstract classes
                            // are never created. The non-short-circuit & evaluates both tests.
                            if (!ConversionUtils.IsOrphanJunctionFeatureClass(pCRFC) & !pCRFC.IsAbstract)
                            {
                                CreateFeatureClass(ref pCRFC);
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // Step 3: Create relationship classes
                LogOperation("");
                // This step runs after the feature classes because CreateRelationshipClass skips
                // any relationship whose origin or destination has no "IObjClassPtr" entry.
                pRCs = pFDS as IURelationshipClasses;
                object pParent = null;
                if (pRCs.RelationshipClassCount > 0)
                {
                    LogOperation("\nCreating relationship classes in feature dataset: " + pFDS.Name + "\n");
                    for (i = 0; i <= (pRCs.RelationshipClassCount - 1); i++)
                    {
                        try
                        {
                            pRC = pRCs.get_RelationshipClass(i);
                            // Passing the dataset rather than the workspace makes
                            // CreateRelationshipClass build the class through the dataset's
                            // IRelationshipClassContainer.
                            pParent = pFDS as object;
                            CreateRelationshipClass(ref pRC, ref pParent);
                        }
                        catch
                        {
                        }
                    }
                }

                // Step 4: Create geometric networks
                IEnumUFeatureClass pGNFCs = null;
                IUNetworkFeatureClass pUNetFC = null;
                pGNs = pFDS as IUGeometricNetworks;
                IUConnectivityRules pCRs = null;
                // There is no count check around this loop; with zero networks the loop body
                // simply never runs.
                for (i = 0; i <= (pGNs.GeometricNetworkCount - 1); i++)
                {
                    try
                    {
                        pGN = pGNs.get_GeometricNetwork(i);

                        // Create the geometric network object
                        CreateGeometricNetwork(ref pGN);

                        // The network is only populated when CreateGeometricNetwork stored a
                        // pointer. Otherwise the else branch logs that both association and
                        // connectivity rules are skipped.
                        if (GConstants.IsPropertySet(pGN.PropertySet, "IGeometricNetworkPtr"))
                        {
                            LogOperation("Associating feature classes to geometric network: " + pGN.Name);
                            pGeoNetPtr = GConstants.PropertyValue(pGN.PropertySet, "IGeometricNetworkPtr") as IGeometricNetwork;
                            // pGraph is the same network object seen through IGraph, which
                            // provides AddFeatureClass.
                            pGraph = pGeoNetPtr;

                            // Associate the feature classes
                            pGNFCs = pGN.FeatureClasses();
                            // The enumerator is reset before the first Next call, so the walk
                            // always starts at the first network class.
                            pGNFCs.Reset();
                            pFC = pGNFCs.Next();

                            while (!(pFC == null))
                            {
                                try
                                {
                                    pCRFC = pFC as IUTable;
                                    pUNetFC = pFC as IUNetworkFeatureClass;

                                    // A class that already exists in the database (ExistingTable
                                    // set) is not added again. The orphan junction class is also
                                    // left out, because the network provides its own.
                                    if (pCRFC.ExistingTable == null & !ConversionUtils.IsOrphanJunctionFeatureClass(pCRFC))
                                    {
                                        if (GConstants.IsPropertySet(pCRFC.PropertySet, "IObjClassPtr"))
                                        {
                                            LogOperation("    " + pCRFC.ModelName);
                                            pFeatClsPtr = GConstants.PropertyValue(pCRFC.PropertySet, "IObjClassPtr") as IFeatureClass;

                                            // Edge classes are added with esriNCARNone and an
                                            // empty role field. Junction classes pass the model's
                                            // ancillary role and the model name of its role field.
                                            // Both kinds pass the model name of their enabled
                                            // field.
                                            if ((ConversionUtils.IsEdgeFeatureClass(pCRFC)))
                                            {
                                                pGraph.AddFeatureClass(pFeatClsPtr, pUNetFC.EnabledField.ModelName, esriNetworkClassAncillaryRole.esriNCARNone, "");
                                            }
                                            else
                                            {
                                                pGraph.AddFeatureClass(pFeatClsPtr, pUNetFC.EnabledField.ModelName, pUNetFC.AncillaryRole, pUNetFC.AncillaryRoleField.ModelName);
                                            }
                                        }
                                        else
                                        {
                                            if (!GConstants.IsPropertySet(pCRFC.PropertySet, "IObjClassPtr"))
                                            {
                                                // Feature class object was not created for some reason
                                                LogOperation("Skipping associating feature class to geometric network: " + pCRFC.ModelName);
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An error here marks the whole run as failed, so CreateSchema
                                    // returns false, but the next class is still processed.
                                    LogOperation("ERROR ---> " + ex.Message + "\n");
                                    mbErrorsWhileCreatingSchema = true;
                                }

                                // Advancing the enumerator outside the try keeps the loop moving
                                // after a failed class; otherwise the same class would be retried
                                // forever.
                                pFC = pGNFCs.Next();
                            }

                            // Get the real subtype orphan junction feature class
                            try
                            {
                                // The orphan junction class the network created is stored as the
                                // "IObjClassPtr" of the model's orphan class. This lets
                                // connectivity rules that reference that class resolve to a real
                                // ObjectClassID. If this throws, the entry stays unset and rules
                                // involving the orphan junction are not created.
                                pCRFC = pGN.OrphanFeatureClass as IUTable;
                                LogOperation("Getting the GenericJunction subtype " + pCRFC.ModelName);

                                pJunctionClsPtr = pGeoNetPtr.OrphanJunctionFeatureClass;
                                pOrphanJctClsPtr = pJunctionClsPtr;
                                pCRFC.PropertySet.SetProperty("IObjClassPtr", pOrphanJctClsPtr);
                            }
                            catch
                            {
                            }
                            // End of feature classes association

                            // Step 4.3: Create connectivity rules
                            pCRs = pGN as IUConnectivityRules;
                            // Rules are created only after association and the orphan lookup,
                            // because CreateConnRules needs the "IObjClassPtr" of every class a
                            // rule names.
                            if (pCRs.ConnectivityRuleCount > 0)
                            {
                                LogOperation(WizardUIUtils.GetString(979));
                                CreateConnRules(ref pGN);
                            }
                        }
                        else
                        {
                            if (!GConstants.IsPropertySet(pGN.PropertySet, "IGeometricNetworkPtr"))
                            {
                                // Geometric network object was not created for some reason
                                LogOperation("Skipping creation of conn. rules and association of feature classes to geometric network: " + pGN.Name);
                            }
                        }

                        // End of geometric network creation
                    }
                    catch (Exception ex)
                    {
                        // A failure for one network is logged and flagged, and the loop continues
                        // with the next network.
                        LogOperation("ERROR ---> " + ex.Message + "\n");
                        mbErrorsWhileCreatingSchema = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // mnNumOfErrors is shared with the other creation methods. Once it passes 100,
                // every further error of this kind also shows a message box.
                mnNumOfErrors = mnNumOfErrors + 1;
                if (mnNumOfErrors > 100)
                {
                    MessageBox.Show(UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(712), Convert.ToString(100), ""));
                }
                LogOperation("ERROR ---> " + ex.Message + "\n");
                mbErrorsWhileCreatingSchema = true;
            }
        }

        /// <summary>
        /// Requires the owning dataset's "IFeautreDatasetPtr" to be stored already, so it must run
        /// after CreateFeatureDataset's first step. It creates a new network through
        /// INetworkCollection2 or finds the existing one by name, and stores the result as
        /// "IGeometricNetworkPtr" either way. Nothing is caught here, so exceptions reach the
        /// caller's per-network catch.
        /// </summary>
        private void CreateGeometricNetwork(ref IUGeometricNetwork pGN)
        {
            //Creates a new geometric network
            INetworkCollection pNetworks = null;
            INetworkCollection2 pNetworks2 = null;
            IGeometricNetwork pGeoNetPtr = null;
        
            LogOperation(LogSeparator);
            LogOperation(UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(971), pGN.Name, ""));
            LogOperation(LogSeparator);
            // ReportGN returns a textual description of the model network, indented by the given
            // prefix, which is logged before creation.
            LogOperation(Convert.ToString(ReportGN(pGN, "  ", false)));

            pNetworks = GConstants.PropertyValue(pGN.FeatureDataset.PropertySet, "IFeautreDatasetPtr") as INetworkCollection;
            pNetworks2 = pNetworks as INetworkCollection2;
            if ((pGN.ExistingGeometricNetwork == null))
            {
                // The network is created empty under the model's name, type and configuration
                // keyword. The caller adds feature classes to it afterwards through IGraph.
                pGeoNetPtr = pNetworks2.CreateGeometricNetworkEx(pGN.Name, pGN.NetworkType, false, pGN.ConfigurationKeyword, 1);
                pGN.PropertySet.SetProperty("IGeometricNetworkPtr", pGeoNetPtr);
            }
            else
            {
                // An existing network is looked up by the model's name, so the database name must
                // match the model name for the lookup to find it.
                pGeoNetPtr = pNetworks.get_GeometricNetworkByName(pGN.Name);
                pGN.PropertySet.SetProperty("IGeometricNetworkPtr", pGeoNetPtr);
            }
        }

        /// <summary>
        /// Looks up the tree node keyed by the dataset's ID under the "WS" root node of
        /// tvwComObjects. Returns true when that node's ImageIndex is 1 or 9.
        /// </summary>
        private bool FeatureDatasetIsSelected(IUFeatureDataset pFDS)
        {
            TreeNode pFDNode = null;

            try
            {
                TreeNode pWSNode = tvwComObjects.Nodes["WS"];
                pFDNode = pWSNode.Nodes[pFDS.ID];
            }
            catch
            {
            }

            return (((pFDNode.ImageIndex == 1) | (pFDNode.ImageIndex == 9)));
        }

        /// <summary>
        /// Top-level driver. It logs a header, then creates domains, workspace-level tables and
        /// feature classes, the datasets selected in the tree, and finally workspace-level
        /// relationship classes. It returns true only when the try block completes and
        /// mbErrorsWhileCreatingSchema is still false.
        /// </summary>
        private bool CreateSchema()
        {
            bool successful = false;

            // Local declarations
            IUDomains pDomains = null;
            IUFeatureClasses pWSFCs = null;
            IUTable pWSFC = null;
            IUFeatureDatasets pFDSs = null;
            IUFeatureDataset pFDS = null;
            IURelationshipClasses pWSRCs = null;
            IURelationshipClass pRC = null;
            object pParent = null;
            int i = 0;

            try
            {
                // This may be a big process. Show it!
                this.Cursor = Cursors.WaitCursor;

                // Log file
                LogOperation(LogSeparator);
                LogOperation("CASE Tools - Schema wizard log file");
                LogOperation("Creating schema for model : " + GConstants.g_pModel.Name + " (" + Convert.ToString(DateTime.Now) + ")");
                LogOperation("Target database : " + mpWS.PathName);
                LogOperation(LogSeparator);

                // Step 1: Create domains
                try
                {
                    // Domains are handled first, before any table or feature class. CreateDomains
                    // is called only when the model defines at least one domain.
                    pDomains = GConstants.g_pModel.Workspace as IUDomains;
                    if (pDomains.DomainCount > 0)
                    {
                        CreateDomains();
                    }
                }
                catch
                {
                }

                // Step 2: Create independent tables and independent feature classes
                pWSFCs = GConstants.g_pModel.Workspace as IUFeatureClasses;
                // At workspace level, only abstract classes are skipped; the orphan junction test
                // used inside datasets is not applied here.
                if (pWSFCs.FeatureClassCount > 0)
                {
                    LogOperation("\n------------------------------------------------------------------------");
                    LogOperation("Creating tables and stand-alone feature classes (at workspace level)");
                    LogOperation("\n------------------------------------------------------------------------");
                    for (i = 0; (i <= (pWSFCs.FeatureClassCount - 1)); i++)
                    {
                        // The fetch sits outside the inner try, so an exception while reading the
                        // collection goes to the outer catch and ends the whole run.
                        pWSFC = pWSFCs.get_FeatureClass(i);
                        try
                        {
                            if (!pWSFC.IsAbstract)
                            {
                                CreateFeatureClass(ref pWSFC);
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // Step 3: Create feature datasets
                pFDSs = null;
                pFDS = null;
                pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;
                for (i = 0; (i <= (pFDSs.FeatureDatasetCount - 1)); i++)
                {
                    pFDS = pFDSs.get_FeatureDataset(i);
                    try
                    {
                        // Only datasets whose tree node passes FeatureDatasetIsSelected are built.
                        // The others are skipped without a log entry.
                        if (FeatureDatasetIsSelected(pFDS))
                        {
                            CreateFeatureDataset(ref pFDS);
                        }
                    }
                    catch
                    {
                    }
                }

                // Step 4: Create independent (not in feature dataset) relationship classes
                pWSRCs = null;
                pRC = null;
                // Workspace-level relationship classes come last, so both their ends, whether at
                // workspace level or inside a dataset, have had a chance to be created and carry
                // an "IObjClassPtr".
                pWSRCs = GConstants.g_pModel.Workspace as IURelationshipClasses;
                if (pWSRCs.RelationshipClassCount > 0)
                {
                    LogOperation("\n\n------------------------------------------------------------------------");
                    LogOperation("Creating relationship classes at the workspace level");
                    LogOperation(LogSeparator);
                    for (i = 0; (i <= (pWSRCs.RelationshipClassCount - 1)); i++)
                    {
                        pRC = pWSRCs.get_RelationshipClass(i);
                        // The workspace object is passed as parent, so CreateRelationshipClass is
                        // expected to take its IUWorkspace branch and create the class directly in
                        // mpFWS.
                        pParent = GConstants.g_pModel.Workspace as object;
                        try
                        {
                            CreateRelationshipClass(ref pRC, ref pParent);
                        }
                        catch
                        {
                        }
                    }
                }

                this.Cursor = Cursors.Default;

                // Any error flagged by a nested step, even one that was caught and logged, makes
                // the result false.
                if (mbErrorsWhileCreatingSchema)
                {
                    successful = false;
                }
                else
                {
                    successful = true;
                }
            }
            catch (Exception e)
            {
                mnNumOfErrors = mnNumOfErrors + 1;
                if (mnNumOfErrors > 100)
                {
                    MessageBox.Show(UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(712), Convert.ToString(100), ""));
                }
                LogOperation("ERROR ---> " + e.Message + "\n");
                mbErrorsWhileCreatingSchema = true;
            }

            return successful;
        }

        /// <summary>
        /// Builds database connectivity rules for one geometric network. Model rules that are
        /// IUEdgeRule go to pUnValJctCRs, and all others are treated as IUJunctionRule in
        /// pOtherCRs. The junction rules are added first, then the edge rules. Each rule is
        /// attached with IValidation.AddRule to an edge class: the edge class for a junction rule,
        /// and the from-edge class for an edge rule.
        /// </summary>
        private void CreateConnRules(ref IUGeometricNetwork pGN)
        {
            IUConnectivityRule pCR = null;
            IUEdgeRule pER = null;
            IUJunctionRule pJR = null;
            IUSubtype pST = null;
            List<IUConnectivityRule> pUnValJctCRs = null;
            List<IUConnectivityRule> pOtherCRs = null;
            EdgeConnectivityRule pNEdgeCR = null;
            JunctionConnectivityRule pNJunctionCR = null;
            IEdgeConnectivityRule pNERuleIntfce = null;
            IJunctionConnectivityRule2 pNJCRuleIntfce = null;
            IRule pRuleIntfce = null;
            IValidation pValidIntfce = null;
            IObjectClass pObjectClass = null;
            pUnValJctCRs = new List<IUConnectivityRule>();
            pOtherCRs = new List<IUConnectivityRule>();
            IUConnectivityRules pCRs = null;
            int i = 0;
            IEnumUSubtype pSTs = null;

            pCRs = pGN as IUConnectivityRules;

            try
            {
                for (i = 0; (i <= (pCRs.ConnectivityRuleCount - 1)); i++)
                {
                    pCR = pCRs.get_ConnectivityRule(i);
                    try
                    {
                        // Only the runtime interface decides the bucket. Anything that is not an
                        // edge rule is later cast to IUJunctionRule.
                        if ((pCR is IUEdgeRule))
                        {
                            pUnValJctCRs.Add(pCR);
                        }
                        else
                        {
                            pOtherCRs.Add(pCR);
                        }
                    }
                    catch
                    {
                    }
                }
                foreach (IUConnectivityRule pCRule in pOtherCRs)
                {
                    try
                    {
                        pCR = pCRule;
                        // ReportCR returns a text description of the model rule, indented by the
                        // given prefix, which is logged before the database rule is built.
                        LogOperation(ReportCR(ref pCR, "    "));
                        // Edit rule
                        pJR = pCR as IUJunctionRule;
                        pNJunctionCR = new JunctionConnectivityRuleClass();
                        pNJCRuleIntfce = pNJunctionCR as IJunctionConnectivityRule2;
                        // Both the edge and the junction class must have a created database class.
                        // Otherwise the rule is logged as skipped.
                        if (GConstants.IsPropertySet(pJR.EdgeSubtype.Table.PropertySet, "IObjClassPtr") & GConstants.IsPropertySet(pJR.JunctionSubtype.Table.PropertySet, "IObjClassPtr"))
                        {
                            pObjectClass = GConstants.PropertyValue(pJR.EdgeSubtype.Table.PropertySet, "IObjClassPtr") as IObjectClass;
                            pValidIntfce = pObjectClass as IValidation;
                            // ObjectClassID comes from the created database class, not the model,
                            // so the rule refers to the actual geodatabase IDs.
                            pNJCRuleIntfce.EdgeClassID = pObjectClass.ObjectClassID;
                            pNJCRuleIntfce.EdgeSubtypeCode = pJR.EdgeSubtype.Code;
                            // A maximum of -1 leaves both edge cardinalities at the new rule's
                            // defaults; any other value copies both the minimum and the maximum.
                            // The junction side below follows the same rule.
                            if (pJR.EdgeMaxCardinality != -1)
                            {
                                pNJCRuleIntfce.EdgeMaximumCardinality = pJR.EdgeMaxCardinality;
                                pNJCRuleIntfce.EdgeMinimumCardinality = pJR.EdgeMinCardinality;
                            }
                            pObjectClass = GConstants.PropertyValue(pJR.JunctionSubtype.Table.PropertySet, "IObjClassPtr") as IObjectClass;
                            pNJCRuleIntfce.JunctionClassID = pObjectClass.ObjectClassID;
                            pNJCRuleIntfce.JunctionSubtypeCode = pJR.JunctionSubtype.Code;
                            if (pJR.JunctionMaxCardinality != -1)
                            {
                                pNJCRuleIntfce.JunctionMaximumCardinality = pJR.JunctionMaxCardinality;
                                pNJCRuleIntfce.JunctionMinimumCardinality = pJR.JunctionMinCardinality;
                            }
                            // DefaultJunction is only ever set to true here and is otherwise left
                            // at the rule's default.
                            if (pJR.DefaultJunction)
                            {
                                pNJCRuleIntfce.DefaultJunction = true;
                            }
                            pRuleIntfce = (IRule)pNJCRuleIntfce;
                            // pValidIntfce still refers to the edge class from the first lookup,
                            // so the junction rule is attached to the edge class.
                            pValidIntfce.AddRule(pRuleIntfce);
                        }
                        else if (!GConstants.IsPropertySet(pJR.EdgeSubtype.Table.PropertySet, "IObjClassPtr") | !GConstants.IsPropertySet(pJR.JunctionSubtype.Table.PropertySet, "IObjClassPtr"))
                        {
                            LogOperation("Skipping connectivity rule");
                            LogOperation("(at least one involved feature class was not created)");
                        }
                    }
                    catch
                    {
                    }
                }
                // End of non-edge connectivity rules

                // Create edge connectivity rules
                foreach (IUConnectivityRule pCRule in pUnValJctCRs)
                {
                    try
                    {
                        pCR = pCRule;
                        LogOperation(ReportCR(ref pCR, "    "));
                        // Edit rule
                        pER = pCR as IUEdgeRule;
                        pNEdgeCR = new EdgeConnectivityRuleClass();
                        pNERuleIntfce = pNEdgeCR as IEdgeConnectivityRule;
                        // Only the from and to edge classes are checked before building. The
                        // junction classes read below are not checked with IsPropertySet.
                        if (GConstants.IsPropertySet(pER.FromEdgeSubtype.Table.PropertySet, "IObjClassPtr") & GConstants.IsPropertySet(pER.ToEdgeSubtype.Table.PropertySet, "IObjClassPtr"))
                        {
                            pObjectClass = GConstants.PropertyValue(pER.FromEdgeSubtype.Table.PropertySet, "IObjClassPtr") as IObjectClass;
                            pValidIntfce = pObjectClass as IValidation;
                            pNERuleIntfce.FromEdgeClassID = pObjectClass.ObjectClassID;
                            pNERuleIntfce.FromEdgeSubtypeCode = pER.FromEdgeSubtype.Code;
                            pObjectClass = GConstants.PropertyValue(pER.ToEdgeSubtype.Table.PropertySet, "IObjClassPtr") as IObjectClass;
                            pNERuleIntfce.ToEdgeClassID = pObjectClass.ObjectClassID;
                            pNERuleIntfce.ToEdgeSubtypeCode = pER.ToEdgeSubtype.Code;

                            // Every junction subtype listed on the model rule is added as an
                            // allowed junction, using its created class ID and its subtype code.
                            // If a lookup here or for the default junction yields no class, the
                            // exception is swallowed by the empty catch and this rule is not
                            // added.
                            pSTs = pER.Junctions;
                            pSTs.Reset();
                            for (pST = pSTs.Next(); (!(pST == null)); pST = pSTs.Next())
                            {
                                pObjectClass = GConstants.PropertyValue(pST.Table.PropertySet, "IObjClassPtr") as IObjectClass;
                                pNERuleIntfce.AddJunction(pObjectClass.ObjectClassID, pST.Code);
                            }
                            pObjectClass = GConstants.PropertyValue(pER.DefaultJunction.Table.PropertySet, "IObjClassPtr") as IObjectClass;
                            pNERuleIntfce.DefaultJunctionClassID = pObjectClass.ObjectClassID;
                            pNERuleIntfce.DefaultJunctionSubtypeCode = pER.DefaultJunction.Code;
                            pRuleIntfce = pNERuleIntfce;
                            // The edge rule is attached to the from-edge class captured at the
                            // first lookup.
                            pValidIntfce.AddRule(pRuleIntfce);
                            // End of editing edge rule
                        }
                        else if (!GConstants.IsPropertySet(pER.FromEdgeSubtype.Table.PropertySet, "IObjClassPtr") | !GConstants.IsPropertySet(pER.ToEdgeSubtype.Table.PropertySet, "IObjClassPtr"))
                        {
                            LogOperation("Skipping connectivity rule");
                            LogOperation("(at least one involved feature class was not created)");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception e)
            {

                mnNumOfErrors = mnNumOfErrors + 1;
                if (mnNumOfErrors > 100)
                {
                    MessageBox.Show(UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(712), Convert.ToString(100), ""));
                }

                LogOperation("ERROR ---> " + e.Message + "\n");
                mbErrorsWhileCreatingSchema = true;
            }
        }

        /// <summary>
        /// Creates one relationship class, or reuses an existing one, and then adds its rules.
        /// pParent chooses the container: an IUWorkspace builds directly in mpFWS, and an
        /// IUFeatureDataset builds through the IRelationshipClassContainer of its stored
        /// "IFeautreDatasetPtr". An existing attributed class is kept and extended. Any other
        /// existing class is deleted and created again, or kept when deletion fails.
        /// </summary>
        private void CreateRelationshipClass(ref IURelationshipClass pRC, ref object pParent)
        {
            IUFeatureDataset pFDS = null;
            IRelationshipClass pRelClass = null;
            IObjectClass pOriginObjClsPtr = null;
            IObjectClass pDestObjClsPtr = null;
            ITable pBackObjClsPtr = null;
            IRelationshipClassContainer pRelClsCont = null;
            IFeatureDataset pFeatDs = null;
            bool FDIsWSDB = false;
            try
            {
                // The || chain short-circuits, so a missing class or property set is caught before
                // any property is read.
                if (pRC.OriginClass == null || pRC.OriginClass.PropertySet == null || !GConstants.IsPropertySet(pRC.OriginClass.PropertySet, "IObjClassPtr") || pRC.DestinationClass == null || pRC.DestinationClass.PropertySet == null || !GConstants.IsPropertySet(pRC.DestinationClass.PropertySet, "IObjClassPtr"))
                {
                    LogOperation("Relationship class skipped : " + pRC.Name);
                    LogOperation("(One involved feature class was not created)");
                    return;
                }
                pOriginObjClsPtr = pRC.OriginClass.PropertySet.GetProperty("IObjClassPtr") as IObjectClass;
                pDestObjClsPtr = pRC.DestinationClass.PropertySet.GetProperty("IObjClassPtr") as IObjectClass;
                // A set entry can still hold null or an object that is not an IObjectClass; the as
                // casts turn both into null, which is rejected here.
                if ((pOriginObjClsPtr == null) || (pDestObjClsPtr == null))
                {
                    LogOperation("Relationship class skipped : " + pRC.Name);
                    LogOperation("(One involved feature class was not created)");
                    return;
                }

                if ((pParent is IUWorkspace))
                {
                    FDIsWSDB = true;
                }
                else
                {
                    pFDS = pParent as IUFeatureDataset;
                    pFeatDs = pFDS.PropertySet.GetProperty("IFeautreDatasetPtr") as IFeatureDataset;
                    pRelClsCont = pFeatDs as IRelationshipClassContainer;
                    FDIsWSDB = false;
                }

                LogOperation("Working on relationship class : " + pRC.Name);

                // An attributed class that already exists is not dropped. It is treated as a
                // table, and the model's fields are passed to AddNewFieldsToExistingTable.
                if (pRC.IsAttributed && (pRC.ExistingRelationshipClass != null))
                {
                    LogOperation("Relationship class is attributed and already exists. It will not be re-created.");
                    LogOperation("Rules will be added (if any). Additional fields will be added (if any).");
                    pRelClass = pRC.ExistingRelationshipClass;
                    pBackObjClsPtr = (ITable)pRC.ExistingRelationshipClass;
                    IUFields pUFields = pRC as IUFields;
                    AddNewFieldsToExistingTable(ref pBackObjClsPtr, ref pUFields);
                }
                else
                {
                    bool skipCreation = false;
                    if ((pRC.ExistingRelationshipClass != null))
                    {
                        try
                        {
                            LogOperation("Deleting existing relationship class " + pRC.Name);
                            // When deletion reports false, the existing class is kept as pRelClass
                            // and creation is skipped. Rules are still added to it below.
                            if (!DeleteRelshipClass(ref pRC))
                            {
                                LogOperation("Unable to delete relationship class " + pRC.Name);
                                LogOperation("New relationship class will not be created");
                                pRelClass = pRC.ExistingRelationshipClass;
                                skipCreation = true;
                            }
                        }
                        catch
                        {
                            // On this path pRelClass stays null, so any model rules for this class
                            // fail inside CreateRelshipRules and are logged there.
                            skipCreation = true;
                        }
                    }

                    if (!skipCreation)
                    {
                        LogOperation("Creating relationship class " + pRC.Name);
                        LogOperation(ReportRC(ref pRC, "", false));

                        // Attributed classes pass all four key names. Non-attributed classes pass
                        // empty destination primary and foreign keys and use only the origin keys.
                        // In both cases FDIsWSDB chooses between the workspace and the dataset
                        // container.
                        if (pRC.IsAttributed)
                        {
                            if (FDIsWSDB)
                            {
                                //Create Stand-alone Relationship class (no Feature Dataset Container - no childs of type IRelationshipClassContainer)
                                pRelClass = mpFWS.CreateRelationshipClass(pRC.Name, pOriginObjClsPtr, pDestObjClsPtr, pRC.ForwardLabel, pRC.BackwardLabel, pRC.Cardinality, pRC.Notification, pRC.IsComposite,
                                                   pRC.IsAttributed, GConstants.RelationshipClassFieldsToCreate(pRC), pRC.OriginPrimaryKey.PhysicalName, pRC.DestinationPrimaryKey.PhysicalName, pRC.OriginForeignKey.PhysicalName, pRC.DestinationForeignKey.PhysicalName);
                            }
                            else
                            {
                                pRelClass = pRelClsCont.CreateRelationshipClass(pRC.Name, pOriginObjClsPtr, pDestObjClsPtr, pRC.ForwardLabel, pRC.BackwardLabel, pRC.Cardinality, pRC.Notification, pRC.IsComposite,
                                                   pRC.IsAttributed, GConstants.RelationshipClassFieldsToCreate(pRC), pRC.OriginPrimaryKey.PhysicalName, pRC.DestinationPrimaryKey.PhysicalName, pRC.OriginForeignKey.PhysicalName, pRC.DestinationForeignKey.PhysicalName);
                            }
                        }
                        else
                        {
                            //Normal case - Relationship class is NOT attributed. (can not have custom columns)
                            if (FDIsWSDB)
                            {
                                pRelClass = mpFWS.CreateRelationshipClass(pRC.Name, pOriginObjClsPtr, pDestObjClsPtr, pRC.ForwardLabel, pRC.BackwardLabel, pRC.Cardinality, pRC.Notification, pRC.IsComposite,
                                                    pRC.IsAttributed, GConstants.RelationshipClassFieldsToCreate(pRC), pRC.OriginPrimaryKey.PhysicalName, "", pRC.OriginForeignKey.PhysicalName, "");
                            }
                            else
                            {
                                pRelClass = pRelClsCont.CreateRelationshipClass(pRC.Name, pOriginObjClsPtr, pDestObjClsPtr, pRC.ForwardLabel, pRC.BackwardLabel, pRC.Cardinality, pRC.Notification, pRC.IsComposite,
                                                    pRC.IsAttributed, GConstants.RelationshipClassFieldsToCreate(pRC), pRC.OriginPrimaryKey.PhysicalName, "", pRC.OriginForeignKey.PhysicalName, "");
                            }
                        }
                    }
                }
                // Rules are applied to whichever class ended up in pRelClass: the reused, the kept
                // or the newly created one.
                CreateRelshipRules(ref pRC, ref pRelClass, ref pOriginObjClsPtr, ref pDestObjClsPtr);
            }
            catch (Exception ex)
            {
                mnNumOfErrors = mnNumOfErrors + 1;
                if (mnNumOfErrors > 100)
                {
                    MessageBox.Show(UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(712), Convert.ToString(100), ""));
                }

                LogOperation("\trERROR ---> " + ex.Message + "\n");
                mbErrorsWhileCreatingSchema = true;
            }
        }

        /// <summary>
        /// Returns true only when CanDelete allows it and Delete completes. Returns false when
        /// deletion is not allowed, or after an exception, which is shown in a message box rather
        /// than logged.
        /// </summary>
        private bool DeleteRelshipClass(ref IURelationshipClass pRC)
        {
            bool deleted = false;
            IDataset pDSet = null;

            try
            {
                pDSet = pRC.ExistingRelationshipClass as IDataset;
                if (pDSet.CanDelete())
                {
                    pDSet.Delete();
                    deleted = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return deleted;
        }

        /// <summary>
        /// Builds one RelationshipRuleClass per model rule. Class IDs come from the created origin
        /// and destination classes passed in, and subtype codes and cardinalities come from the
        /// model rule. A single try surrounds the loop, so the first failing rule stops all rules
        /// after it.
        /// </summary>
        private void CreateRelshipRules(ref IURelationshipClass pRC, ref IRelationshipClass pRelClass, ref IObjectClass pOriginObjClsPtr, ref IObjectClass pDestObjClsPtr)
        {
            IURelationshipRules pRRs = null;
            IURelationshipRule pRR = null;
            IRelationshipRule pRelRule = null;
            IRule pRuleIntfce = null;
            int i = 0;

            try
            {
                pRRs = pRC as IURelationshipRules;

                for (i = 0; (i <= (pRRs.RelationshipRuleCount - 1)); i++)
                {
                    // Each rule is logged through ReportRelshipRule before it is built, so the log
                    // shows which rule was being handled when an error occurs.
                    pRR = pRRs.get_Rule(i);
                    LogOperation("Creating relationship rule");
                    LogOperation(ReportRelshipRule(ref pRR, ""));

                    pRuleIntfce = new RelationshipRuleClass();
                    pRelRule = pRuleIntfce as IRelationshipRule;

                    pRelRule.OriginClassID = pOriginObjClsPtr.ObjectClassID;
                    pRelRule.OriginMaximumCardinality = pRR.OriginMaxCardinality;
                    pRelRule.OriginMinimumCardinality = pRR.OriginMinCardinality;
                    pRelRule.OriginSubtypeCode = pRR.OriginSubtype.Code;

                    pRelRule.DestinationClassID = pDestObjClsPtr.ObjectClassID;
                    pRelRule.DestinationMaximumCardinality = pRR.DestinationMaxCardinality;
                    pRelRule.DestinationMinimumCardinality = pRR.DestinationMinCardinality;
                    pRelRule.DestinationSubtypeCode = pRR.DestinationSubtype.Code;

                    // The rule goes into the database only at this AddRelationshipRule call; the
                    // property settings above are only held in the new rule object.
                    pRelClass.AddRelationshipRule(pRuleIntfce);
                }
            }
            catch (Exception e)
            {
                LogOperation("ERROR ---> " + e.Message + "\n");
                mbErrorsWhileCreatingSchema = true;
            }
        }

        /// <summary>
        /// Any workspace that is not esriRemoteDatabaseWorkspace returns true at once. For remote
        /// ones, the domain owner is compared with the connection's "USER" property, ignoring case
        /// through ToUpper; for example, owner "gis" and user "GIS" match. After an exception, for
        /// instance when there is no existing domain, a message box is shown and false is returned.
        /// </summary>
        private bool ConnUserIsDomainOwner(ref IUDomain pDomain)
        {
            bool isOwner = false;

            try
            {
                if (mpWS.Type != esriWorkspaceType.esriRemoteDatabaseWorkspace)
                {
                    isOwner = true;
                    return isOwner;
                }

                string DBUser = null;
                // Only remote databases have the concept of domain owner
                DBUser = Convert.ToString(GConstants.PropertyValue(mpWS.ConnectionProperties, "USER"));
                isOwner = (pDomain.ExistingDomain.Owner.ToUpper() == DBUser.ToUpper());
            }
            catch (Exception e)
            {
                MessageBox.Show("Error: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return isOwner;
        }

        /// <summary>
        /// Requires pDomain.ExistingDomain to be set. It returns true at the first difference in
        /// field type, merge policy or split policy, then in coded values or range bounds. Only
        /// those properties are compared.
        /// </summary>
        private bool UmlDomainHasChanges(ref IUDomain pDomain)
        {
            //Compares UML Domain with the one in the database and returns true if the domain definitions are not equal
            bool hasChanges = false;
            IDomain pDatabaseDomain = null;
            IRangeDomain pDBRangeDomain = null;
            IRangeDomain pUmlRangeDomain = null;
            ICodedValueDomain pDBCodedValueDomain = null;
            ICodedValueDomain pUmlCodedValueDomain = null;
            int i = 0;

            pDatabaseDomain = pDomain.ExistingDomain;

            if (!(pDatabaseDomain.FieldType == pDomain.DomainDefinition.FieldType) | !(pDatabaseDomain.MergePolicy == pDomain.DomainDefinition.MergePolicy) | !(pDatabaseDomain.SplitPolicy == pDomain.DomainDefinition.SplitPolicy))
            {
                hasChanges = true;
                return hasChanges;
            }

            // Any database domain that is not coded-value is treated as a range domain.
            if (pDatabaseDomain.Type == esriDomainType.esriDTCodedValue)
            {
                pDBCodedValueDomain = pDatabaseDomain as ICodedValueDomain;
                pUmlCodedValueDomain = pDomain.DomainDefinition as ICodedValueDomain;
                if (!(pDBCodedValueDomain.CodeCount == pUmlCodedValueDomain.CodeCount))
                {
                    hasChanges = true;
                    return hasChanges;
                }
                else
                {
                    // Codes are compared by position and only their values, not their names, are
                    // checked. For example, database codes 1,2,3 against model codes 1,3,2 differ
                    // at index 1 and return true.
                    for (i = 0; (i <= (pUmlCodedValueDomain.CodeCount - 1)); i++)
                    {
                        // object.Equals on boxed values requires the same type as well as the same
                        // value, so equal numbers held as different numeric types count as a
                        // change.
                        if (!object.Equals(pDBCodedValueDomain.get_Value(i), pUmlCodedValueDomain.get_Value(i)))
                        {
                            hasChanges = true;
                            return hasChanges;
                        }
                    }
                }
            }
            else
            {
                pDBRangeDomain = pDatabaseDomain as IRangeDomain;
                pUmlRangeDomain = pDomain.DomainDefinition as IRangeDomain;
                // A range domain counts as changed when either bound differs. The same boxed-type
                // rule applies to MinValue and MaxValue.
                if (!object.Equals(pDBRangeDomain.MaxValue, pUmlRangeDomain.MaxValue) | !object.Equals(pDBRangeDomain.MinValue, pUmlRangeDomain.MinValue))
                {
                    hasChanges = true;
                    return hasChanges;
                }
            }

            return hasChanges;
        }
	}
}
