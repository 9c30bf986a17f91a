/*
 * Presents a modal dialog where the user picks feature classes, subtypes and standalone tables
 * from the focus map, and builds one copy of a given check's configuration for each picked item.
 * initialize fills the tree from map layers and tables. It then counts the resources the check
 * declares to decide which of up to three resource slots the picked dataset may replace: radFC1 to
 * radFC3, or chkPopAll for every slot. After OK, the caller reads SetOfRevCheckConfigs, which
 * clones the original config for each checked node through getConfig, validates it and keeps only
 * configs that pass. Rejections of top-level nodes go by check name into DuplicateGeneratorErrors,
 * which is rebuilt on each read, so read the errors after the configs. The check-all and clear-all
 * drop-down buttons share one popup menu whose captions and the mOnOff mode flip depending on
 * which button opened it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;

using ESRI.ArcGIS.Catalog;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop
{
	/// <summary>
	/// Used through IDuplicateRevCheckDialog; call initialize before showing the dialog, since the
	/// tree is filled only there.
	/// </summary>
	[ComVisible(false)]
	public class DuplicateRevCheckDialog : RevBaseForm, IDuplicateRevCheckDialog
	{
		ICheckConfigHelper m_ipConfigHelper = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		System.ComponentModel.Container components = null;
		/// <summary>
		/// Set by initialize; the Config of m_ipRevCheck is the template cloned for every
		/// duplicate.
		/// </summary>
		IApplication m_ipApp = null;
		IRevCheck m_ipRevCheck = null;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
		
		/// <summary>
		/// Mode of the shared popup menu: Checked after the check-all button drops it down,
		/// Unchecked after clear-all; ultraToolbarsManager1_ToolClick applies this state to the
		/// chosen category.
		/// </summary>
		CheckState mOnOff = CheckState.Checked;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radFC2;
		private System.Windows.Forms.RadioButton radFC1;
		private Infragistics.Win.UltraWinTree.UltraTree treeFCAndTables;
		private System.Windows.Forms.RadioButton radFC3;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DuplicateRevCheckDialog_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DuplicateRevCheckDialog_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DuplicateRevCheckDialog_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.Misc.UltraDropDownButton btnCheckAll;
		private Infragistics.Win.Misc.UltraDropDownButton btnClearAll;
		/// <summary>
		/// Number of resource slots the picked dataset may fill, 0 to 3, set by initialize;
		/// getConfig touches secondary resources only when this is 2 or more.
		/// </summary>
		int NumActualFeatClassParams = 0;
		/// <summary>
		/// True while the "select at least one" error is shown, so the next check change in the
		/// tree clears it exactly once.
		/// </summary>
		bool mbErrorIsSet = false;
		private System.Windows.Forms.Label lblErrorProviderMarker;
        private CheckBox chkPopAll;
		/// <summary>
		/// Maps a check name to the validation messages of its rejected duplicate; null until
		/// SetOfRevCheckConfigs is first read.
		/// </summary>
		Dictionary<String, List<String>> m_DicDuplicateGeneratorErrors = null;

		public DuplicateRevCheckDialog()
		{
			m_ipConfigHelper = new CheckConfigHelperClass();
			InitializeComponent();
			mOnOff = CheckState.Checked;
			mbErrorIsSet = false;
			NumActualFeatClassParams = 0;
		}

		public override void DoModal(int hWndParent)
		{
			// Assume a cancel until btnOk_Click succeeds, so closing the window any other way
			// reports a cancel.
			m_blnWasCanceled = true;
			base.DoModal(hWndParent);
		}

		/// <summary>
		/// Fills treeFCAndTables from the map and sets up the slot radios. Exceptions while reading
		/// layers or tables are swallowed, so a failure leaves the tree partly filled rather than
		/// stopping the dialog.
		/// </summary>
		public void initialize(IApplication Application, IRevCheck RevCheck)
		{
			m_ipApp = Application;
			m_ipRevCheck = RevCheck;
			IMxDocument pMxDoc = Application.Document as IMxDocument;
			IMap pMap = pMxDoc.FocusMap;
			// Collects the names of child layers of hidden group layers; ShowLayers skips any
			// layer with one of these names, so a visible layer elsewhere with the same name is
			// skipped too.
			List<String> listVisibleLayers = new List<String>();

			try
			{
				UID uidGroupLayer = new UIDClass();
				uidGroupLayer.Value = "{EDAD6644-1810-11D1-86AE-0000F8751720}";   //This GUID is for a group layer

				// Recursive enumeration, so nested group layers are visited as well.
				IEnumLayer pEnumLayer = pMap.get_Layers(uidGroupLayer, true);
				IGroupLayer pGrpLayer = pEnumLayer.Next() as IGroupLayer;

				while (pGrpLayer != null)
				{
					if (!pGrpLayer.Visible)
					{
						ICompositeLayer pCompLayer = pGrpLayer as ICompositeLayer;

						// Only direct children are added here; a nested group layer is handled by
						// its own pass of the loop, where its own Visible flag decides.
						for (int i = 0; i < pCompLayer.Count; i++)
						{
							ILayer pLayerWithinGrpLayer = pCompLayer.get_Layer(i);
							listVisibleLayers.Add(pLayerWithinGrpLayer.Name);
						}
					}
					pGrpLayer = pEnumLayer.Next() as IGroupLayer;
				}
			}
			catch (Exception )
			{
			}
			
			try
			{
                // Add the visible layers to the catalog tree
				ShowLayers(pMap, listVisibleLayers, false);

                // Annotation layers are listed only for check IDs accepted by
                // CanValidateAnnotation.
                if (this.CanValidateAnnotation(RevCheck))
				    ShowLayers(pMap, listVisibleLayers, true);

                // Add standalone tables to the catalog tree
				IStandaloneTableCollection pStandTabCol = pMap as IStandaloneTableCollection;
				int pCount = pStandTabCol.StandaloneTableCount;
				for (int i = 0; i < pCount; i++)
				{
					IStandaloneTable pTable = pStandTabCol.get_StandaloneTable(i);
					IDataset pDs = pTable as IDataset;
					String dsName = pDs.Name;

                    // Table nodes get no subtype children, so getConfig never builds a subtype
                    // filter for them.
                    ReviewerInfragisticsDatasetNode pNode = new ReviewerInfragisticsDatasetNode();
                    pNode.Dataset = pDs;
                    pNode.Override.NodeStyle = NodeStyle.CheckBox;
                    treeFCAndTables.Nodes.Add(pNode);
                    pNode.RefreshNode();

				}
			}
			catch (Exception )
			{
			}

            // All slot radios start disabled and are enabled below only up to the number of slots.
            radFC1.Enabled = false;
            radFC2.Enabled = false;
            radFC3.Enabled = false;

            // Check the Reviewer ResourceTypeEnum to know how many FeatureClass/Table are required:
            //   1. Initialize radio buttons according to the number of FeatureClass/Table are required.
            //   2. Only the first radio button is used by the checks:
            //		a. Appearance Duplicate polys by intersection
            //		b. Appearance Duplicate lines by intersection
            //
            IResourceTypeEnum pResTypeEnum = m_ipRevCheck.ResourceTypeEnum;
            pResTypeEnum.Reset();
            Int64 numFcs = 0;
            string resName = "";

            // Counts declared resources by walking the enumerator until it returns a null or empty
            // name. For example, three names give numFcs = 3, which enables radFC1 to radFC3 and
            // sets NumActualFeatClassParams to 3.
            pResTypeEnum.Reset();
            reviewerResourceType resType = reviewerResourceType.reviewerResourceNone;
            resType = (reviewerResourceType)pResTypeEnum.Next(out resName);
            while ((resName != null) && (resName != ""))
            {
                numFcs++;
                resType = (reviewerResourceType)pResTypeEnum.Next(out resName);
            }

            string apprDupPolysInt = "{17AAF0D7-F0C9-4C89-97E3-F93B61777B0F}";
            string apprDupLinesInt = "{43ADC263-3875-4829-A653-87F08D196199}";
            
            chkPopAll.Enabled = true;

            // For these two checks only the first slot is offered, whatever the resource count,
            // and populate-all is turned off and locked.
            if (m_ipRevCheck.ID == apprDupPolysInt || m_ipRevCheck.ID == apprDupLinesInt)
            {
                radFC1.Enabled = true;
                NumActualFeatClassParams = 1;
                chkPopAll.Checked = false;
                chkPopAll.Enabled = false;
            }
            else
            {
                // Counts above three still stop at three slots.
                if (numFcs > 0) {
					radFC1.Enabled = true;
					NumActualFeatClassParams = 1;
				}
                if (numFcs > 1) {
					radFC2.Enabled = true;
					NumActualFeatClassParams = 2;
				}
                if (numFcs > 2) {
					radFC3.Enabled = true;
					NumActualFeatClassParams = 3;
				}

                chkPopAll.Checked = false;
            }

			chkPopAll.Size = new Size(chkPopAll.MinimumSize.Width, chkPopAll.MinimumSize.Height);
		}

		/// <summary>
		/// Builds the duplicates on each read. Each checked top-level node and, independently, each
		/// checked subtype child is cloned by getConfig. A check object is made from the clone and
		/// asked to validate it, and only configs with zero errors are returned. A dataset node and
		/// one of its subtypes can both be checked, giving one config each.
		/// </summary>
		public IList<IRevCheckConfig> SetOfRevCheckConfigs
		{
			get
			{
				IRevCheckConfig ipOrigConfig = m_ipRevCheck.Config;

				IList<IRevCheckConfig> revCheckConfiList = new List<IRevCheckConfig>();
				IRevCheckConfig ipRevConfig = null;
                
                // Drops the previous read's errors so the dictionary reflects only this pass.
                if (m_DicDuplicateGeneratorErrors != null)
                {
                    m_DicDuplicateGeneratorErrors.Clear();
                    m_DicDuplicateGeneratorErrors = null;
                }

				m_DicDuplicateGeneratorErrors = new Dictionary<string, List<string>>();

				IRevUtils ipRevUtils = new RevUtilsClass();
                for (int i = 0; i < treeFCAndTables.Nodes.Count; i++)
                {
                    if (treeFCAndTables.Nodes[i].CheckedState == CheckState.Checked)
                    {
                        try
                        {
                            ipRevConfig = getConfig(treeFCAndTables.Nodes[i], ipOrigConfig);

                            if (ipRevConfig != null)
                            {
								IRevCheck ipRevCheck = ipRevUtils.GetRevCheckFromConfig(ipRevConfig);
								if (ipRevCheck != null)
								{
									IPLTSProcessingErrorCollection ipErrors = ipRevCheck.ValidateConfig(ipRevConfig);
									if (ipErrors.ErrorCount < 1)
									{
										revCheckConfiList.Add(ipRevConfig);
									}

									else
									{
										IEnumBSTR pEnumBstr = ipErrors.Errors;
										pEnumBstr.Reset();

										String str = "";
										List<string> errorList = new List<string>();
										// Reads messages until the enumerator returns null or an
										// empty string, so an empty message ends the list early.
										while ((str = pEnumBstr.Next()) != null && "" != str && str.Length > 0)
										{
											errorList.Add(str);
										}


										String CheckName = "";
										try
										{
											ipRevCheck.Config.RefreshName(); // the name could have changed because a non visible layer was removed.
											CheckName = ipRevCheck.Config.CheckName;
										}
										catch (Exception )
										{
											// If refreshing the name throws, the current name is
											// used as it is.
											CheckName = ipRevCheck.Config.CheckName;
										}


										// When two rejected duplicates share a name, only the
										// first one's messages are kept.
										if (!m_DicDuplicateGeneratorErrors.ContainsKey(CheckName))
										{
											m_DicDuplicateGeneratorErrors.Add(CheckName, errorList);
										}
									}
								}
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception for one node is shown to the user and the loop moves on
                            // to the next node.
                            MessageBox.Show(ex.Message);
                        }
                    }

                    // Subtype children are visited whether or not their parent was checked; child
                    // configs that fail validation are left out without being recorded in the
                    // errors dictionary.
                    for (int j = 0; j < treeFCAndTables.Nodes[i].Nodes.Count; j++)
                    {
                        if (treeFCAndTables.Nodes[i].Nodes[j].CheckedState == CheckState.Checked)
                        {
                            try
                            {
                                ipRevConfig = getConfig(treeFCAndTables.Nodes[i].Nodes[j], ipOrigConfig);

                                if (ipRevConfig != null)
                                {
                                    IRevCheck ipRevCheck = ipRevUtils.GetRevCheckFromConfig(ipRevConfig);
                                    if (ipRevCheck != null)
                                    {
                                        if (ipRevCheck.ValidateConfig(ipRevConfig).ErrorCount < 1)
                                        {
                                            revCheckConfiList.Add(ipRevConfig);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                }

				return revCheckConfiList;

			}
		}

		/// <summary>
		/// Null until SetOfRevCheckConfigs has been read at least once.
		/// </summary>
		public Dictionary<string, List<string>> DuplicateGeneratorErrors
		{
			get {return m_DicDuplicateGeneratorErrors;}
		}

 

		/// <summary>
		/// Setting DialogResult to None keeps the modal dialog open when OnOk fails. On success the
		/// form is hidden, not closed, so the caller can still read SetOfRevCheckConfigs from the
		/// tree.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.None;
            m_blnWasCanceled = true;

            if (OnOk())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                m_blnWasCanceled = false;
                this.Hide();
            }
            else
            {
                // mbErrorIsSet lets treeFCAndTables_AfterCheck remove this message on the next
                // check change.
                base.SetError(this.lblErrorProviderMarker, "You must select at least one feature class or feature class subtype to be duplicated or click Cancel");
                mbErrorIsSet = true;
            }

		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			m_blnWasCanceled = true;
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}


		/// <summary>
		/// Clones ipOrigConfig and puts the node's dataset into the slots chosen by the radios or
		/// chkPopAll. A subtype node uses its parent dataset plus a filter for its subtype code.
		/// The dataset is used only if its kind matches the primary resource type of the original
		/// config; otherwise null is returned and the node yields no duplicate. The same new
		/// resource object fills every chosen slot and gains the subtype filter set plus one copied
		/// filter set per slot filled.
		/// </summary>
		private IRevCheckConfig getConfig(UltraTreeNode node, IRevCheckConfig ipOrigConfig)
		{
			IRevCheckConfig ipConfig = new RevCheckConfigClass();
			(ipConfig as IClone).Assign(ipOrigConfig as IClone);
		

			IRevResource pResource = null;
			IRevResourceFilterSet rFilterSet = null;
			IRevSubtypeFilter pFilter = null;

			ReviewerInfragisticsDatasetNode dsNode = node as ReviewerInfragisticsDatasetNode;
            ReviewerInfragisticsSubtypeNode stNode = node as ReviewerInfragisticsSubtypeNode;
			if (stNode != null)
			{
				// The subtype node's parent dataset and the node's subtype code build the filter.
				dsNode = stNode.Parent as ReviewerInfragisticsDatasetNode;
				int subtypeCode = stNode.SubtypeCode;

				pFilter = new RevSubtypeFilterClass();
				pFilter.SetUpFilter(dsNode.Dataset as ITable, subtypeCode);
			}
    
			if (dsNode != null && dsNode.Dataset != null)
			{	
                // A feature class is also a table, so a feature class node passes the table branch
                // when the check expects a table.
                if (ipConfig.ResourceCollection.ResourceToValidate.ResourceType == reviewerResourceType.reviewerResourceFC && dsNode.Dataset is IFeatureClass)
				{
                    IFeatureClass pFc = dsNode.Dataset as IFeatureClass;
					pResource = new RevFeatureClassResourceClass();
					pResource.Resource = pFc;
				}
                else if (ipConfig.ResourceCollection.ResourceToValidate.ResourceType == reviewerResourceType.reviewerResourceTable && dsNode.Dataset is ITable)
				{
					ITable pTable = dsNode.Dataset as ITable;
					pResource = new RevTableResourceClass();
					pResource.Resource = pTable;
				}
                else if (ipConfig.ResourceCollection.ResourceToValidate.ResourceType == reviewerResourceType.reviewerResourceFCWithTopo && dsNode.Dataset is IFeatureClass)
				{
					IFeatureClass pFc = dsNode.Dataset as IFeatureClass;
					pResource = new RevFCWithTopoResourceClass();
					pResource.Resource = pFc;
				}
			}

			// A null result tells SetOfRevCheckConfigs to skip this node.
			if (pResource == null)
				return null;

			if (pFilter != null)
			{
				rFilterSet = new RevResourceFilterSetClass();
				rFilterSet.AppendFilter(pFilter as IRevResourceFilter);
			}

			// A failure attaching the subtype filter set is logged, and building goes on without
			// it.
			try
			{
				if (rFilterSet != null)
				{
					(pResource as IRevResourceContainer).AddFilterSet(rFilterSet);
				}
			}
			catch (Exception ex)
			{
				PLTSLogger.LogException(ex);
			}

			try
			{
                // Slot 1 copies each filter of the original primary resource that is not a subtype
                // filter onto the new resource, pointing table-based filters at the new dataset.
                // It then makes the new resource the primary one, so the original's subtype
                // filters are dropped.
                if (radFC1.Checked || chkPopAll.Checked)
                {
                    IRevResourceFilterSet pRevResFilterSet = (ipConfig.ResourceCollection.ResourceToValidate as IRevResourceContainer).CurrentFilterSet;
                    pRevResFilterSet.Reset();
                    IRevResourceFilter pRevResFilter = pRevResFilterSet.Next();
                    IRevResourceFilterSet pLocalFilterSet = new RevResourceFilterSetClass();
                    while (pRevResFilter != null)
                    {
                        if ((pRevResFilter as IRevSubtypeFilter) == null) {
							if (pRevResFilter is IRevTableBasedFilter && dsNode.Dataset != null) {
								(pRevResFilter as IRevTableBasedFilter).AssociatedResourceTable = dsNode.Dataset as ITable;
							}

							pLocalFilterSet.AppendFilter(pRevResFilter);
						}
                        pRevResFilter = null;
                        pRevResFilter = pRevResFilterSet.Next();
                    }
                    (pResource as IRevResourceContainer).AddFilterSet(pLocalFilterSet);
                    ipConfig.ResourceCollection.ResourceToValidate = pResource;
                }

                // Secondary slots are touched only when the check declares at least two resources.
                if (NumActualFeatClassParams >= 2)
                {

                    if (radFC2.Checked || chkPopAll.Checked)
                    {
                        // Slot 2 is the first key of SecondaryResourceKeys; that resource's
                        // filters are copied the same way as for slot 1.
                        ipConfig.ResourceCollection.SecondaryResourceKeys.Reset();
                        string secFcKey = ipConfig.ResourceCollection.SecondaryResourceKeys.Next();

                        IRevResource secResource = ipConfig.ResourceCollection.GetSecondaryResource(secFcKey);
                        if (secResource != null)
                        {
                            IRevResourceFilterSet pLocalFilterSet = new RevResourceFilterSetClass();
                            IRevResourceFilterSet pRevResFilterSet = (secResource as IRevResourceContainer).CurrentFilterSet;
                            pRevResFilterSet.Reset();
                            IRevResourceFilter pRevResFilter = pRevResFilterSet.Next();

                            while (pRevResFilter != null)
                            {
                                if ((pRevResFilter as IRevSubtypeFilter) == null)
                                {
									if (pRevResFilter is IRevTableBasedFilter && dsNode.Dataset != null) {
										(pRevResFilter as IRevTableBasedFilter).AssociatedResourceTable = dsNode.Dataset as ITable;
									}
                                    pLocalFilterSet.AppendFilter(pRevResFilter);
                                }
                                pRevResFilter = null;
                                pRevResFilter = pRevResFilterSet.Next();
                            }
                            (pResource as IRevResourceContainer).AddFilterSet(pLocalFilterSet);
                        }

                        // The secondary resource is replaced even when no old one was found under
                        // the key, in which case no filters are copied.
                        ipConfig.ResourceCollection.SetSecondaryResource(secFcKey, pResource);
                    }
                    // Slot 3 is the second secondary key, reached by skipping one Next call.
                    if (NumActualFeatClassParams == 3 && (radFC3.Checked || chkPopAll.Checked))
                    {
                        ipConfig.ResourceCollection.SecondaryResourceKeys.Reset();
                        ipConfig.ResourceCollection.SecondaryResourceKeys.Next();
                        string secFcKey = ipConfig.ResourceCollection.SecondaryResourceKeys.Next();

                        IRevResource secResource = ipConfig.ResourceCollection.GetSecondaryResource(secFcKey);
                        if (secResource != null)
                        {
                            IRevResourceFilterSet pLocalFilterSet = new RevResourceFilterSetClass();
                            IRevResourceFilterSet pRevResFilterSet = (secResource as IRevResourceContainer).CurrentFilterSet;
                            pRevResFilterSet.Reset();
                            IRevResourceFilter pRevResFilter = pRevResFilterSet.Next();

                            while (pRevResFilter != null)
                            {
                                if ((pRevResFilter as IRevSubtypeFilter) == null)
                                {
									if (pRevResFilter is IRevTableBasedFilter && dsNode.Dataset != null) {
										(pRevResFilter as IRevTableBasedFilter).AssociatedResourceTable = dsNode.Dataset as ITable;
									}

                                    pLocalFilterSet.AppendFilter(pRevResFilter);
                                }
                                pRevResFilter = null;
                                pRevResFilter = pRevResFilterSet.Next();
                            }
                            (pResource as IRevResourceContainer).AddFilterSet(pLocalFilterSet);
                        }

                        ipConfig.ResourceCollection.SetSecondaryResource(secFcKey, pResource);
                    }
                }
				
				return ipConfig;
			}
			catch (Exception ex)
			{
                // The exception goes on to the caller, where SetOfRevCheckConfigs shows its
                // message.
                throw ex;
			}
		}


		/// <summary>
		/// Applies onoff to top-level dataset nodes, either all of them or those whose dataset
		/// falls in the category what. Checking never touches subtype children, while unchecking
		/// also clears every child. Annotation and dimension classes are Anno, raster catalog items
		/// get no category, other feature classes go by shape type, and other datasets are Table.
		/// With what = None, only datasets with no category change.
		/// </summary>
		private void SetCheckState(CheckState onoff, WhatToCheckOnOff what )
		{
			
			for (int i = 0; i < treeFCAndTables.Nodes.Count; i++)
			{
				UltraTreeNode pNode = treeFCAndTables.Nodes[i];
			    if (! (pNode is ReviewerInfragisticsDatasetNode))
					continue; // should never happen

				ReviewerInfragisticsDatasetNode pDSNode = (ReviewerInfragisticsDatasetNode)pNode;

				if (what == WhatToCheckOnOff.All)
				{
					pDSNode.CheckedState = onoff;
                    if (onoff == System.Windows.Forms.CheckState.Unchecked)
                    {
                        for (int j = 0; j < pDSNode.Nodes.Count; j++)
                        {
                            pDSNode.Nodes[j].CheckedState = onoff;
                        }
                    }
					continue;
				}


				IDataset pDS = pDSNode.Dataset;

				WhatToCheckOnOff pFeatType = WhatToCheckOnOff.None;
				if (pDS is IFeatureClass)
				{
					IFeatureClass pFC = pDS as IFeatureClass;
					if(pFC.FeatureType == esriFeatureType.esriFTAnnotation || pFC.FeatureType == esriFeatureType.esriFTCoverageAnnotation || pFC.FeatureType == esriFeatureType.esriFTDimension)
					{
						pFeatType = WhatToCheckOnOff.Anno;
					}
					else if(pFC.FeatureType == esriFeatureType.esriFTRasterCatalogItem)
					{
					}
					else
					{
						// Example: a multipoint class becomes Points, so choosing Lines leaves it
						// alone while a polyline class changes.
						if(pFC.ShapeType == esriGeometryType.esriGeometryPoint || pFC.ShapeType == esriGeometryType.esriGeometryMultipoint)
						{
							pFeatType = WhatToCheckOnOff.Points;
						}
						else if(pFC.ShapeType == esriGeometryType.esriGeometryLine || pFC.ShapeType == esriGeometryType.esriGeometryPath ||
							pFC.ShapeType == esriGeometryType.esriGeometryPolyline || pFC.ShapeType == esriGeometryType.esriGeometryCircularArc ||
							pFC.ShapeType == esriGeometryType.esriGeometryBezier3Curve || pFC.ShapeType == esriGeometryType.esriGeometryEllipticArc)
						{
							pFeatType = WhatToCheckOnOff.Lines;
						}
						else if(pFC.ShapeType == esriGeometryType.esriGeometryPolygon || pFC.ShapeType == esriGeometryType.esriGeometryRing ||
							pFC.ShapeType == esriGeometryType.esriGeometryEnvelope)
						{
							pFeatType = WhatToCheckOnOff.Polys;
						}
					}
				}
				else
				{
					pFeatType = WhatToCheckOnOff.Table;
				}

				if (pFeatType == what)
				{
					pDSNode.CheckedState = onoff;
                    if (onoff == System.Windows.Forms.CheckState.Unchecked)
                    {
                        for (int j = 0; j < pDSNode.Nodes.Count; j++)
                        {
                            pDSNode.Nodes[j].CheckedState = onoff;
                        }
                    }
				}

			}

		}

		private void DuplicateRevCheckDialog_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// True when any top-level node or any subtype child is checked; the search stops at the
		/// first one found.
		/// </summary>
		protected override bool OnOk()
		{
			bool ret = false;
			for (int i = 0; i < treeFCAndTables.Nodes.Count; i++)
			{
				if (treeFCAndTables.Nodes[i].CheckedState == CheckState.Checked)
				{
					ret = true;
					break;
				}
				for (int j = 0; j < treeFCAndTables.Nodes[i].Nodes.Count; j++)
				{
                    if (treeFCAndTables.Nodes[i].Nodes[j].CheckedState == CheckState.Checked)
					{
						ret = true;
						break;
					}
				}
				// The inner break leaves only the child loop, so this test ends the outer loop.
				if (ret)
				{
					break;
				}

			}

			return ret;
		}

		/// <summary>
		/// Clicking the button face checks every top-level node but no subtype nodes.
		/// </summary>
		private void btnCheckAll_Click(object sender, System.EventArgs e)
		{
			SetCheckState(CheckState.Checked, WhatToCheckOnOff.All);
		}

		/// <summary>
		/// Before the shared menu opens from check-all, captions are rewritten from "Clear" to
		/// "Select" if clear-all set the menu up last, and the mode switches to Checked.
		/// </summary>
		private void btnCheckAll_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (mOnOff != CheckState.Checked)
			{
				UltraDropDownButton pBut = sender as UltraDropDownButton;
				Infragistics.Win.UltraWinToolbars.PopupMenuTool tool = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)ultraToolbarsManager1.Tools[btnCheckAll.PopupItemKey];

				foreach (Infragistics.Win.UltraWinToolbars.ToolBase tmTool in tool.Tools)
				{
					tmTool.SharedProps.Caption = tmTool.SharedProps.Caption.Replace("Clear", "Select");
				}
			}
			mOnOff = CheckState.Checked;
		}

		private void btnClearAll_Click(object sender, System.EventArgs e)
		{
			// Clears every top-level node and every subtype child.
			SetCheckState(System.Windows.Forms.CheckState.Unchecked, WhatToCheckOnOff.All);
		}

		/// <summary>
		/// Mirror of btnCheckAll_DroppingDown: captions go from "Select" to "Clear" and menu picks
		/// will uncheck nodes.
		/// </summary>
		private void btnClearAll_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (mOnOff != System.Windows.Forms.CheckState.Unchecked)
			{
				UltraDropDownButton pBut = sender as UltraDropDownButton;
				Infragistics.Win.UltraWinToolbars.PopupMenuTool tool = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)ultraToolbarsManager1.Tools[btnClearAll.PopupItemKey];

				foreach (Infragistics.Win.UltraWinToolbars.ToolBase tmTool in tool.Tools)
				{
					tmTool.SharedProps.Caption = tmTool.SharedProps.Caption.Replace("Select", "Clear");
				}
			}
			mOnOff = System.Windows.Forms.CheckState.Unchecked;
		}

		/// <summary>
		/// Maps the popup item key to a category; an unknown key leaves None.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			WhatToCheckOnOff what = WhatToCheckOnOff.None;
			if (e.Tool.Key.CompareTo("Points") == 0)
			{			
				what = WhatToCheckOnOff.Points;
			}
			else if (e.Tool.Key.CompareTo("Lines") == 0)
			{
				what = WhatToCheckOnOff.Lines;
			}
			else if (e.Tool.Key.CompareTo("Polys") == 0)
			{
				what = WhatToCheckOnOff.Polys;
			}
			else if (e.Tool.Key.CompareTo("Anno") == 0)
			{
				what = WhatToCheckOnOff.Anno;
			}
			else if (e.Tool.Key.CompareTo("Tables") == 0)
			{
				what = WhatToCheckOnOff.Table;
			}

			// Whether nodes are checked or cleared depends on which button last opened the menu.
			SetCheckState(mOnOff, what);
		}

		/// <summary>
		/// Any check change in the tree removes the error shown by btnOk_Click.
		/// </summary>
		private void treeFCAndTables_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			if (mbErrorIsSet)
			{
				ClearError(this.lblErrorProviderMarker);
				mbErrorIsSet = false;
			}

		}

        private void chkPopAll_CheckedChanged(object sender, EventArgs e)
        {
            // just disable the radiobuttons
            radFC1.Enabled = (chkPopAll.Checked) ? false : true;
            // radFC1 always follows the box, while radFC2 and radFC3 follow it only when
            // initialize found that many slots.
            if (NumActualFeatClassParams >= 2)
                radFC2.Enabled = (chkPopAll.Checked) ? false : true;
            if (NumActualFeatClassParams == (int) 3)
                radFC3.Enabled = (chkPopAll.Checked) ? false : true;
        }

        #region Annotation

        /// <summary>
        /// True only when the check's ID exactly matches one of the listed strings, including case;
        /// a null check or empty ID gives false.
        /// </summary>
        private bool CanValidateAnnotation(IRevCheck ipRevCheck)
        {
            if (ipRevCheck == null)
                return false;

            List<string> anonChecks = new List<string>();
            anonChecks.Add("{BA214CC7-551E-46B1-9A7E-7006D04DB7CE}");
            anonChecks.Add("{C40BC573-D472-470E-93A3-4B1BDA617610}");
            anonChecks.Add("{00D99404-2FC0-437C-B0C1-B39B507BACC4}");
            anonChecks.Add("{9797833B-F42D-491B-94CF-274DE97866F5}");
            anonChecks.Add("{D04EABEE-2AA4-4D27-82C9-51F8BE2555FD}");
            anonChecks.Add("{70518462-78F6-4486-890C-93861EE37F6B}");
            anonChecks.Add("{1EF5E608-1B94-4DCF-80B0-5DD6EB855F04}");
            anonChecks.Add("{51275059-FF09-4EFE-ABE3-286190912766}");

            string id = ipRevCheck.ID;
            if (!string.IsNullOrEmpty(id) && anonChecks.Contains(id))
                return true;

            return false;
        }

        /// <summary>
        /// Adds a top-level checkbox node for each visible feature layer of the requested kind
        /// whose name is not in listVisibleLayers, and one child checkbox node per subtype.
        /// Enumeration is recursive, so layers inside group layers are included when their own
        /// Visible flag is true.
        /// </summary>
        private void ShowLayers(IMap ipMap, List<string> listVisibleLayers, bool IsAnnotation)
        {
            if (ipMap == null)
                return;

            UID pUID = new UIDClass();

			if (IsAnnotation)
				pUID.Value = "{5CEAE408-4C0A-437F-9DB3-054D83919850}"; //esri geodatabase annotation feature  layer
			else
				pUID.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}"; //esri geodatabase feature  layer

            IEnumLayer pEnumLayer = ipMap.get_Layers(pUID, true);

            ILayer pLayer = pEnumLayer.Next();
            while (pLayer != null)
            {
                // Layers that are not feature layers, or whose feature class is not a dataset, are
                // skipped.
                if (pLayer.Visible && !listVisibleLayers.Contains(pLayer.Name)) {
					IFeatureLayer pFeatureLayer = pLayer as IFeatureLayer;
					if (pFeatureLayer != null) {
						IFeatureClass pFc = pFeatureLayer.FeatureClass;
						IDataset pDs = pFc as IDataset;
						if (pDs != null) {
							String dsName = pDs.Name;

							ReviewerInfragisticsDatasetNode pNode = new ReviewerInfragisticsDatasetNode();
							pNode.Dataset = pDs;
							pNode.Override.NodeStyle = NodeStyle.CheckBox;
							treeFCAndTables.Nodes.Add(pNode);
							pNode.RefreshNode();

							if (pFc is ISubtypes) {
								ISubtypes pSubTypes = pFc as ISubtypes;
								String subtypeFieldName = pSubTypes.SubtypeFieldName;
								bool hasSubtypes = pSubTypes.HasSubtype;
								IEnumSubtype pEnumSubtype = null;
								String subtypeName = "";
								int subtypeCode = 0;
								if (hasSubtypes) {
									pEnumSubtype = pSubTypes.Subtypes;
									subtypeName = pEnumSubtype.Next(out subtypeCode);
									// Enumerates subtypes until Next yields an empty name; a null
									// name is turned into an empty one to end the loop.
									while (subtypeName.Length != 0) {
										ReviewerInfragisticsSubtypeNode pSubtypeNode = new ReviewerInfragisticsSubtypeNode();
										pSubtypeNode.SubtypeName = subtypeName;
										pSubtypeNode.SubtypeCode = subtypeCode;
										// Each child records the parent's subtype field name, but
										// getConfig uses only its SubtypeCode.
										pSubtypeNode.SubtypeFieldName = subtypeFieldName;
										pSubtypeNode.Override.NodeStyle = NodeStyle.CheckBox;
										pNode.Nodes.Add(pSubtypeNode);
										pNode.RefreshNode();

										subtypeName = pEnumSubtype.Next(out subtypeCode);
										if (subtypeName == null) {                                            
											subtypeName = "";
										}
									}
								}
							}
						}
					}
				}

                pLayer = pEnumLayer.Next();
            }
        }
        #endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer components, which include the toolbar manager created with
			// this container.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		/// <summary>
		/// radFC1 starts checked, and both drop-down buttons open the same "ButtonPopup" menu whose
		/// items are keyed Points, Lines, Polys, Anno and Tables. The toolbar manager itself is
		/// hidden, so its tools appear only through those buttons.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuplicateRevCheckDialog));
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet2 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Points");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lines");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Polys");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ButtonPopup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Points");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Lines");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Polys");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anno");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tables");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anno");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tables");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkPopAll = new System.Windows.Forms.CheckBox();
            this.radFC3 = new System.Windows.Forms.RadioButton();
            this.radFC2 = new System.Windows.Forms.RadioButton();
            this.radFC1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblErrorProviderMarker = new System.Windows.Forms.Label();
            this.treeFCAndTables = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.btnCheckAll = new Infragistics.Win.Misc.UltraDropDownButton();
            this.btnClearAll = new Infragistics.Win.Misc.UltraDropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeFCAndTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ultraTree1
            // 
            this.ultraTree1.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            resources.ApplyResources(this.ultraTree1, "ultraTree1");
            this.ultraTree1.Name = "ultraTree1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.chkPopAll);
            this.groupBox2.Controls.Add(this.radFC3);
            this.groupBox2.Controls.Add(this.radFC2);
            this.groupBox2.Controls.Add(this.radFC1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkPopAll
            // 
            resources.ApplyResources(this.chkPopAll, "chkPopAll");
            this.chkPopAll.MinimumSize = new System.Drawing.Size(250, 24);
            this.chkPopAll.Name = "chkPopAll";
            this.chkPopAll.UseVisualStyleBackColor = true;
            this.chkPopAll.CheckedChanged += new System.EventHandler(this.chkPopAll_CheckedChanged);
            // 
            // radFC3
            // 
            resources.ApplyResources(this.radFC3, "radFC3");
            this.radFC3.Name = "radFC3";
            this.radFC3.UseVisualStyleBackColor = true;
            // 
            // radFC2
            // 
            resources.ApplyResources(this.radFC2, "radFC2");
            this.radFC2.Name = "radFC2";
            this.radFC2.UseVisualStyleBackColor = true;
            // 
            // radFC1
            // 
            resources.ApplyResources(this.radFC1, "radFC1");
            this.radFC1.Checked = true;
            this.radFC1.Name = "radFC1";
            this.radFC1.TabStop = true;
            this.radFC1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.lblErrorProviderMarker);
            this.groupBox3.Controls.Add(this.treeFCAndTables);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // lblErrorProviderMarker
            // 
            resources.ApplyResources(this.lblErrorProviderMarker, "lblErrorProviderMarker");
            this.lblErrorProviderMarker.Name = "lblErrorProviderMarker";
            // 
            // treeFCAndTables
            // 
            resources.ApplyResources(this.treeFCAndTables, "treeFCAndTables");
            this.treeFCAndTables.ColumnSettings.RootColumnSet = ultraTreeColumnSet2;
            this.treeFCAndTables.Name = "treeFCAndTables";
            this.treeFCAndTables.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeFCAndTables_AfterCheck);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            buttonTool7.SharedProps.Caption = resources.GetString("resource.Caption");
            buttonTool8.SharedProps.Caption = resources.GetString("resource.Caption1");
            buttonTool9.SharedProps.Caption = resources.GetString("resource.Caption2");
            popupMenuTool1.SharedProps.Caption = resources.GetString("resource.Caption3");
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14});
            buttonTool15.SharedProps.Caption = resources.GetString("resource.Caption4");
            buttonTool16.SharedProps.Caption = resources.GetString("resource.Caption5");
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9,
            popupMenuTool1,
            buttonTool15,
            buttonTool16});
            this.ultraToolbarsManager1.Visible = false;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _DuplicateRevCheckDialog_Toolbars_Dock_Area_Left
            // 
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left, "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Left");
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.Name = "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Left";
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _DuplicateRevCheckDialog_Toolbars_Dock_Area_Right
            // 
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right, "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Right");
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.Name = "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Right";
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _DuplicateRevCheckDialog_Toolbars_Dock_Area_Top
            // 
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top, "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Top");
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.Name = "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Top";
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom
            // 
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom, "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom");
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.Name = "_DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom";
            this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // btnCheckAll
            // 
            resources.ApplyResources(this.btnCheckAll, "btnCheckAll");
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.btnCheckAll.Appearance = appearance1;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.PopupItemKey = "ButtonPopup";
            this.btnCheckAll.PopupItemProvider = this.ultraToolbarsManager1;
            this.btnCheckAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            this.btnCheckAll.DroppingDown += new System.ComponentModel.CancelEventHandler(this.btnCheckAll_DroppingDown);
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.btnClearAll.Appearance = appearance11;
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.PopupItemKey = "ButtonPopup";
            this.btnClearAll.PopupItemProvider = this.ultraToolbarsManager1;
            this.btnClearAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            this.btnClearAll.DroppingDown += new System.ComponentModel.CancelEventHandler(this.btnClearAll_DroppingDown);
            // 
            // DuplicateRevCheckDialog
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.btnCheckAll);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._DuplicateRevCheckDialog_Toolbars_Dock_Area_Bottom);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DuplicateRevCheckDialog";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.DuplicateRevCheckDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeFCAndTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
    }
}
