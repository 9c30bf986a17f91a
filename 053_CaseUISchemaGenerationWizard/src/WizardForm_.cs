/*
 * Drives the Next, Back, Help, Cancel and Finish buttons of a multi-step schema generation wizard.
 * It chooses the next page from the selected UML model's version, the target type, and whether the
 * target already holds peer objects for the model's classes, datasets and geometric networks. The
 * model is loaded once and marked with mbModelAlreadyLoaded; choosing a different model or target
 * feature dataset clears that flag and resets the execution flags of later pages so they run
 * again. On the database-parameters page, current keywords, spatial references and grid sizes of
 * peerless objects are saved into their property sets before workspace defaults overwrite them, so
 * switching back can restore them. Finish takes schema locks on the workspace and its feature
 * datasets, saves the model, creates the schema, releases the locks and offers the log file.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using stdole;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using CaseUI.CaseUICommon;

namespace CaseUI.SchemaGenerationWizard
{
	partial class WizardForm
		: Form,IUModelEvents
	{

		/// <summary>
		/// Validates the chosen model and decides which page follows model selection, writing it
		/// into nAltStep; a false return leaves nAltStep unchanged and keeps the wizard on the
		/// current page. A version 802 model with a workspace target goes to page 3 without
		/// loading, since the model is loaded into the dataset chosen there; otherwise the model is
		/// loaded here, into mp802TargetFDS for an 802 model with a feature dataset target and with
		/// no dataset otherwise.
		/// </summary>
		private bool DefineNextStepBasedOnModel(ref short nAltStep)
		{
			// Repository models need an explicit selection before the path is checked.
			if ((GetModelType()==ModelType.mtRepository) && !UserSelectedModel())
			{
				return false;
			}

			string sModelFullPath = txtDatabase.Text;
			if (!ParseUtilities.IsFile(sModelFullPath))
			{
				MessageBox.Show(@"Unable to find XMI file : " + txtDatabase.Text,"Schema Wizard",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return false;
			}

			// A model different from the one chosen before invalidates the loaded model and every
			// page after the current one.
			if (this.SelModelIsNotPrevSelected())
			{
				mbModelAlreadyLoaded = false;
				ResetRemainingStepsExecFlag(System.Convert.ToInt16((int)(mnCurStep + 1)));
			}
			if ((this.SelectedModelVersion()==esriUMLModelVersion.esriUMLModelVersion802 & miTargetType==TargetType.ttWorkspace))
			{
				nAltStep = (short)3;
			}
			else
			{
				if ((this.SelectedModelVersion()==esriUMLModelVersion.esriUMLModelVersion802 & miTargetType==TargetType.ttFeatureDataset))
				{
					if (!mbModelAlreadyLoaded)
					{
						if (!LoadModel(mp802TargetFDS))
						{
							return false;
						}
						mbModelAlreadyLoaded = true;
					}
				}
				else
				{
					if (!mbModelAlreadyLoaded)
					{
						if (!LoadModel(null))
						{
							return false;
						}
						mbModelAlreadyLoaded = true;
					}
				}

				// & binds tighter than ?:, so page 4 (database parameters) is chosen only when
				// g_pModel.SchemaWasCreated is true and at least one object lacks an existing
				// peer; otherwise page 5. Example: SchemaWasCreated true and one new feature class
				// with no ExistingTable gives 4.
				nAltStep = GConstants.g_pModel.SchemaWasCreated & !AllFCsFDSsAndGNsHaveEPeerObject() ? (short)4 : (short)5;

				HandleNot802ModelPlusTargetFDS();
			}
			return true;
			//***********************************end of function
		}

		/// <summary>
		/// Computes the next page from mnCurStep and hands it to SetStep; an early return keeps the
		/// wizard on the current page, usually after a validating helper has shown a message. Page
		/// 0 goes to 1, page 4 always goes to 5, and page 5 goes to 6 once the network checks pass.
		/// For any other current page nAltStep stays 0.
		/// </summary>
		private void HandleBTNNextClick()
		{
			short nAltStep = (short)0;
			if (mnCurStep==0)
			{
				// Intro step -> DB or model selection step
				nAltStep = (short)1;
			}
			else
			{
				if (mnCurStep==1)
				{
					// Repository models pass through page 2 to pick the model before
					// DefineNextStepBasedOnModel runs; file-based models are validated directly
					// from page 1.
					if (GetModelType()==ModelType.mtRepository)
					{
						nAltStep = (short)2;
					}
					else
					{
						if (!DefineNextStepBasedOnModel(ref nAltStep))
						{
							return ;
						}
					}
				}
				else
				{
					if (mnCurStep==2)
					{
						if (!DefineNextStepBasedOnModel(ref nAltStep))
						{
							return ;
						}
					}
					else
					{
						// Page 3 is reached only for a version 802 model targeting a workspace,
						// where the user picks the feature dataset the model is loaded into.
						if (mnCurStep==3)
						{
							if (!UserSelectedTargetFDS())
							{
								return ;
							}

							// Picking a different dataset than before forces a reload and resets
							// later pages, as a model change does in DefineNextStepBasedOnModel.
							if (SelTFDSIsNotPrevSelected())
							{
								mbModelAlreadyLoaded = false;
								ResetRemainingStepsExecFlag(System.Convert.ToInt16((int)(mnCurStep + 1)));
							}

							// The dataset is reopened by its listed name on every Next from this
							// page, whether or not the model is reloaded.
							mp802TargetFDS = mpFWS.OpenFeatureDataset(lstTargetFDSs.SelectedItem.ToString());
							if (!mbModelAlreadyLoaded)
							{
								if (!LoadModel(mp802TargetFDS))
								{
									return ;
								}
								mbModelAlreadyLoaded = true;
							}

							nAltStep = GConstants.g_pModel.SchemaWasCreated & !AllFCsFDSsAndGNsHaveEPeerObject() ? (short)4 : (short)5;
						}
						else
						{
							if (mnCurStep==4)
							{
								// Applies or reverts the workspace default database parameters
								// according to the option buttons before moving on.
								HandleDBParmsUserSetting();
								nAltStep = (short)5;
							}
							else
							{
								if (mnCurStep==5)
								{
									// Blocks moving past page 5 while an existing network feature
									// class and the model's geometric network disagree.
									if (!CheckENetFClassesVersusEGNs())
									{
										return ;
									}
									nAltStep = (short)6;
								}
							}
						}
					}
				}
			}
			SetStep(nAltStep, 2);
		}
		//***********************************end of function HandleBTNNextClick



		private bool CheckENetFClassesVersusEGNs()
		{
			// returnValue starts true and only the two mismatch checks below set it false. An
			// exception is shown in a message box, and the method then returns the true value it
			// already holds.
			bool returnValue = false;
			try
			{
				returnValue = true;

				// This function verifies that the user has used the Wizard to modify
				// the names of feature classes and geometric networks in the target database
				// if the feature classes and the geometric netowrks in the list of existing
				// objects (text file stored with generated output)  have different names.
				//
				// The code assumes the object modeler has modified the names of feature classes
				// and geometric networks properly.
				if (GConstants.g_pModel.Version==esriUMLModelVersion.esriUMLModelVersion802)
				{
					// If user is not planning to evolve a workspace, nothing really to be checked.
					return returnValue;
				}

				IUFeatureDatasets pFeatureDatasets = null;
				IUFeatureDataset pFeatureDataset = null;
				IUGeometricNetworks pGeometricNetworks = null;
				IUFeatureClasses pFCs = null;
				IUTable pTable = null;
				IUFeatureClass pUFC = null;
				IUNetworkFeatureClass pUNetworkFeatureClass = null;
				int i = 0;
				int j = 0;
				INetworkClass pNetworkClass = null;
				IDataset pDataset = null;
				IFeatureClassContainer pFeatureClassContainer = null;
				IFeatureClass pFC = null;

				pFeatureDatasets = GConstants.g_pModel.Workspace as IUFeatureDatasets;			
				// Only feature datasets with at least one geometric network are scanned, and
				// within them only network feature classes that already exist in the target; new
				// classes have nothing to compare against.
				for (i = 0; i <= pFeatureDatasets.FeatureDatasetCount - 1; i++)
				{
					pFeatureDataset = pFeatureDatasets.get_FeatureDataset(i);
					pGeometricNetworks = pFeatureDataset as IUGeometricNetworks;
					if (pGeometricNetworks.GeometricNetworkCount!=0)
					{
						pFCs = pFeatureDataset as IUFeatureClasses;
						for (j = 0; j <= pFCs.FeatureClassCount - 1; j++)
						{
							pTable = pFCs.get_FeatureClass(j);
							pUFC = pTable as IUFeatureClass;
							if (ConversionUtils.IsNetworkFeatureClass(pUFC as IUTable) && pTable.ExistingTable!=null)
							{
								pUNetworkFeatureClass = pUFC as IUNetworkFeatureClass;
								pNetworkClass = pTable.ExistingTable as INetworkClass;
								// The existing class's network is read before the check because
								// its name is needed in the message below.
								pDataset = pNetworkClass.GeometricNetwork as IDataset;
								// A null ExistingGeometricNetwork on the model network means it
								// matched no network in the target even though the class itself
								// did, so the two network names differ.
								if (pUNetworkFeatureClass.GeometricNetwork.ExistingGeometricNetwork==null)
								{
									string sMsg = @"Network feature class exists in target database (" + pTable.ModelName + "). ";
									sMsg = sMsg + "\nHowever, the associated existing geometric network (" + pDataset.Name + ") doesn't match the geometric network in the model (" + pUNetworkFeatureClass.GeometricNetwork.Name + ").\n Modify the name of the geometric netowrks so they match.";
									MessageBox.Show(sMsg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
									returnValue = false;
									return returnValue;
								}
								pFeatureClassContainer = pUNetworkFeatureClass.GeometricNetwork.ExistingGeometricNetwork as IFeatureClassContainer;
								pFC = null;
								// The existing class must also be found, by physical name, among
								// the classes of the matched existing network; otherwise it
								// belongs to a different network in the target.
								pFC = pFeatureClassContainer.get_ClassByName(pTable.PhysicalName);
								if (pFC==null)
								{
									string sMsg = @"Existing feature class (" + pTable.ModelName + @"/" + pTable.PhysicalName + ") is not part of the existing geometric network (" + pUNetworkFeatureClass.GeometricNetwork.Name + ") in the target database.";
									MessageBox.Show(sMsg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
									returnValue = false;
									return returnValue;
								}
							}
						}
					}
				}

			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			return returnValue;
			//***********************************end of function
		}

		/// <summary>
		/// Returns true only when every non-abstract stand-alone feature class, every feature
		/// dataset, every non-abstract, non-orphan-junction class inside a dataset and every
		/// geometric network already has an existing peer in the target. The first object without
		/// one returns false. An empty model returns true, and so does any exception once its
		/// message has been shown.
		/// </summary>
		private bool AllFCsFDSsAndGNsHaveEPeerObject()
		{
			try
			{
				IUFeatureClasses pFCs = null;
				IUTable pTable = null;
				IUFeatureDataset pFeatureDataset = null;
				IUGeometricNetwork pGeometricNetwork = null;

				//------------------------------------- check all stand-alone feature classes to have a peer object
				pFCs = GConstants.g_pModel.Workspace as IUFeatureClasses;
				for (int i = 0; i <= pFCs.FeatureClassCount - 1; i++)
				{
					pTable = pFCs.get_FeatureClass(i);
					// Abstract classes are exempt from needing a peer.
					if (!pTable.IsAbstract & pTable.ExistingTable==null)
					{
						return false;
					}
				}
				//------------------------------------- check all feature datasets to have a peer object
				IUFeatureDatasets pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;
				IUGeometricNetworks pGNs = null;
				int j = 0;
				for (int i = 0; i <= pFDSs.FeatureDatasetCount - 1; i++)
				{
					pFeatureDataset = pFDSs.get_FeatureDataset(i);
					if (pFeatureDataset.ExistingFeatureDataset==null)
					{
						return false;
					}
					pFCs = pFeatureDataset as IUFeatureClasses;
					for (j = 0; j <= pFCs.FeatureClassCount - 1; j++)
					{
						pTable = pFCs.get_FeatureClass(j);
						// & binds tighter than &&, so this reads (not abstract and not an orphan
						// junction class) and no existing table. Orphan junction classes are
						// exempt here, but the stand-alone check above does not test for them.
						if (!pTable.IsAbstract & ConversionUtils.IsOrphanJunctionFeatureClass(pTable) == false && pTable.ExistingTable==null)
						{
							return false;
						}
					}
					pGNs = pFeatureDataset as IUGeometricNetworks;
					for (j = 0; j <= pGNs.GeometricNetworkCount - 1; j++)
					{
						pGeometricNetwork = pGNs.get_GeometricNetwork(j);
						if (pGeometricNetwork.ExistingGeometricNetwork==null)
						{
							return false;
						}
					}
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			return true;
			//***********************************end of function
		}
		
		/// <summary>
		/// Sets the configuration keyword of pUnk, treated as a table when it implements IUTable
		/// and as a geometric network otherwise; any other object leaves both locals null, so
		/// nothing is set. A remote workspace without IWorkspaceConfiguration takes sCK as given. A
		/// configurable one takes a null or empty sCK, but a non-empty sCK only if
		/// GConstants.CKExists finds it for the table or network keyword type. Example: a
		/// configurable remote target with an unknown keyword leaves the current keyword untouched.
		/// </summary>
		private void AssignCK(ref object pUnk, string sCK)
		{
			try
			{
				IUTable pTable = null;
				IUGeometricNetwork pGeometricNetwork = null;

				if (pUnk is IUTable)
				{
					pTable = pUnk as IUTable;
				} 
				else 
				{
					pGeometricNetwork = pUnk as IUGeometricNetwork;
				}
				
				// Any non-remote workspace type gets an empty keyword, whatever sCK holds.
				if (GConstants.g_pModel.Workspace.TargetWorkspace.Type!= esriWorkspaceType.esriRemoteDatabaseWorkspace)
				{
					if (pTable != null)
					{
						pTable.ConfigurationKeyword = "";
					}
					if (pGeometricNetwork != null)
					{
						pGeometricNetwork.ConfigurationKeyword = "";
					}
				}
				else if (!((GConstants.g_pModel.Workspace.TargetWorkspace is IWorkspaceConfiguration)))
				{
					if (pTable != null)
					{
						pTable.ConfigurationKeyword = sCK;
					}
					if (pGeometricNetwork != null)
					{
						pGeometricNetwork.ConfigurationKeyword = sCK;
					}
				}
				else if (string.IsNullOrEmpty(sCK))
				{
					if (pTable != null)
					{
						pTable.ConfigurationKeyword = sCK;
					}
					if (pGeometricNetwork != null)
					{
						pGeometricNetwork.ConfigurationKeyword = sCK;
					}
				}
				else if (GConstants.CKExists(sCK, pTable != null ? esriConfigurationKeywordType.esriConfigurationKeywordTable : esriConfigurationKeywordType.esriConfigurationKeywordNetwork))
				{
					if (pTable != null)
					{
						pTable.ConfigurationKeyword = sCK;
					}
					if (pGeometricNetwork != null)
					{
						pGeometricNetwork.ConfigurationKeyword = sCK;
					}
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			//***********************************end of function
		}

		/// <summary>
		/// Undoes ApplyDBParmDefaults by reading back the values KeepPrevDBParms stored in property
		/// sets. It visits the same objects: peerless non-abstract stand-alone classes, peerless
		/// dataset classes that are not orphan junction classes, peerless datasets and peerless
		/// networks.
		/// </summary>
		private void RestorePrevDBParms()
		{
			try
			{
				IUFeatureClasses pFCs = null;
				IUTable pTable = null;
				IUFeatureDatasets pFDSs = null;
				IUFeatureDataset pFeatureDataset = null;
				IUGeometricNetworks pGNs = null;
				IUGeometricNetwork pGeometricNetwork = null;
				IPropertySet pPropSet = null;
				int j = 0;
				int i = 0;

				pFCs = GConstants.g_pModel.Workspace as IUFeatureClasses;
				for (j = 0; j <= pFCs.FeatureClassCount - 1; j++)
				{
					pTable = pFCs.get_FeatureClass(j);
					if (!pTable.IsAbstract & pTable.ExistingTable==null)
					{
						RestorePrevDBParmsForTable(ref pTable);
					}
				}
				pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;

				for (j = 0; j <= pFDSs.FeatureDatasetCount - 1; j++)
				{
					pFeatureDataset = pFDSs.get_FeatureDataset(j);
					if (pFeatureDataset.ExistingFeatureDataset==null)
					{
						pPropSet = pFeatureDataset.PropertySet;
						// A missing "PrevSR" value, or one that is not an ISpatialReference2,
						// leaves the dataset's current spatial reference in place.
						ISpatialReference2 pSR = GConstants.PropertyValue(pPropSet, "PrevSR") as ISpatialReference2;
						if (pSR!=null)
						{
							pFeatureDataset.SpatialReference = pSR;
						}
					}
					pFCs = pFeatureDataset as IUFeatureClasses;
					for (i = 0; i <= pFCs.FeatureClassCount - 1; i++)
					{
						pTable = pFCs.get_FeatureClass(i);
						if (!pTable.IsAbstract & pTable.ExistingTable==null & ConversionUtils.IsOrphanJunctionFeatureClass(pTable) == false)
						{
							RestorePrevDBParmsForTable(ref pTable);
						}
					}

					pGNs = pFeatureDataset as IUGeometricNetworks;
					for (i = 0; i <= pGNs.GeometricNetworkCount - 1; i++)
					{
						pGeometricNetwork = pGNs.get_GeometricNetwork(i);
						if (pGeometricNetwork.ExistingGeometricNetwork==null)
						{
							pPropSet = pGeometricNetwork.PropertySet;
							object pUnk = pGeometricNetwork as object;
							// The keyword goes back through AssignCK, so it is again filtered by
							// the target workspace type and keyword availability.
							if (GConstants.IsPropertySet(pPropSet, "PrevCK"))
							{
								AssignCK(ref pUnk, System.Convert.ToString(GConstants.PropertyValue(pPropSet, "PrevCK")));
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			//***********************************end of function
		}

		/// <summary>
		/// Reapplies a table's saved "PrevCK" keyword and, for feature classes, the saved shape
		/// spatial reference, grid count and grid sizes. Example: a saved count of 2 sets
		/// GridCount_2 to 2 and copies PrevGSize0 and PrevGSize1 into grid levels 0 and 1.
		/// </summary>
		private void RestorePrevDBParmsForTable(ref IUTable pTable)
		{
			try
			{
				IPropertySet pPSTable = pTable.PropertySet;
				object pUnk = pTable as object;
				if (GConstants.IsPropertySet(pPSTable, "PrevCK"))
				{
					AssignCK(ref pUnk, System.Convert.ToString(GConstants.PropertyValue(pPSTable, "PrevCK")));
				}
				if (pTable is IUFeatureClass)
				{
					IUFeatureClass pFC = pTable as IUFeatureClass;
					IGeometryDefEdit pGDefEdit = pFC.ShapeField.FieldDefinition.GeometryDef as IGeometryDefEdit;
					ISpatialReference pSR = GConstants.PropertyValue(pPSTable, "PrevSR") as ISpatialReference;
					if (pSR!=null)
					{
						pGDefEdit.SpatialReference_2 = pSR;
					}
					pGDefEdit.GridCount_2 = System.Convert.ToInt32(GConstants.PropertyValue(pPSTable, "PrevGCount"));
					// The loop bound rereads the stored count through GConstants.PropertyValue on
					// each pass rather than using the value just set.
					for (int j = 0; j <= System.Convert.ToInt32(GConstants.PropertyValue(pPSTable, "PrevGCount")) - 1; j++)
					{
						pGDefEdit[j] = System.Convert.ToDouble(GConstants.PropertyValue(pPSTable, "PrevGSize" + System.Convert.ToString(j)));
					}
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			//***********************************end of function
		}

		/// <summary>
		/// Saves into each object's property set the values ApplyDBParmDefaults is about to
		/// overwrite, over the same peerless objects RestorePrevDBParms later reads. It must run
		/// before the defaults are applied, or there is nothing to restore.
		/// </summary>
		private void KeepPrevDBParms()
		{

			try
			{
				IUFeatureClasses pFCs = null;
				IUTable pTable = null;
				IUFeatureDatasets pFDSs = null;
				IUFeatureDataset pFeatureDataset = null;
				IUGeometricNetworks pGNs = null;
				IUGeometricNetwork pGeometricNetwork = null;
				IPropertySet pPropSet = null;
				int j = 0;
				int i = 0;

				pFCs = GConstants.g_pModel.Workspace as IUFeatureClasses;
				for (j = 0; j <= pFCs.FeatureClassCount - 1; j++)
				{
					pTable = pFCs.get_FeatureClass(j);
					if (!pTable.IsAbstract & pTable.ExistingTable==null)
					{
						KeepPrevDBParmsForTable(ref pTable);
					}
				}
				pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;

				for (j = 0; j <= pFDSs.FeatureDatasetCount - 1; j++)
				{
					pFeatureDataset = pFDSs.get_FeatureDataset(j);
					if (pFeatureDataset.ExistingFeatureDataset==null)
					{
						pPropSet = pFeatureDataset.PropertySet;
						// Only the dataset's spatial reference is saved here; its classes are
						// stored one by one below.
						pPropSet.SetProperty("PrevSR", pFeatureDataset.SpatialReference); // object reference
					}
					pFCs = pFeatureDataset as IUFeatureClasses;
					for (i = 0; i <= pFCs.FeatureClassCount - 1; i++)
					{
						pTable = pFCs.get_FeatureClass(i);
						if (!pTable.IsAbstract & pTable.ExistingTable==null & ConversionUtils.IsOrphanJunctionFeatureClass(pTable) == false)
						{
							KeepPrevDBParmsForTable(ref pTable);
						}
					}

					pGNs = pFeatureDataset as IUGeometricNetworks;
					for (i = 0; i <= pGNs.GeometricNetworkCount - 1; i++)
					{
						pGeometricNetwork = pGNs.get_GeometricNetwork(i);
						if (pGeometricNetwork.ExistingGeometricNetwork==null)
						{
							pPropSet = pGeometricNetwork.PropertySet;
							// Networks with no property set are skipped.
							if (pPropSet!=null)
							{
								pPropSet.SetProperty("PrevCK", pGeometricNetwork.ConfigurationKeyword);
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			//***********************************end of function
		}

		/// <summary>
		/// Stores the table's keyword under "PrevCK" and, for feature classes, the shape field's
		/// spatial reference under "PrevSR", the grid count under "PrevGCount" and each grid size
		/// under "PrevGSize" plus its index. Example: a count of 2 writes "PrevGSize0" and
		/// "PrevGSize1". RestorePrevDBParmsForTable reads these exact names.
		/// </summary>
		private void KeepPrevDBParmsForTable(ref IUTable pTable)
		{
			try
			{
				IPropertySet pPSTable = pTable.PropertySet;
				pPSTable.SetProperty("PrevCK", pTable.ConfigurationKeyword);
				if (pTable is IUFeatureClass)
				{
					IUFeatureClass pFC = pTable as IUFeatureClass;
					IGeometryDef pGeoDef = pFC.ShapeField.FieldDefinition.GeometryDef;
					pPSTable.SetProperty("PrevSR", pGeoDef.SpatialReference); // object reference
					pPSTable.SetProperty("PrevGCount", pGeoDef.GridCount); // object reference
					for (int j = 0; j <= pGeoDef.GridCount - 1; j++)
					{
						pPSTable.SetProperty("PrevGSize" + System.Convert.ToString(j), pGeoDef[j]); // object reference
					}

				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			//***********************************end of function
		}

		/// <summary>
		/// Overwrites the database parameters of every peerless object with the IUWorkspaceDefaults
		/// values. These are keywords through AssignCK, grid sizes and spatial references for
		/// feature classes, the default spatial reference for new datasets and the default network
		/// keyword for new geometric networks.
		/// </summary>
		private void ApplyDBParmDefaults()
		{
			try
			{
				IUFeatureClasses pFCs = null;
				IUTable pTable = null;
				IUFeatureDatasets pFDSs = null;
				IUFeatureDataset pFeatureDataset = null;
				IUGeometricNetworks pGNs = null;
				IUGeometricNetwork pGeometricNetwork = null;
				int j = 0;
				int k = 0;

				IUWorkspaceDefaults pWSDefaults = null;
				pWSDefaults = GConstants.g_pModel.Workspace as IUWorkspaceDefaults;

				pFCs = GConstants.g_pModel.Workspace as IUFeatureClasses;
				for (j = 0; j <= pFCs.FeatureClassCount - 1; j++)
				{
					pTable = pFCs.get_FeatureClass(j);
					if (!pTable.IsAbstract & pTable.ExistingTable==null)
					{
						IUFeatureDataset pFDS = null;
						// Stand-alone classes pass a null dataset, so ApplyDBParmDefaulsToTable
						// always gives them the default spatial reference.
						ApplyDBParmDefaulsToTable(ref pTable, ref pFDS);
					}
				}
				pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;

				for (k = 0; k <= pFDSs.FeatureDatasetCount - 1; k++)
				{
					pFeatureDataset = pFDSs.get_FeatureDataset(k);
					if (pFeatureDataset.ExistingFeatureDataset==null)
					{
						// New datasets take the default spatial reference, the same one their new
						// classes receive below.
						pFeatureDataset.SpatialReference = pWSDefaults.SpatialReference; // object reference
					}
					pFCs = pFeatureDataset as IUFeatureClasses;
					for (j = 0; j <= pFCs.FeatureClassCount - 1; j++)
					{
						pTable = pFCs.get_FeatureClass(j);
						if (!pTable.IsAbstract & pTable.ExistingTable==null & ConversionUtils.IsOrphanJunctionFeatureClass(pTable) == false)
						{
							// The dataset is passed so that classes inside an existing dataset
							// keep their spatial reference.
							ApplyDBParmDefaulsToTable(ref pTable, ref pFeatureDataset);
						}
					}

					pGNs = pFeatureDataset as IUGeometricNetworks;
					for (j = 0; j <= pGNs.GeometricNetworkCount - 1; j++)
					{
						pGeometricNetwork = pGNs.get_GeometricNetwork(j);
						if (pGeometricNetwork != null && pGeometricNetwork.ExistingGeometricNetwork==null)
						{
							object pUnk = pGeometricNetwork as object;
							AssignCK(ref pUnk, pWSDefaults.GeometricNetworkConfigurationKeyword);
						}
					}
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			//***********************************end of function
		}

		/// <summary>
		/// Applies the default feature class keyword to any table; tables that are not feature
		/// classes return after that, while feature classes also get grids and possibly a spatial
		/// reference.
		/// </summary>
		private void ApplyDBParmDefaulsToTable(ref IUTable pTable, ref IUFeatureDataset pFDS)
		{
			IUWorkspaceDefaults pWSDefaults = GConstants.g_pModel.Workspace as IUWorkspaceDefaults;

			object pUnk = pTable as object;
			AssignCK(ref pUnk, pWSDefaults.FeatureClassConfigurationKeyword);

			if (!(pTable is IUFeatureClass))
			{
				return ;
			}
			IUFeatureClass pFC = pTable as IUFeatureClass;
			IGeometryDefEdit pGDefEdit = pFC.ShapeField.FieldDefinition.GeometryDef as IGeometryDefEdit;
			// A local database target gets a single grid level using default size 0; other targets
			// copy every default level. Example: defaults with GridCount 3 give 3 levels on a
			// remote target but 1 on a local one.
			if (GConstants.g_pModel.Workspace.TargetWorkspace.Type== esriWorkspaceType.esriLocalDatabaseWorkspace)
			{
				pGDefEdit.GridCount_2 = 1;
				pGDefEdit[0] = pWSDefaults.get_GridSize(0);
			}
			else
			{
				pGDefEdit.GridCount_2 = pWSDefaults.GridCount;
				for (int i = 0; i <= pWSDefaults.GridCount - 1; i++)
				{
					pGDefEdit[i] = pWSDefaults.get_GridSize(i);
				}
			}

			// With no dataset, or a dataset with no existing peer, the class takes the default
			// spatial reference; in an existing dataset it keeps its own.
			if (pFDS==null)
			{
				pGDefEdit.SpatialReference_2 = (ISpatialReference)pWSDefaults.SpatialReference;
				return ;
			}
			if (pFDS.ExistingFeatureDataset==null)
			{
				pGDefEdit.SpatialReference_2 = (ISpatialReference)pWSDefaults.SpatialReference;
			}
		}

		/// <summary>
		/// Acts only when the database-parameters option differs from its value on the last call,
		/// held in static_HandleDBParmsUserSetting_iPrevOpt, so repeated Next clicks with the same
		/// choice do nothing. Option 1 saves the current values first and then applies the
		/// defaults; returning to option 0 restores the saved values.
		/// </summary>
		private void HandleDBParmsUserSetting()
		{
			try
			{
				short nCurrOpt = (short)0;
				nCurrOpt = _optDBSpecificParms_0.Checked ? (short)0 : (short)1;
				if (nCurrOpt == static_HandleDBParmsUserSetting_iPrevOpt)
				{
					return ;
				}
				static_HandleDBParmsUserSetting_iPrevOpt = nCurrOpt;

				if (_optDBSpecificParms_1.Checked)
				{
					KeepPrevDBParms();
					ApplyDBParmDefaults();
				}
				else
				{
					RestorePrevDBParms();
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			//***********************************end of function
		}

		/// <summary>
		/// Holds the workspace-object schema lock, then every feature dataset lock, for the whole
		/// of schema creation. If a dataset lock fails, the workspace lock is released and nothing
		/// is created. After CreateSchema the locks are released in reverse order of acquisition.
		/// </summary>
		private void HandleBTNFinishClick()
		{
			try
			{
				_CreatingSchemaInGDB = true;
				string sSchemaLockObject = null;
				if (!AcquireWSObjectsSchemaLock(ref sSchemaLockObject))
				{
					MessageBox.Show("Unable to acquire schema lock for " + sSchemaLockObject,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
				else
				{
					bool bAcquiredAllFDSsLocksFDSsLocks = AcquireFDSsSchemaLocks(ref sSchemaLockObject); // set to false if unable to acquire schema lock in only one of the FDSs
					if (!bAcquiredAllFDSsLocksFDSsLocks)
					{
						MessageBox.Show("Unable to acquire exclusive schema lock for FDS: " + sSchemaLockObject,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						ReleaseWSObjectsSchemaLock();
						return ;
					}
						//******save model in case user has made changes to some of the pages
					GConstants.g_pModel.Save();

					//------------------------------------------------------------------------------
					bool bRes = CreateSchema();
					ReleaseFDSsSchemaLocks();
					ReleaseWSObjectsSchemaLock();

					DialogResult nWorked;
					if (bRes)
					{
						nWorked = MessageBox.Show("Would you like to see the log file?","Schema Wizard",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					}
					else
					{
						nWorked = MessageBox.Show("Errors occurred while creating the schema. \nWould you like to see the log file?","Schema Wizard",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					}
					// Whatever the answer, the form hides after the log question.
					if (nWorked==DialogResult.Yes)
					{
						DisplayLogFile();
					}
					this.Hide();
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			//*********** end of function
		}

		/// <summary>
		/// When the log file exists, Process.Start opens it by handing its path to the shell's
		/// associated program. Otherwise the message shows the path so the user can open it by
		/// hand.
		/// </summary>
		private void DisplayLogFile()
		{
			try
			{
				if (ParseUtilities.Exists(msLogFile))
				{
					Process.Start(msLogFile);
				}
				else
				{
					MessageBox.Show("Unable to find executable associated to " + msLogFile + "\n\nThe log file is available at : \n" + msLogFile,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			//*********** end of function
		}

		/// <summary>
		/// Maps the clicked button's name, _cmdNav_0 through _cmdNav_4, to an index and dispatches
		/// Help, Cancel, Back, Next or Finish; an unrecognized name keeps index 0 and so runs Help.
		/// The wait cursor covers the dispatch. Re-enabling the form and restoring the cursor after
		/// the catch runs even when an exception was shown.
		/// </summary>
		private void cmdNav_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				short Index = 0;

				System.Windows.Forms.Button myButton = eventSender as System.Windows.Forms.Button;
				switch (myButton.Name)
				{
					case "_cmdNav_0":
						Index = 0;
						break;
					case "_cmdNav_1":
						Index = 1;
						break;
					case "_cmdNav_2":
						Index = 2;
						break;
					case "_cmdNav_3":
						Index = 3;
						break;
					case "_cmdNav_4":
						Index = 4;
						break;
					default:
						break;
				}

				this.Cursor = Cursors.WaitCursor;
				short nCmdIndex = Index;
				switch (nCmdIndex)
				{
					case 0 :
						HandleBTNHelpClick();
						break;
					case 1 :
						mbWasCanceled = true;
						this.Hide();
						break;
					case 2 :
						// back
						HandleBTNBackClick();
						break;
					case 3 :
						//next
						HandleBTNNextClick();
						break;
					case 4 :
						//finish
						HandleBTNFinishClick();
						break;
				}
				this.Refresh();
				this.Cursor = Cursors.Default;
			}
			catch (Exception exc)
			{
				MessageBox.Show(@"Error: " + exc.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			this.Enabled = true;
			this.Cursor = Cursors.Default;
		}
	}
}
