using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Engine;
using ESRI.Production.Desktop;

namespace ESRI.PLTS.Framework.Dialogs
{
	/// <summary>
	/// COM-visible dialog. With ClassInterfaceType.None, COM clients reach it only through
	/// IPCDRDialog and its other interfaces, not through a generated class interface.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.GuidAttribute("1854E8DA-5160-4d2e-9B97-82295672A3EF")]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public class CDRInstanceMaintainedDialog : BaseDialog, IPCDRDialog
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button m_oOKButton;
		private System.Windows.Forms.Button m_oCancelButton;
		private ESRI.Production.Desktop.PCatTreeViewControl m_oPCatTreeView;
		private System.Windows.Forms.CheckBox m_oExpandCheckBox;
		private System.Windows.Forms.GroupBox m_oGroupBox;

		// constant used to access the instances maintained table 
		private const string c_strInstancesMaintainedTable = "CDR_MaintainedInstance";

		// variables flagged when the listview is set programaticly
		private bool m_blnAutoCheck;

		// stored dictionarys of objects that have been modified
		// this becomes the AddInstanceID list
		private Dictionary<string, IPCatEntry> m_oAddDict;
		// stored dictionaries of objects that have been initialized
		// these are the objects that were checked before the application acted on them 
		private Dictionary<string, IPCatEntry> m_oInitialDict;
		// this becomes the DeleteInstanceID list
		// dictionaries of objects that have been unchecked
		private Dictionary<string, IPCatEntry> m_oDeleteDict;

		// the app's product library
		private IProductLibrary m_ipProductLibrary;
		// the app's production database
		private IProductionDatabase m_ipProductionDatabase;

		// variable set when an instance entry is clicked/checked, otherwise it is set to false
		private bool m_blnIsInstance;
		// variable set if data is committed or canceled
		private bool m_blnEnvChanged;
		// store the original state of expand
		private bool m_blnAutoExpandOrig;
		// check if instance maintenance table is editable
		private bool m_blnIsEditable;
        
		public CDRInstanceMaintainedDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			try
			{
				InitializeComponent();
				// instanciate a hash table of checked objects
				m_blnIsInstance = false;
				m_blnEnvChanged = false;
				m_blnAutoCheck = false;

				// All three dictionaries are keyed by the instance GUID string from IUID.Value.
				// The rules kept between them: an id in the add dictionary is never in the initial
				// one, and an id in the delete dictionary is always in the initial one, so no id
				// is both added and deleted.
				m_oAddDict = new Dictionary<string, IPCatEntry>();
				m_oInitialDict = new Dictionary<string, IPCatEntry>();
				m_oDeleteDict = new Dictionary<string, IPCatEntry>();
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}

		#region Public Methods

