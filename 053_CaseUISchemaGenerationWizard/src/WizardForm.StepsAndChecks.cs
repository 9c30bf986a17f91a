/*
 * Drives the wizard's page-to-page navigation and runs the checks that must pass before the user
 * may move forward. SetStep is the entry point: on the first forward move into a page it runs that
 * page's loading or validation, and it returns early, leaving the user on the current page, when a
 * check fails. It then moves control enablement and tab selection to the new page and updates the
 * navigation buttons. The checks read the shared model in GConstants.g_pModel and the target
 * workspace in mpFWS. CheckClassRegistration (run on entering step 5) writes the FoundInRegistry
 * property that BehaviorClassesOk later reads on entering step 6, so that order matters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.CaseTools;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using CaseUI.CaseUICommon;

namespace CaseUI.SchemaGenerationWizard
{
	internal partial class WizardForm : System.Windows.Forms.Form, IUModelEvents
	{
		/// <summary>
		/// nStep is the page to show; nDirection 2 marks a forward move. Per-step work runs only
		/// while mbInitStep[nStep] is still true, so revisiting a page skips its loading until that
		/// flag is raised again.
		/// </summary>
		private void SetStep(short nStep, short nDirection)
		{
			try
			{
				switch (nStep)
				{
					case 1:		//	Go to Select mode/database  page
						if ((nDirection == 2) & mbInitStep[1])		// Next chosen first time in this step
						{
							mbInitStep[1] = false;
							// Called with the following step's number once this step's first
							// forward pass has completed.
							ResetRemainingStepsExecFlag(2);
						}
						break;

					case 2:		//	Go to Select feature datasets page
						if ((nDirection == 2) & mbInitStep[2])		// Next chosen first time in this step
						{
							if (GetModelType() == ModelType.mtRepository)
							{
								// A failed connection returns before the page switch below, so the
								// wizard stays on the current page and mbInitStep[2] stays true
								// for the next try.
								if (mpRepFact.Connect(txtDatabase.Text, txtUserName.Text, txtPassword.Text) == false)
								{
									IncompleteData("Unable to Connect to Repository database. Check connection information.");
									return;
								}
								mpRepFact.Refresh();
								LoadRepModels();
							}
							else if ((int) GetModelType() == (int) ModelType.mtXmi)
							{
								if (ParseUtilities.Exists(txtDatabase.Text) == false)
								{
									IncompleteData("Unable to Connect to Repository database. Check connection information.");
									return;
								}
							}

							// With no models listed, the flag stays set, so the next forward move
							// repeats the connect-and-load work.
							if (lstUmlModels.Items.Count > 0)
							{
								mbInitStep[2] = false;
								ResetRemainingStepsExecFlag(3);
							}
						}
						break;

					case 3:		// Go to Source Feature Dataset page
						if ((nDirection == 2) & mbInitStep[3])		// Next chosen first time in this step
						{
							// LoadTargetFDSs reports its own problems; returning here keeps the
							// current page shown.
							if (LoadTargetFDSs() == false)
							{
								return;
							}
							mbInitStep[3] = false;
							ResetRemainingStepsExecFlag(4);
						}
						break;

					case 4:		// Go to Coordinate System and Extent page
						// Unlike the other steps, this runs on any move into step 4, whatever the
						// direction.
						mbInitStep[4] = false;
						ResetRemainingStepsExecFlag(5);
						break;

					case 5:		// Go to Select Objects
						if ((nDirection == 2) & mbInitStep[5])		// Next chosen first time in this step
						{
							if (LoadTreeView() == false)
							{
								return;
							}
							// Set only after the two category scans finish, so later visits to
							// step 5 reuse mcGeoObjectsInSystem and mcCExtensionsInSystem instead
							// of scanning again.
							if (static_SetStep_bRegClassesAlreadyLoaded == false)
							{
								ActivateProgressControls();
								DisplaySearchingForRegisteredStuffMessage();

								mcGeoObjectsInSystem = GConstants.CoClassesOfCategory("{D4E2A321-5D59-11D2-89FD-006097AFF44E}");
								mcCExtensionsInSystem = GConstants.CoClassesOfCategory("{D4E2A322-5D59-11D2-89FD-006097AFF44E}");
								static_SetStep_bRegClassesAlreadyLoaded = true;

								DisactivateProgressControls();
							}

							// Runs on every first forward pass into step 5, so FoundInRegistry is
							// refreshed before BehaviorClassesOk reads it at step 6.
							CheckClassRegistration();
							mbInitStep[5] = false;
							ResetRemainingStepsExecFlag(6);
						}
						break;

					case 6:		// Go to Geometric Network Options
						if ((nDirection == 2) & mbInitStep[6])		// Next chosen first time in this step
						{
							// Each check shows its own message; the summary is built only after
							// all of them pass.
							if (ChkGOOptions() == false)
							{
								return;
							}
							if (ChkZsInNetFCs() == false)
							{
								return;
							}
							// Check802GeomNet runs only when UserHasToSetSelectGN is true, because
							// && stops at a false first operand.
							if (UserHasToSetSelectGN() == true && Check802GeomNet() == false)
							{
								return;
							}

							rtbSummary.Text = BuildSummary();
							mbInitStep[6] = false;
						}
						break;

					case 0:
						break;
				}

				// mnCurStep still holds the page being left here; SetNavBtns replaces it below, so
				// this must run before that call.
				TabPage PrevPage = WizardTabControl.TabPages["_fraStep_" + mnCurStep.ToString()];
				foreach (System.Windows.Forms.Control PageItem in PrevPage.Controls)
				{
					PageItem.Enabled = false;
				}

				{
					TabPage CurPage = WizardTabControl.TabPages["_fraStep_" + nStep.ToString()];
					foreach (System.Windows.Forms.Control PageItem in CurPage.Controls)
					{
						PageItem.Enabled = true;
						// The tab is selected from inside the loop, so it is set once per control
						// on the page.
						WizardTabControl.SelectedTab = CurPage;
					}

					if (lstUmlModels.Enabled == true)
					{
						lstUmlModels.Focus();
					}
					SetNavBtns(ref nStep);
				}
			}
			catch (Exception exc)
			{
				// Restores the form to a usable state: default cursor, form enabled and progress
				// labels hidden, in case the failure came mid-operation.
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Cursor = Cursors.Default;
				Enabled = true;

				_lblProgressTitle_0.Visible = false;
				_lblProgress_0.Visible = false;
				_lblProgressTitle_1.Visible = false;
				_lblProgress_1.Visible = false;
			}
		}

		/// <summary>
		/// Returns true with pFoundError set to the first error whose Number equals nErrNumber;
		/// when none matches, pFoundError is left unchanged and false is returned.
		/// </summary>
		private bool IsErrorInErrors(IEnumUError cErrors, int nErrNumber, ref IUError pFoundError)
		{
			bool IsErrorInErrorsRet = false;
			IUError pError = null;

			// Resetting first makes the scan start at the beginning even if the enumerator was
			// read before.
			cErrors.Reset();
			pError = cErrors.Next();
			for (; pError != null; pError = cErrors.Next())
			{

				if (pError.Number == nErrNumber)
				{
					pFoundError = pError;
					IsErrorInErrorsRet = true;
					return IsErrorInErrorsRet;
				}
			}
			return IsErrorInErrorsRet;
		}

		/// <summary>
		/// Validates every geometric network, in every feature dataset of the model's workspace,
		/// that does not yet exist in the database, and stops at the first one reporting error
		/// number 50, showing that error's description.
		/// </summary>
		private bool ChkZsInNetFCs()
		{
			bool rtrn = false;
			IUFeatureDatasets pFDSs = null;
			IUFeatureDataset pFDS = null;
			IUGeometricNetworks pGNs = null;
			IUGeometricNetwork pGN = null;
			IUValidation pValidation = null;
			IEnumUError pErrors = null;
			IUError pFoundError = null;
			int i = 0;
			int j = 0;

			rtrn = true;

			pFDSs = GConstants.g_pModel.Workspace as IUFeatureDatasets;

			for (i = 0; i <= pFDSs.FeatureDatasetCount - 1; i++)
			{
				pFDS = pFDSs.get_FeatureDataset(i);
				pGNs = pFDS as IUGeometricNetworks;
				for (j = 0; j <= pGNs.GeometricNetworkCount - 1; j++)
				{
					pGN = pGNs.get_GeometricNetwork(j);

					// Networks that already exist are not validated here.
					if (pGN.ExistingGeometricNetwork == null)
					{
						pValidation = pGN as IUValidation;
						pErrors = pValidation.Validate();

						if (IsErrorInErrors(pErrors, 50, ref pFoundError))
						{
							MessageBox.Show(pFoundError.Description, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							rtrn = false;
							return rtrn;
						}
					}
				}
			}

			return rtrn;
		}

		/// <summary>
		/// Runs the three checks in order and stops at the first failure, so later checks assume
		/// the earlier ones passed; each shows its own message.
		/// </summary>
		private bool ChkGOOptions()
		{
			bool ChkGOOptionsRet = false;

			ChkGOOptionsRet = ChkSelGeoObjects();
			if (ChkGOOptionsRet)
			{
				ChkGOOptionsRet = ChkRelships();
			}
			if (ChkGOOptionsRet)
			{
				ChkGOOptionsRet = BehaviorClassesOk();
			}

			return ChkGOOptionsRet;
		}

		/// <summary>
		/// Returns true when the model class named COMPLEXJUNCTIONFEATURE has at least one child
		/// class. Any exception, for example when that class is not found, shows a message and
		/// yields false.
		/// </summary>
		private bool ModelHasComplexJunctions()
		{
			bool rtn = false;
			try
			{
				IUCOMClasses pCOMClasses = null;
				IUCOMClass pCOMClass = null;

				pCOMClasses = GConstants.g_pModel as IUCOMClasses;
				pCOMClass = pCOMClasses.get_COMClassByName("COMPLEXJUNCTIONFEATURE");

				IUCOMClass pDummy = null;
				IEnumUCOMClass pChildClasses = null;

				pChildClasses = pCOMClass.Children;
				pChildClasses.Reset();
				// Only the first child is read; its presence is enough to decide.
				pDummy = pChildClasses.Next();
				if (pDummy == null)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch
			{
				MessageBox.Show("Error: ModelHasComplexJunctions", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				rtn = false;
			}
			return rtn;
		}

		/// <summary>
		/// Tags every non-Esri COM class in the model with a FoundInRegistry boolean, based on
		/// whether its CLSID string is registered. An exception ends the loop, leaving later
		/// classes untagged, which BehaviorClassesOk then treats as not found.
		/// </summary>
		private void CheckClassRegistration()
		{
			try
			{
				IUCOMClasses pCOMClasses = null;
				IUCOMClass pCOMClass = null;
				int i = 0;

				pCOMClasses = GConstants.g_pModel as IUCOMClasses;

				for (i = 0; i <= pCOMClasses.COMClassCount - 1; i++)
				{
					pCOMClass = pCOMClasses.get_COMClass(i);
					if (!pCOMClass.IsESRIClass)
					{
						if (GConstants.IsCORegistered(((ESRI.ArcGIS.esriSystem.IUID) pCOMClass.CLSID).Value.ToString()))
						{
							pCOMClass.PropertySet.SetProperty("FoundInRegistry", true);
						}
						else
						{
							pCOMClass.PropertySet.SetProperty("FoundInRegistry", false);
						}
					}
				}
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Splits a qualified name using the SQL syntax rules of the target workspace mpFWS and
		/// keeps only the table part; for a name written as owner.table, that is the part after the
		/// dot.
		/// </summary>
		private string GetTableName(string sName)
		{
			ISQLSyntax pSQLSyntax = null;
			string pTableName = null;
			string pDatabaseName = null;
			string pOwnerName = null;

			pSQLSyntax = mpFWS as ISQLSyntax;
			pSQLSyntax.ParseTableName(sName, out pDatabaseName, out pOwnerName, out pTableName);
			return pTableName;
		}

		/// <summary>
		/// Same parsing as GetTableName, returning the owner part instead.
		/// </summary>
		private string GetOwner(string sName)
		{
			ISQLSyntax pSQLSyntax = null;
			string pTableName = null;
			string pDatabaseName = null;
			string pOwnerName = null;

			pSQLSyntax = mpFWS as ISQLSyntax;
			pSQLSyntax.ParseTableName(sName, out pDatabaseName, out pOwnerName, out pTableName);
			return pOwnerName;

		}

		/// <summary>
		/// Same parsing as GetTableName, returning the database part, which may be empty for names
		/// that do not carry one.
		/// </summary>
		private string GetDatabase(string sName)
		{
			ISQLSyntax pSQLSyntax = null;
			string pTableName = null;
			string pDatabaseName = null;
			string pOwnerName = null;

			pSQLSyntax = mpFWS as ISQLSyntax;
			pSQLSyntax.ParseTableName(sName, out pDatabaseName, out pOwnerName, out pTableName);
			return pDatabaseName;
		}

		/// <summary>
		/// Looks only at the first geometric network of the first feature dataset. When that
		/// network already exists in the database and at least one of its feature classes does not,
		/// the existing network needs insert privilege, and its absence fails the check.
		/// </summary>
		private bool Check802GeomNet()
		{
			bool rtrn = false;
			try
			{
				IUFeatureClass pUFC = null;
				bool bOneFCIsNonExistent = false;
				IGeometricNetworkName pGNName = null;
				ISQLPrivilege pSQLPrivilege = null;

				// Starts as passing, so any path that does not explicitly set false returns true.
				rtrn = true;

				// Just take first network
				IUFeatureDatasets pUFeatureDatasets = null;
				IUFeatureDataset pUFeatureDataset = null;
				IUGeometricNetworks pUGeometricNetworks = null;
				IUGeometricNetwork pUGeometricNetwork = null;
				pUFeatureDatasets = GConstants.g_pModel.Workspace as IUFeatureDatasets;
				pUFeatureDataset = pUFeatureDatasets.get_FeatureDataset(0);
				pUGeometricNetworks = pUFeatureDataset as IUGeometricNetworks;
				pUGeometricNetwork = pUGeometricNetworks.get_GeometricNetwork(0);

				if (!(pUGeometricNetwork.ExistingGeometricNetwork == null))
				{
					// See if user must grant insert privilege on exiting geom net
					IEnumUFeatureClass pNetFCs;
					IUTable pNetFCAsTable;

					pNetFCs = pUGeometricNetwork.FeatureClasses();
					pNetFCs.Reset();
					pUFC = pNetFCs.Next();
					while (pUFC != null)
					{
						pNetFCAsTable = pUFC as IUTable;
						// One missing feature class is enough to require the privilege, so the
						// scan stops there.
						if (pNetFCAsTable.ExistingTable == null)
						{
							bOneFCIsNonExistent = true;
							break;
						}
						pUFC = pNetFCs.Next();
					}

					if (bOneFCIsNonExistent == true)
					{
						pGNName = GetGNNameObject() as IGeometricNetworkName;

						// When the name object does not expose SQL privileges, no check is made
						// and the result stays true.
						if (pGNName is ISQLPrivilege)
						{
							pSQLPrivilege = pGNName as ISQLPrivilege;
							// SQLPrivileges is a bit mask; a zero result for the insert bit means
							// it is not granted.
							if ((pSQLPrivilege.SQLPrivileges & (int) esriSQLPrivilege.esriInsertPrivilege) == 0)
							{
								MessageBox.Show("Insert permission needed on geometric network : " + pUGeometricNetwork.Name, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								rtrn = false;
							}
						}
					}
				}
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return rtrn;
		}

		/// <summary>
		/// Finds the workspace's dataset name object for the first model network. It first locates
		/// the existing feature dataset by name among mpFWS's feature dataset names, then the
		/// network by name within that dataset. Any failure along the way shows a message and
		/// returns null.
		/// </summary>
		private IDatasetName GetGNNameObject()
		{
			IDatasetName rtrn = null;
			try
			{
				IUGeometricNetwork pUGeometricNetwork = null;
				IWorkspace pWorkspace = null;
				IEnumDatasetName pFDSNames = null;
				IFeatureDatasetName pFDSName = null;
				IEnumDatasetName pNetNames = null;
				IGeometricNetworkName pNetName = null;
				IUGeometricNetworks pUGeometricNetworks = null;
				IUFeatureDatasets pUFeatureDatasets = null;
				IUFeatureDataset pUFeatureDataset = null;

				// Just take first network
				pUFeatureDatasets = GConstants.g_pModel.Workspace as IUFeatureDatasets;
				pUFeatureDataset = pUFeatureDatasets.get_FeatureDataset(0);
				pUGeometricNetworks = pUFeatureDataset as IUGeometricNetworks;
				pUGeometricNetwork = pUGeometricNetworks.get_GeometricNetwork(0);

				rtrn = null;

				pWorkspace = mpFWS as IWorkspace;
				pFDSNames = pWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
				// If no matching name is found, the next line throws and the catch below returns
				// null.
				pFDSName = GConstants.FindDSNameInEnum(pUFeatureDataset.ExistingFeatureDataset.Name, pFDSNames) as IFeatureDatasetName;
				pNetNames = pFDSName.GeometricNetworkNames;
				pNetName = GConstants.FindDSNameInEnum(pUGeometricNetwork.Name, pNetNames) as IGeometricNetworkName;
				rtrn = pNetName as IDatasetName;
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return rtrn;
		}

		/// <summary>
		/// For each selected class, rejects a custom class not found in the registry, a class whose
		/// CLSID equals Esri's ComplexJunctionFeature, and a custom class extension not found in
		/// the registry. The first problem shows a message and returns false.
		/// </summary>
		private bool BehaviorClassesOk()
		{
			bool BehaviorClassesOkRet = false;

			try
			{
				IUCOMClass pClassExt = null;
				IUCOMClasses pCOMClasses = null;
				IUCOMClass pCOMClass = null;
				IUFeature pUFeature = null;
				IUTable pUTable = null;

				pCOMClasses = GConstants.g_pModel as IUCOMClasses;

				this.Cursor = Cursors.WaitCursor;

				foreach (KeyValuePair<string, string> FCName in SelFCNames())
				{
					pCOMClass = pCOMClasses.get_COMClassByName(FCName.Key);

					pUFeature = pCOMClass as IUFeature;
					pUTable = pUFeature.FeatureClass;

					// A custom class stops here unless CheckClassRegistration found it in the
					// registry; Esri classes don't carry the FoundInRegistry property.
					if (!pCOMClass.IsESRIClass && !object.Equals(GConstants.PropertyValue(pCOMClass.PropertySet, "FoundInRegistry"), true))
					{
						MessageBox.Show("Please set behavior class for : " + pUTable.ModelName, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.Cursor = Cursors.Default;
						return BehaviorClassesOkRet;
					}

					// Compares CLSID values rather than interface references, so the same class
					// obtained through different objects still matches.
					if (object.Equals(((ESRI.ArcGIS.esriSystem.IUID)pCOMClass.CLSID).Value, ((ESRI.ArcGIS.esriSystem.IUID)CaseUI.CaseUICommon.ConversionUtils.GetEsriCLSID("ComplexJunctionFeature")).Value))
					{
						MessageBox.Show("Complex junction features require custom features (COM components). Esri-provided components can't be used for them.  Feature class : " + pUTable.ModelName, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.Cursor = Cursors.Default;
						return BehaviorClassesOkRet;
					}

					// A custom class extension, when present, must also have been found in the
					// registry.
					pClassExt = pUTable.ClassExtension;
					if (!(pClassExt == null))
					{
						if (!pClassExt.IsESRIClass && !object.Equals(GConstants.PropertyValue(pClassExt.PropertySet, "FoundInRegistry"), true))
						{
							MessageBox.Show(string.Concat(new string[] { "Please set behavior class for class extension : ", pUTable.ModelName }), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.Cursor = Cursors.Default;
							return BehaviorClassesOkRet;
						}
					}
				}
	
				// Reached only when every selected class passed all three tests.
				this.Cursor = Cursors.Default;
				BehaviorClassesOkRet = true;
			}
			catch (Exception exc)
			{
				MessageBox.Show(string.Concat(new string[] { "Error: ", exc.Message }), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Cursor = Cursors.Default;
			}

			this.Cursor = Cursors.Default;
			return BehaviorClassesOkRet;
		}

		/// <summary>
		/// Checks the relationship classes of every selected class. New attributed ones must have a
		/// free, valid name and valid fields; each must not report invalid keys; existing
		/// standalone ones must be lockable. Returns false at the first failure, after showing a
		/// message.
		/// </summary>
		private bool ChkRelships()
		{
			bool ChkRelshipsRet = false;
			IFields pFieldsToValidate = null;

			try
			{
				IUCOMClasses pCOMClasses = null;
				IUCOMClass pCOMClass = null;
				IUFeature pUFeature = null;
				IUTable pUTable = null;
				IEnumURelationshipClass pURelationshipClasses = null;
				IURelationshipClass pURelationshipClass = null;
				IUError pUError = null;
				IEnumUError pEnumUError = null;
				IUValidation pUValidation = null;
				string sDependentModelName = null;

				pCOMClasses = GConstants.g_pModel as IUCOMClasses;

				this.Cursor = Cursors.WaitCursor;

				foreach (KeyValuePair<string, string> FCName in SelFCNames())
				{
					pCOMClass = pCOMClasses.get_COMClassByName(Convert.ToString(FCName.Key));

					pUFeature = pCOMClass as IUFeature;
					pUTable = pUFeature.FeatureClass;

					pURelationshipClasses = pUTable.RelationshipClasses;
					pURelationshipClasses.Reset();

					pURelationshipClass = pURelationshipClasses.Next();
					while (!(pURelationshipClass == null))
					{
						// Built for every relationship class, though only the new attributed ones
						// use it.
						pFieldsToValidate = GConstants.RelationshipClassFieldsToCreate(pURelationshipClass);
						// Only attributed relationship classes not yet in the database get their
						// own table, so only they need the name and field checks.
						if (pURelationshipClass.IsAttributed & pURelationshipClass.ExistingRelationshipClass == null)
						{
							if (NameInFWS(pURelationshipClass.Name))
							{
								MessageBox.Show("Name already used by other object in the database.<CRLF>Unable to create relationship class named : " + pURelationshipClass.Name, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								ChkRelshipsRet = false;
								this.Cursor = Cursors.Default;
								return ChkRelshipsRet;
							}

							// | does not short-circuit, so CheckFields runs and may show its own
							// message even when the name check has already failed.
							if (!GConstants.TableNameIsOK(pURelationshipClass.Name, ref sDependentModelName) | CheckFields(pURelationshipClass.Name, pFieldsToValidate) == false)
							{
								this.Cursor = Cursors.Default;
								ChkRelshipsRet = false;
								return ChkRelshipsRet;
							}
						}

						// When using tables with esri behavior class we need search thru the errors to find invalid keys
						// For some reason validate doesn't return esriObjectValidateErrorInvalidKeys
						pUValidation = pURelationshipClass as IUValidation;
						pEnumUError = pUValidation.Validate();
						pEnumUError.Reset();
						pUError = pEnumUError.Next();

						while ((pUError != null))
						{
							// Only stop for these errors
							if (pUError.Number == 57 | pUError.Number == 58)
							{
								MessageBox.Show("Invalid keys in relationship class: " + pURelationshipClass.Name + ". Use the properties of the relationship class to set the primary and foreign keys of the relationship class", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								ChkRelshipsRet = false;
								this.Cursor = Cursors.Default;
								return ChkRelshipsRet;
							}
							pUError = pEnumUError.Next();
						}

						// Parent being the workspace means the relationship class is standalone
						// rather than inside a feature dataset.
						if (!(pURelationshipClass.ExistingRelationshipClass == null) & pURelationshipClass.Parent is IUWorkspace)
						{
							object pObject;
							pObject = pURelationshipClass as object;

							// A shared lock must be obtained first; the result of the exclusive
							// request is not checked.
							if (ChangeLockForObject(ref pObject, esriSchemaLock.esriSharedSchemaLock))
							{
								ChangeLockForObject(ref pObject, esriSchemaLock.esriExclusiveSchemaLock);
							}
							else
							{
								MessageBox.Show("Unable to acquire schema lock for existing relationship class : " + pURelationshipClass.Name, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								this.Cursor = Cursors.Default;
								return ChkRelshipsRet;
							}
						}
						pURelationshipClass = pURelationshipClasses.Next();
					}
				}
	
				this.Cursor = Cursors.Default;
				ChkRelshipsRet = true;
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return ChkRelshipsRet;
		}

		/// <summary>
		/// Validates oFieldsToTest against the field rules of the target workspace. Returns true
		/// when the checker yields no error enumerator, or only entries of type esriNoFieldError.
		/// Otherwise it shows one message listing each bad field and its error name, then returns
		/// false.
		/// </summary>
		private bool CheckFields(string sObjectName, IFields oFieldsToTest)
		{
			bool CheckFieldsRet = false;

			try
			{
				IFieldChecker pFieldChecker = null;
				IEnumFieldError pEnumError = null;
				IFieldError pFieldError = null;
				IFields pFields = null;
				esriFieldNameErrorType FieldNameError = esriFieldNameErrorType.esriNoFieldError;
				int nFieldIndex = 0;
				string sMessage = null;
				bool bFieldError = false;
				IWorkspace pWorkspace = null;

				CheckFieldsRet = false;

				pFieldChecker = new FieldCheckerClass();

				pWorkspace = mpFWS as IWorkspace;
				pFieldChecker.ValidateWorkspace = pWorkspace;

				pFieldChecker.Validate(oFieldsToTest, out pEnumError, out pFields);

				// If everything is OK, exit the sub
				if (pEnumError == null)
				{
					CheckFieldsRet = true;
					return CheckFieldsRet;
				}

				// Otherwise, continue and print error messages next
				sMessage = "";
				pFieldError = pEnumError.Next();

				while (!(pFieldError == null))
				{
					FieldNameError = pFieldError.FieldError;
					nFieldIndex = pFieldError.FieldIndex;

					if (FieldNameError != esriFieldNameErrorType.esriNoFieldError)
					{
						// FieldIndex refers to oFieldsToTest, the input collection, so names come
						// from there and not from the corrected copy in pFields.
						sMessage = sMessage + "Field: " + oFieldsToTest.get_Field(nFieldIndex).Name + "\t\tError: " + (ConversionUtils.FieldErrorConstToFieldErrorName(FieldNameError)) + "\n";
						bFieldError = true;
					}
					pFieldError = pEnumError.Next();
				}

				if (bFieldError == true)
				{
					sMessage = "Invalid Fields for feature/relationship class: " + sObjectName + "\n" + sMessage;
					MessageBox.Show(sMessage);
					CheckFieldsRet = false;
					return CheckFieldsRet;
				}
				CheckFieldsRet = true;
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}

			return CheckFieldsRet;
		}

		/// <summary>
		/// Requires at least one selected class, then runs, for each selected class that is neither
		/// abstract nor an orphan junction feature class, a fixed sequence of checks. The first
		/// failing check ends validation with false; most of the helpers called show their own
		/// messages.
		/// </summary>
		private bool ChkSelGeoObjects()
		{
			bool ChkSelGeoObjectsRet = false;

			try
			{
				IUTable pUTable = null;
				IUFeatureClass pUFeatureClass = null;
				IUFeature pUFeature = null;
				IUCOMClasses pCOMClasses = null;
				IUCOMClass pCOMClass = null;
				string sMessage = null;

				this.Cursor = Cursors.WaitCursor;

				if (SelFCNames().Count == 0)
				{
					IncompleteData("Select at least one feature class  to create");
					this.Cursor = Cursors.Default;
					return ChkSelGeoObjectsRet;
				}

				pCOMClasses = GConstants.g_pModel as IUCOMClasses;

				foreach (KeyValuePair<string, string> FCName in SelFCNames())
				{
					pCOMClass = pCOMClasses.get_COMClassByName(Convert.ToString(FCName.Key));

					pUFeature = pCOMClass as IUFeature;
					pUTable = pUFeature.FeatureClass;
					// pUFeatureClass is set only for feature classes; it is used below only in the
					// grid size check, which runs only for feature classes.
					if (pUTable is IUFeatureClass)
					{
						pUFeatureClass = pUTable as IUFeatureClass;
					}

					if (!(pUTable.IsAbstract | CaseUI.CaseUICommon.ConversionUtils.IsOrphanJunctionFeatureClass(pUTable)))
					{
						// A name clash matters only for tables still to be created; an existing
						// table is expected to be found under its own name.
						if (NameInFWS(pUTable.PhysicalName) & pUTable.ExistingTable == null)
						{
							sMessage = "Object with the same name already exists in the database: " + pUTable.ModelName;
							MessageBox.Show(sMessage);
							this.Cursor = Cursors.Default;
							return ChkSelGeoObjectsRet;
						}

						if (!GConstants.TableNameIsOK(pUTable.PhysicalName, ref sMessage))
						{
							this.Cursor = Cursors.Default;
							return ChkSelGeoObjectsRet;
						}

						if (!GConstants.EFieldsAssigned(pUTable))
						{
							this.Cursor = Cursors.Default;
							return ChkSelGeoObjectsRet;
						}

						if (!CheckFields(pUTable.PhysicalName, GConstants.TableFieldsToCreate(pUTable)))
						{
							this.Cursor = Cursors.Default;
							return ChkSelGeoObjectsRet;
						}

						// & binds tighter than &&, so GridSizesOk is called only for feature
						// classes not yet in the database.
						if (CaseUI.CaseUICommon.ConversionUtils.IsFeatureClass(pUTable) & pUTable.ExistingTable == null && !GConstants.GridSizesOk(pUFeatureClass))
						{
							this.Cursor = Cursors.Default;
							return ChkSelGeoObjectsRet;
						}

						if (!GConstants.PrecisionAndScaleOK(pUTable))
						{
							this.Cursor = Cursors.Default;
							return ChkSelGeoObjectsRet;
						}

						// Existing tables that are not feature classes must be lockable: shared
						// first, then exclusive.
						if (CaseUI.CaseUICommon.ConversionUtils.IsFeatureClass(pUTable) == false & !(pUTable.ExistingTable == null))
						{
							object pObject;
							pObject = pUTable as object;
							if (ChangeLockForObject(ref pObject, esriSchemaLock.esriSharedSchemaLock))
							{
								ChangeLockForObject(ref pObject, esriSchemaLock.esriExclusiveSchemaLock);
							}
							else
							{
								MessageBox.Show("Unable to acquire schema lock for existing feature class : " + pUTable.PhysicalName);
								this.Cursor = Cursors.Default;
								return ChkSelGeoObjectsRet;
							}
						}

					}
				}

				ChkSelGeoObjectsRet = true;
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			this.Cursor = Cursors.Default;
			return ChkSelGeoObjectsRet;
		}

		/// <summary>
		/// Returns true when mpFWS can open a table with this name. Any exception from OpenTable,
		/// such as for a missing name, is absorbed and gives false.
		/// </summary>
		private bool NameInFWS(string sFClassName)
		{
			bool NameInFWSRet = false;
			try
			{
				try
				{
					this.mpFWS.OpenTable(sFClassName);
					NameInFWSRet = true;

				}
				catch (Exception exc)
				{
					string Message = exc.Message;
				}
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return NameInFWSRet;
		}

		/// <summary>
		/// Stores nStep as the current step, then updates the buttons. _cmdNav_2 is disabled on
		/// step 0, _cmdNav_3 on step 6, and _cmdNav_4 is enabled, brought to the front and focused
		/// only on step 6; on any other step it is disabled and sent behind.
		/// </summary>
		private void SetNavBtns(ref short nStep)
		{
			//Description: This function set navigation buttons state
			try
			{
				mnCurStep = nStep;

				if (mnCurStep == 0)
				{
					_cmdNav_2.Enabled = false;
					_cmdNav_3.Enabled = true;
				}
				else if (mnCurStep == 6)
				{
					_cmdNav_3.Enabled = false;
					_cmdNav_2.Enabled = true;
				}
				else
				{
					_cmdNav_2.Enabled = true;
					_cmdNav_3.Enabled = true;
				}

				if (mnCurStep == 6)
				{
					_cmdNav_4.Enabled = true;
					_cmdNav_4.BringToFront();
					_cmdNav_4.Focus();
				}
				else
				{
					_cmdNav_4.Enabled = false;
					_cmdNav_4.SendToBack();
				}
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Shows msg below a fixed first line, so every caller's message gets the same heading.
		/// </summary>
		public void IncompleteData(string msg)
		{
			string ErrMsg = null;
			ErrMsg = "Incomplete Data or Error";
			ErrMsg = ErrMsg + "\n" + msg;
			MessageBox.Show(ErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		
		/// <summary>
		/// When the box does not hold the path of an existing file, the process's current directory
		/// is set to DEFAULT_REPOSITORY so the dialog can open there; otherwise the dialog starts
		/// from the typed file.
		/// </summary>
		private void CmdBrowse_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			//Description: Browse dialog for XMI File
			if ((ParseUtilities.Exists(txtDatabase.Text) == false) | (ParseUtilities.IsFile(txtDatabase.Text) == false))
			{
				System.IO.Directory.SetCurrentDirectory(DEFAULT_REPOSITORY);
			}
			else
			{
				openFileDialog.FileName = txtDatabase.Text;
			}

			if (GetModelType() == ModelType.mtXmi)
			{
				openFileDialog.Title = "Open XMI File";
				openFileDialog.Filter = "XMI File(*.xml)|*.xml";
			}
			else
			{
			//Browse to choose Repository when Repository option is clicked
				openFileDialog.Title = "Open Repository";
				openFileDialog.Filter = "Access Repository (*.MDB)|*.MDB";
			}

			try
			{
				System.Windows.Forms.DialogResult result = openFileDialog.ShowDialog();
				if (result == System.Windows.Forms.DialogResult.OK)
				{
					txtDatabase.Text = openFileDialog.FileName;
					// Calls the Validating handler directly, so a browsed path goes through the
					// same check as a typed one when focus leaves the box.
					txtDatabase_Validating(txtDatabase, new System.ComponentModel.CancelEventArgs());			
				}
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Replaces the list contents with the repository's model names, read until the enumerator
		/// returns null, and selects the first. With no names the list stays empty, which keeps
		/// step 2 from completing in SetStep.
		/// </summary>
		private void LoadRepModels()
		{
			//Description: Load UML model names to the listbox on the form
			try
			{
				lstUmlModels.Items.Clear();

				IEnumBSTR pModelEnum = null;
				string sModelName = null;
				pModelEnum = mpRepFact.ModelNames();
				pModelEnum.Reset();
				sModelName = pModelEnum.Next();
				while (sModelName != null)
				{
					lstUmlModels.Items.Add(sModelName);
					sModelName = pModelEnum.Next();
				}

				// Default selection
				if (lstUmlModels.Items.Count > 0)
				{
					lstUmlModels.SetSelected(0, true);
				}
			}
			catch (Exception exc)
			{
				string Message = exc.Message;
				MessageBox.Show("Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

	}
}