		public void Initialize(IProductLibrary ipProductLibrary, IPCatEntry pPCatEntry,
			IProductionDatabase ipProductionDatabase, bool blnAutoExpand)
		{
			try
			{
				// Both references must be set before the expand box is assigned below. A change of
				// its Checked value raises CheckedChanged, which runs CheckSavedInstances against
				// the production database.
				m_ipProductLibrary = ipProductLibrary;
				m_ipProductionDatabase = ipProductionDatabase;
				ITable instanceTable = m_ipProductionDatabase.OpenTable(c_strInstancesMaintainedTable); 
				// This flag decides whether OK commits anything and whether user ticks on instance
				// nodes are reverted in AfterCheck. If anything above throws, the handler swallows
				// it and the flag stays false, so the dialog behaves as read-only.
				m_blnIsEditable = GeodatabaseUtilities.Table_IsEditable(instanceTable);
				// initialize the autoexpand checkbox
				m_oExpandCheckBox.Checked =  m_blnAutoExpandOrig = blnAutoExpand;
				// start the PCat Tree UI
				m_oPCatTreeView.Initialize(null, NodeStyle.CheckBox, true,
					pcatEntryLevel.pcatEntryLevelInstance,
					(IProductLibrary)m_ipProductLibrary,
					new pcatEntryLevel[] { pcatEntryLevel.pcatEntryLevelSeries, pcatEntryLevel.pcatEntryLevelProduct, pcatEntryLevel.pcatEntryLevelInstance });
				// look for already checked instances in the db
				CheckSavedInstances();
				// look at the autoexpand
				if (!m_oExpandCheckBox.Checked)
				{
					m_oPCatTreeView.CollapseAll();
				}
				// expand and select the node of the checkbox
				if (pPCatEntry != null)
				{
					BasePCatTreeNode pcatTreeNode = m_oPCatTreeView.NavigateTo(pPCatEntry, true);
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}

		/// <summary>
		/// This reflects the expand box as the user left it, not the value passed to Initialize, so
		/// the caller can read it after the dialog closes.
		/// </summary>
		public bool AutoExpand
		{
			get
			{
				return m_oExpandCheckBox.Checked;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Writes the pending adds and then the pending deletes through the CDR instance manager.
		/// Each affected id is moved into or out of the initial dictionary so that it matches the
		/// stored state. Any exception is swallowed here, the dictionaries keep the unprocessed
		/// entries, and OK still closes the dialog.
		/// </summary>
		private void Commit()
		{
			try
			{
				// create a new list of instance ids
				List<IPCatInstance> instanceIDs = new List<IPCatInstance>();
				// get the pcat, product and instances
				IPCatEnvironment pcat = m_ipProductLibrary.Extension as IPCatEnvironment;
				// With "as", a missing component gives null, and the first use below throws into
				// the handler.
				IPDEnvironment pdEnv = m_ipProductionDatabase.FindComponentByName("PDEnvironment") as IPDEnvironment;
				// create and add instances to add list
				foreach (IPCatEntry idEntry in m_oAddDict.Values)
				{
					// add instance using the instance manager
					pdEnv.CDRInstanceManager.CreateInstance(idEntry as IPCatInstance, true);
					// Add would throw on a duplicate key, but UpdateCheckedInstances never puts an
					// id in the add dictionary that is already in the initial one.
					m_oInitialDict.Add(((IUID)idEntry.PCatID.InstanceID).Value.ToString(), idEntry);
					// environment changed
					m_blnEnvChanged = true;
				}
				// clear the dictonary
				m_oAddDict.Clear();

				// create and remove instances from remove list
				if (m_oDeleteDict.Count > 0)
				{
					// Stored instances are matched by their PCat instance id. Those with no
					// PCatInstance are never deleted.
					ICDRInstanceCollection instanceCollection = pdEnv.CDRInstanceManager.GetAll();
					for (int i = 0; i < instanceCollection.Count; i++)
					{
						ICDRInstance instance = instanceCollection.Item(i);
						//get each recorded instance
						if (instance != null)
						{
							if (instance.PCatInstance != null)
							{
								// check if the deleted instance id exists
								if (m_oDeleteDict.ContainsKey(((IUID)instance.PCatInstance.PCatID.InstanceID).Value.ToString()))
							{
									pdEnv.CDRInstanceManager.DeleteInstance(instance);
									m_oInitialDict.Remove(((IUID)instance.PCatInstance.PCatID.InstanceID).Value.ToString());
									// environment changed
									m_blnEnvChanged = true;
								}
							}
						}
					}
				}
				// clear the dictonary
				m_oDeleteDict.Clear();
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}

		}

		/// <summary>
		/// Records one tick change for one instance. Example: saved id A is unchecked, so delete
		/// holds A. Checking A again removes it from delete and does not add it, since it is
		/// already saved. A new id B that is checked goes into add, and unchecking B just removes
		/// it. Repeating a call with the same state changes nothing.
		/// </summary>
		private void UpdateCheckedInstances(IPCatEntry ipTempPCatEntry, bool bChecked)
		{
			IUID uidEntry = (IUID)ipTempPCatEntry.PCatID.InstanceID;
			string strEntryId = uidEntry.Value.ToString();
			// if checked, add to the add Dicitonary
			// if checked and it is in delete Dictionary, remove it from the Dictionary
			// if unchecked and it is in the initial Dictionary, add it to the delete Dictionary
			// if unchecked and it is in the add Dictionary, remove it from the Dictionary
			if (bChecked)
			{
				// check if entry exists in the initial Dictionary, if not add it
				if (!m_oInitialDict.ContainsKey(strEntryId))
				{
					// check if it exists in the add Dictionary, if not add it
					if (!m_oAddDict.ContainsKey(strEntryId))
					{
						m_oAddDict.Add(strEntryId, ipTempPCatEntry);
					}
				}
				// check if entry is in Delete Dictionary, if so remove it
				if (m_oDeleteDict.ContainsKey(strEntryId))
				{
					m_oDeleteDict.Remove(strEntryId);
				}
			}
			else
			{
				// check if entry exists in the initial Dictionary, if so add it otherwise ignore it
				if (m_oInitialDict.ContainsKey(strEntryId))
				{
					// check if it exists in the delete Dictionary, if not add it
					if (!m_oDeleteDict.ContainsKey(strEntryId))
					{
						m_oDeleteDict.Add(strEntryId, ipTempPCatEntry);
					}
				}
				// check if entry is in add Dictionary, if so remove it
				if (m_oAddDict.ContainsKey(strEntryId))
				{
					m_oAddDict.Remove(strEntryId);
				}
			}
		}

		private void RemoveChildren(string strID)
		{
			try
			{
				if (strID != null)
				{
					bool blnIdExists = false;
					string strEntryID;
					// loop through the add dictionary and delete children of the ipEntry
					// then continue through the initial dictionary delete children
					foreach (IPCatEntry ipTempEntry in new List<IPCatEntry>(m_oAddDict.Values))
					{
						if (ipTempEntry.PCatID.SolutionID != null)
						{
							strEntryID = ((IUID)ipTempEntry.PCatID.SolutionID).Value.ToString();
							blnIdExists = strID.ToLower() == strEntryID.ToLower();
							if (!blnIdExists)
							{
								if (ipTempEntry.PCatID.ClassID != null)
								{
									strEntryID = ((IUID)ipTempEntry.PCatID.ClassID).Value.ToString();
									blnIdExists = strID.ToLower() == strEntryID.ToLower();
									if (!blnIdExists)
									{
										if (ipTempEntry.PCatID.SeriesID != null)
										{
											strEntryID = ((IUID)ipTempEntry.PCatID.SeriesID).Value.ToString();
											blnIdExists = strID.ToLower() == strEntryID.ToLower();
											if (!blnIdExists)
											{
												if (ipTempEntry.PCatID.ProductID != null)
												{
													strEntryID = ((IUID)ipTempEntry.PCatID.ProductID).Value.ToString();
													blnIdExists = strID.ToLower() == strEntryID.ToLower();
												}
											}
										}
									}
								}
							}
						}
						if (blnIdExists)
						{
							m_oAddDict.Remove(((IUID)ipTempEntry.ID).Value.ToString());
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}

		// get the instances from the solution level on
		private List<IPCatInstance> GetInstances(IPCatSolution ipPCatSolution)
		{
			List<IPCatInstance> retInstanceIDs = null;
			try
			{
				if (ipPCatSolution != null)
				{
					// create the collection    
					retInstanceIDs = new List<IPCatInstance>();

					// if successful, refresh related classes
					IPCatClassCollection pCatClassCollection = ipPCatSolution.RelatedClasses;
					for (int i = 0; i < pCatClassCollection.Count; i++)
					{
						List<IPCatInstance>  foundInstanceIDs = GetInstances(pCatClassCollection.Item(i));
						retInstanceIDs.AddRange(foundInstanceIDs);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
			return retInstanceIDs;
		}

		// get the instances from the class level on
		private List<IPCatInstance> GetInstances(IPCatClass ipPCatClass)
		{
			List<IPCatInstance> retInstanceIDs = null;
			try
			{
				if (ipPCatClass != null)
				{
					// create the collection    
					retInstanceIDs = new List<IPCatInstance>();

					// if successful, refresh related children categories
					IPCatSeriesCollection pCatSeriesCollection = (IPCatSeriesCollection)ipPCatClass.RelatedSeries;
					for (int i = 0; i < pCatSeriesCollection.Count; i++)
					{
						List<IPCatInstance>  foundInstanceIDs = GetInstances(pCatSeriesCollection.Item(i));
						retInstanceIDs.AddRange(foundInstanceIDs);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
			return retInstanceIDs;
		}

		// get the instances from the series level on
		private List<IPCatInstance> GetInstances(IPCatSeries ipPCatSeries)
		{
			List<IPCatInstance> retInstanceIDs = null;
			try
			{
				if (ipPCatSeries != null)
				{
					// create the collection    
					retInstanceIDs = new List<IPCatInstance>();

					// if successful, refresh related products 
					IPCatProductCollection pCatProductCollection = (IPCatProductCollection)ipPCatSeries.RelatedProducts;
					for (int i = 0; i < pCatProductCollection.Count; i++)
					{
						List<IPCatInstance>  foundInstanceIDs = GetInstances(pCatProductCollection.Item(i));
						retInstanceIDs.AddRange(foundInstanceIDs);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
			return retInstanceIDs;
		}

		// get the instances from the product level on
		private List<IPCatInstance> GetInstances(IPCatProduct ipPCatProduct)
		{
			List<IPCatInstance> retInstanceIDs = null;
			try
			{
				if (ipPCatProduct != null)
				{
					// create the collection    
					 retInstanceIDs = new List<IPCatInstance>();
					// if successful, refresh related instances
					IPCatInstanceCollection pCatInstanceCollection = ipPCatProduct.RelatedInstances;
					for (int i = 0; i < pCatInstanceCollection.Count; i++)
					{
						if (pCatInstanceCollection.Item(i) != null)
						{
							retInstanceIDs.Add(pCatInstanceCollection.Item(i));
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
			return retInstanceIDs;
		}

		// get the instances given the ipEntry
		private List<IPCatInstance> GetInstances(IPCatEntry ipPCatEntry)
		{
			List<IPCatInstance> retInstanceIDs = null;
			try
			{
				if (ipPCatEntry != null)
				{
					switch (ipPCatEntry.PCatID.EntryLevel)
					{
						case pcatEntryLevel.pcatEntryLevelUndefined:
							break;
						case pcatEntryLevel.pcatEntryLevelGeneric:
							break;
						case pcatEntryLevel.pcatEntryLevelClass:    // cast to IPCatClass
							retInstanceIDs = GetInstances(ipPCatEntry as IPCatClass);
							break;
						case pcatEntryLevel.pcatEntryLevelInstance:
							retInstanceIDs = new List<IPCatInstance>();
							retInstanceIDs.Add(ipPCatEntry as IPCatInstance);
							break;
						case pcatEntryLevel.pcatEntryLevelProduct: // cast to IPCatProduct
							retInstanceIDs = GetInstances(ipPCatEntry as IPCatProduct);
							break;
						case pcatEntryLevel.pcatEntryLevelSeries: // cast to IPCatSeries
							retInstanceIDs = GetInstances(ipPCatEntry as IPCatSeries);
							break;
						case pcatEntryLevel.pcatEntryLevelSolution: // cast to IPCatSolution
							retInstanceIDs = GetInstances(ipPCatEntry as IPCatSolution);
							break;
						default:
							break;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
			return retInstanceIDs;
		}

		/// <summary>
		/// Loads every stored CDR instance into the initial dictionary and ticks its node. Ids
		/// already present are skipped, so repeated calls never hit a duplicate-key Add. An
		/// instance whose node is not found is still recorded as initial.
		/// </summary>
		private void CheckSavedInstances()
		{
			try
			{
				// object for getting the tree node
				BasePCatTreeNode ipTreeNode = null;
				//get an instance of productLibrary
				IPCatEnvironment pcat = m_ipProductLibrary.Extension as IPCatEnvironment;

				// object for getting pcat instances
				IPCatInstance ipPCatInstance = null;
				// objects for getting cdr instances
				ICDRInstance ipCDRInstance = null;
				// string id
				string strID;
				// get the pcat, product and instances
				IProductEnvironment pd = m_ipProductionDatabase;
				IPDEnvironment m_pdEnv = pd.FindComponentByName("PDEnvironment") as IPDEnvironment;
				// get the instance collection
				ICDRInstanceCollection ipCDRInstanceCollection = m_pdEnv.CDRInstanceManager.GetAll();
				// if instances exist, pass the pcatentry to the tree control to check
				if (ipCDRInstanceCollection.Count > 0)
				{
					// loop through the DEId's of the collection
					for (int i = 0; i < ipCDRInstanceCollection.Count; i++)
					{
						// get the instance
						ipCDRInstance = ipCDRInstanceCollection.Item(i);
						// if the instance is good, get the pcat equivalent and look at it in the tree
						if (ipCDRInstance != null)
						{
							// get pcat instance id
							ipPCatInstance = ipCDRInstance.PCatInstance;
							if (ipPCatInstance != null)
							{
								// add instance id of checked items to initialDict
								strID = ((IUID)ipPCatInstance.PCatID.InstanceID).Value.ToString();
								if (m_oInitialDict.ContainsKey(strID))
								{
									//do nothing, since it already exists in the dictionary
								}
								else
								{
									m_oInitialDict.Add(strID, ipPCatInstance);
								}
								// call to the management tree using the pcatinstanceid
								ipTreeNode = m_oPCatTreeView.NavigateTo(ipPCatInstance, false);
								// check the found node
								if (ipTreeNode != null)
								{
									// set auto check flag
									m_blnAutoCheck = true;
									// m_blnAutoCheck stops AfterCheck from reverting this tick in
									// read-only mode. When the table is editable and
									// m_blnIsInstance is set, an AfterCheck raised by this tick
									// still reaches UpdateCheckedInstances. That call keeps saved
									// ids out of the add dictionary and drops them from the delete
									// dictionary.
									ipTreeNode.CheckedState = System.Windows.Forms.CheckState.Checked;
								   // reset auto check flag
									m_blnAutoCheck = false;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}

		#endregion
 
		#region Event Handlers

		/// <summary>
		/// Runs before the check state changes. AfterCheck acts only while m_blnIsInstance is set.
		/// It is set here when an instance node is ticked, or any node when the table is editable,
		/// and is cleared only in the read-only branch below.
		/// </summary>
		private void m_oPCatTreeView_BeforeCheck(Object sender, BeforeCheckEventArgs e)
		{
			// check argument
			if (e.TreeNode != null)
			{
				// check if node is an instance
				if ((e.TreeNode as BasePCatTreeNode).Entry.PCatID.EntryLevel == pcatEntryLevel.pcatEntryLevelInstance)
				{
					// check off the auto check because this is an instance
					m_blnIsInstance = true;
				}
				else
				{
					// In read-only mode, clearing m_blnIsInstance makes AfterCheck ignore a tick
					// on a series or product node. The saved ticks are then re-applied with
					// m_blnAutoCheck raised.
					if (!m_blnIsEditable && !m_blnAutoCheck)
					{
						// uncheck the initial check
						m_blnIsInstance = false;
						m_blnAutoCheck = true;
						CheckSavedInstances();
                        m_blnAutoCheck = false;
					}
					else if (m_blnIsEditable)
					{
						// let AfterCheck apply the tick to the descendant instances
						m_blnIsInstance = true;
					}
				}
			}
		}

		private void m_oPCatTreeView_AfterCheck(Object sender, NodeEventArgs e)
		{
			try
			{
				// check argument and see if item is an instance
				if (e.TreeNode != null)
				{
					// In read-only mode a user tick on an instance is flipped back. m_blnAutoCheck
					// is raised around the flip so the AfterCheck it raises does not flip the node
					// again and recurse.
					if (m_blnIsInstance)
					{
						// check if element is read-only instance or covered instance
						if (!m_blnIsEditable && !m_blnAutoCheck)
						{
							// check item is an instance, if so then revert back to original state
							if ((e.TreeNode as BasePCatTreeNode).Entry.PCatID.EntryLevel == pcatEntryLevel.pcatEntryLevelInstance)
							{
								// set auto check flag
								m_blnAutoCheck = true;
								// check if checkstate is checked
								if (e.TreeNode.CheckedState == CheckState.Checked)
								{
									// set instance to unchecked
									e.TreeNode.CheckedState = CheckState.Unchecked;
								}
								else
								{
									// set instance to checked
									e.TreeNode.CheckedState = CheckState.Checked;
								}
								// reset auto check flag
								m_blnAutoCheck = false;
							}
						}
						else
						{
							// get treenode as a pcat tree node
							BasePCatTreeNode ipTreeNode = e.TreeNode as BasePCatTreeNode;
							if (ipTreeNode != null)
							{
								// get the pcat entry wrapped by the tree node
								IPCatEntry ipPCatEntry = ipTreeNode.Entry;
								if (ipPCatEntry != null)
								{
									// if the node is checked, add it to the list of instances added
									// if the node is unchecked, add it to the list of instances removed
									bool blnNodeIsChecked;
									if (CheckState.Checked == e.TreeNode.CheckedState)
									{
										blnNodeIsChecked = true;
									}
									else
									{
										blnNodeIsChecked = false;
									}

									// check if the entry is an instance
									if (ipPCatEntry.PCatID.EntryLevel == pcatEntryLevel.pcatEntryLevelInstance)
									{
										// check if entry exists in the dictionarys
										IPCatEntry ipTempPCatEntry = ipPCatEntry;
										UpdateCheckedInstances(ipTempPCatEntry, blnNodeIsChecked);
									}
									else
									{
										// get the pcat
										IPCatEnvironment pcat = m_ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
										
										// get the descendants of the node to add to the dictionarys
										IPCatEntryCollection ipPCatEntryCollection = pcat.GetDescendants(pcatEntryLevel.pcatEntryLevelInstance, ipPCatEntry);
										// A tick on a series or product node applies its new state
										// to every instance below it. Each descendant instance
										// goes through the same add and delete rules as a direct
										// tick.
										for (int i = 0; i < ipPCatEntryCollection.Count; i++)
										{
											IPCatEntry ipTempPCatEntry = ipPCatEntryCollection.Entry(i);
											UpdateCheckedInstances(ipTempPCatEntry, blnNodeIsChecked);
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(this.GetType().Namespace, ex);
			}
		}

		/// <summary>
		/// Commit is never called on this path, so the pending dictionaries are not written. The
		/// instance manager's Cancel runs before the dialog closes.
		/// </summary>
		private void m_oCancelButton_Click(Object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			m_blnWasCanceled = true;

			// get the pcat, product and instances
			IPCatEnvironment pcat = m_ipProductLibrary.Extension as IPCatEnvironment;
			IProductEnvironment pd = m_ipProductionDatabase;
			IPDEnvironment m_pdEnv = pd.FindComponentByName("PDEnvironment") as IPDEnvironment;
            
			m_pdEnv.CDRInstanceManager.Cancel();
			Close();
		}

		private void m_oOKButton_Click(Object sender, System.EventArgs e)
		{
			// commit changes if it is editable, otherwise close normally
			if (m_blnIsEditable)
			{
				Commit();
			}
			// if delete dictionary count = 0 and add dictionary count = 0, then close dialog with cancel
			if ((m_blnEnvChanged == false) && m_blnAutoExpandOrig == m_oExpandCheckBox.Checked)
			{
				// Cancel is returned when Commit changed nothing and the expand box is back at its
				// starting value, so a caller testing for OK sees only real changes. Example: in
				// read-only mode Commit is skipped, so only a changed expand box yields OK.
				this.DialogResult = DialogResult.Cancel;
				m_blnWasCanceled = true;
			}
			else
			{
				this.DialogResult = DialogResult.OK;
				m_blnWasCanceled = false;
			}
			Close();
		}

		/// <summary>
		/// Turning auto-expand on re-applies the saved ticks before the tree's AutoExpand changes.
		/// Turning it off does not.
		/// </summary>
		private void m_oExpandCheckBox_CheckedChanged(Object sender, System.EventArgs e)
		{
			if (m_oExpandCheckBox.Checked)
			{
				CheckSavedInstances();
			}
			m_oPCatTreeView.AutoExpand = m_oExpandCheckBox.Checked;
		}

		#endregion

		#region IPCDRDialog Members

		/// <summary>
		/// IPCDRDialog entry point, where auto-expand starts off.
		/// </summary>
		public void Initialize(IProductLibrary ipProductLibrary, IPCatEntry ipEntry, IProductionDatabase ipProductionDatabase)
		{
			Initialize(ipProductLibrary, ipEntry, ipProductionDatabase, false);
		}

		#endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

	    #endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDRInstanceMaintainedDialog));
			this.m_oOKButton = new System.Windows.Forms.Button();
			this.m_oCancelButton = new System.Windows.Forms.Button();
			this.m_oPCatTreeView = new ESRI.Production.Desktop.PCatTreeViewControl();
			this.m_oExpandCheckBox = new System.Windows.Forms.CheckBox();
			this.m_oGroupBox = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.m_oPCatTreeView)).BeginInit();
			this.m_oGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_oOKButton
			// 
			resources.ApplyResources(this.m_oOKButton, "m_oOKButton");
			this.m_oOKButton.Name = "m_oOKButton";
			this.m_oOKButton.UseVisualStyleBackColor = true;
			this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
			// 
			// m_oCancelButton
			// 
			resources.ApplyResources(this.m_oCancelButton, "m_oCancelButton");
			this.m_oCancelButton.Name = "m_oCancelButton";
			this.m_oCancelButton.UseVisualStyleBackColor = true;
			this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
			// 
			// m_oPCatTreeView
			// 
			this.m_oPCatTreeView.Ascending = true;
			this.m_oPCatTreeView.AutoCheck = false;
			this.m_oPCatTreeView.AutoExpand = false;
			this.m_oPCatTreeView.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
			resources.ApplyResources(this.m_oPCatTreeView, "m_oPCatTreeView");
			this.m_oPCatTreeView.Name = "m_oPCatTreeView";
			this.m_oPCatTreeView.BeforeCheck += new Infragistics.Win.UltraWinTree.BeforeCheckEventHandler(this.m_oPCatTreeView_BeforeCheck);
			this.m_oPCatTreeView.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.m_oPCatTreeView_AfterCheck);
			// 
			// m_oExpandCheckBox
			// 
			resources.ApplyResources(this.m_oExpandCheckBox, "m_oExpandCheckBox");
			this.m_oExpandCheckBox.Name = "m_oExpandCheckBox";
			this.m_oExpandCheckBox.UseVisualStyleBackColor = true;
			this.m_oExpandCheckBox.CheckedChanged += new System.EventHandler(this.m_oExpandCheckBox_CheckedChanged);
			// 
			// m_oGroupBox
			// 
			this.m_oGroupBox.Controls.Add(this.m_oPCatTreeView);
			resources.ApplyResources(this.m_oGroupBox, "m_oGroupBox");
			this.m_oGroupBox.Name = "m_oGroupBox";
			this.m_oGroupBox.TabStop = false;
			// 
			// CDRInstanceMaintainedDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_oExpandCheckBox);
			this.Controls.Add(this.m_oCancelButton);
			this.Controls.Add(this.m_oOKButton);
			this.Controls.Add(this.m_oGroupBox);
			this.DialogText = this.Text;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CDRInstanceMaintainedDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.m_oPCatTreeView)).EndInit();
			this.m_oGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
    }

}
