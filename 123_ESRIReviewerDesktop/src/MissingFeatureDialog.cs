/*
 * A modal dialog for recording a missing feature: the user picks a feature class, or one of its
 * subtypes, from the focus map, then a review status, a severity and notes. Initialize fills an
 * Infragistics tree popup with dataset and subtype nodes built from visible map layers, and loads
 * status strings from the reviewer workspace. A click in the tree sets m_ipNode1; closing the
 * popup copies that node into the read-only text boxes, m_ipFC and a static record of the last
 * choice. OK validates and copies the controls into fields read by the properties, and
 * m_blnWasCanceled tells the caller whether to use them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;

namespace ESRI.Reviewer.Desktop
{
	/// <summary>
	/// Exposed to COM with a fixed GUID and no generated class interface, so COM callers reach it
	/// through IMissingFeatureDialog.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("5A5C761D-76D1-4352-B079-874294C03FD3")]
	public class MissingFeatureDialog : ESRI.Reviewer.Engine.BaseDialog, IMissingFeatureDialog
	{
		#region Private Members

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private UltraPopupControlContainer InfragisticsPopupContainerFC1;
		protected UltraTree InfragisticsTreeFC1;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private TextBox txtNotes;
		private TextBox txtCustom;
		private ComboBox cmbRevStatus;
		private UltraDropDownButton InfragisticsDropDownFC1;
		private Label label2;
		private Label label1;
		private TextBox txtSubtype;
		private TextBox txtFC;
		private Label label3;
		private Label label5;
		private ComboBox cmbSeverity;
		private CheckBox m_chkWarning;

		/// <summary>
		/// These strings are copied from the controls each time OK is clicked, before validation
		/// runs, and stay empty strings until then.
		/// </summary>
		private string m_sFC;
		private string m_sSubtype;
		private string m_sNotes;
		private string m_sRevStatus;
		private string m_sCustom;
		/// <summary>
		/// Set when the popup closes on a selected node; null when nothing was picked or the picked
		/// dataset is not a feature class, and OK refuses to close while it is null.
		/// </summary>
		private IFeatureClass m_ipFC = null;
		/// <summary>
		/// Holds the checkbox state set at load; OK compares it with the checkbox to see whether
		/// the user changed it.
		/// </summary>
		private bool m_bDialogWarning;
		private const string m_cstrDialogWarningProperty = "MissingFeatureDialogWarning";
		private ESRI.ArcGIS.ArcMapUI.IMxDocument m_ipMxDoc;
		private AppRef m_ipApp;
		private ToolTip toolTip1;
		/// <summary>
		/// Receives a RevObjectComboBoxItem for each dataset node added to the tree.
		/// </summary>
		private ISet m_ipFCSet;
		/// <summary>
		/// The node last clicked in the tree or last matched by SetSelectedInTree; the popup
		/// Opening and Closed handlers read it to know the current choice.
		/// </summary>
		private UltraTreeNode m_ipNode1;
		private const String m_cstrPropertyFolderPath = @"Data Reviewer Settings";
		private Panel panel1;
		/// <summary>
		/// Loaded from resources in Initialize; a status item whose text contains it leaves
		/// txtCustom editable.
		/// </summary>
		private string m_sCustomizerToken = "";
		private System.ComponentModel.IContainer components = null;
		private int m_iSeverity = 5;
		private System.Windows.Forms.Label m_lblNotes;

		/// <summary>
		/// Static, so every instance in the process shares it and a new dialog reopens on the
		/// previous choice; readonly fixes only the reference, and its fields are rewritten on each
		/// popup close.
		/// </summary>
		readonly static private ComboBoxState LastComboBoxSelection = new ComboBoxState();
		
		private class ComboBoxState 
		{
			public string workspace;
			public string featureclass;
			public string subtype;

			public ComboBoxState()
			{
				workspace = "";
				featureclass = "";
				subtype = "";
			}

			/// <summary>
			/// A subtype is not required, because choosing a dataset node stores an empty subtype.
			/// </summary>
			public Boolean HasValues
			{
				get { return featureclass.Length > 0 && workspace.Length > 0; }
			}
		}
		#endregion Private Members

		/// <summary>
		/// The strings start empty so the properties never return null before OK is clicked.
		/// </summary>
		public MissingFeatureDialog()
		{
			InitializeComponent();
			m_ipFCSet = new ESRI.ArcGIS.esriSystem.Set();
			m_sFC = "";
			m_sSubtype = "";
			m_sNotes = "";
			m_sRevStatus = "";
			m_sCustom = "";
		}

		~MissingFeatureDialog()
		{
			m_ipFC = null;
		}
		#region event handlers

		/// <summary>
		/// The warning checkbox starts checked each time the form loads.
		/// </summary>
		private void MissingFeatureDialog_Load(object sender, EventArgs e)
		{
			m_bDialogWarning = true;
			try
			{
			}
			catch
			{
			}
			m_chkWarning.Checked = m_bDialogWarning;
		}

		/// <summary>
		/// Assume cancel until btnOK_Click accepts; Cancel and closing the window leave this true.
		/// </summary>
		public override void DoModal(int hWndParent)
		{
			m_blnWasCanceled = true;
			base.DoModal(hWndParent);
		}

		#endregion event handlers

		#region IMissingFeatureDialog Members

		/// <summary>
		/// Must run before the dialog is shown: m_ipMxDoc has to be set first because
		/// InitializeDropDown reads its FocusMap, and both combo boxes are filled here.
		/// </summary>
		public void Initialize(AppRef Application)
		{
			m_ipApp = Application;
			m_ipMxDoc = ((IApplication)m_ipApp).Document as IMxDocument;
			InitializeDropDown();
			cmbRevStatus.Items.Clear();
			System.Resources.ResourceManager rm = new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType ().Assembly);
			m_sCustom = rm.GetString ("StringCustomItem");
			// The custom item always comes first in the status list, ahead of any workspace
			// strings.
			cmbRevStatus.Items.Add(m_sCustom);
			// Boxed ints, so the (int) unbox below works; Count - 1 is index 4, which selects
			// severity 5.
			object[] objectRange = { 1, 2, 3, 4, 5 };
			cmbSeverity.Items.AddRange(objectRange);
			cmbSeverity.SelectedIndex = cmbSeverity.Items.Count - 1;
			m_iSeverity = (int)cmbSeverity.Items[cmbSeverity.Items.Count - 1];
			m_sCustomizerToken = rm.GetString("ReviewerDescStringTokenAddUserInput");
			// If the extension lookup or any step of the session chain fails, the exception is
			// swallowed and the status list keeps only the custom item.
			try
			{
				IExtensionManager pExtMgr = m_ipApp as IExtensionManager;
				IExtension pExt = pExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
				ESRI.Reviewer.Public.Desktop.IRevExtension pRevExt = pExt as ESRI.Reviewer.Public.Desktop.IRevExtension;
				ESRI.Production.Engine.IRevEngineExtension pRevEngExt = pRevExt.RevEngineExtension;
				ESRI.Production.Engine.IRevSession pSession = pRevEngExt.ReviewerSession;
				IWorkspace ipWS = pSession.ReviewerTableWorkspace;
				ESRI.Production.Engine.IRevAdminTableManager adminMgr = new ESRI.Production.Engine.RevAdminTableManagerClass();
				IStringArray strArray = adminMgr.GetDescriptionStrings(ipWS, ESRI.Production.Engine.reviewerDescriptionType.esriRDTQualityReport);
				for (int i = 0; i < strArray.Count; i++)
				{
					cmbRevStatus.Items.Add(strArray.get_Element(i));
				}
			}
			catch(Exception ex)
			{}
		}

		public string FeatureClassName
		{
			get
			{
				return m_sFC;
			}
		}

		public string SubtypeName
		{
			get
			{
				return m_sSubtype;
			}
		}

		/// <summary>
		/// Returns the text of txtCustom, which the user may have edited, not the selected combo
		/// item.
		/// </summary>
		public string RevStatus
		{
			get
			{
				return m_sRevStatus;
			}
		}

		public string Notes
		{
			get
			{
				return m_sNotes;
			}
		}

		public int Severity
		{
			get
			{
				return m_iSeverity;
			}
		}
		#endregion IMissingFeatureDialog Members


		#region Events

		/// <summary>
		/// Runs when OK is clicked: copy the fields, then validate. A missing feature class shows
		/// an error and keeps the dialog open. With the warning checkbox ticked, empty notes or
		/// status ask Yes/No/Cancel, and only Yes lets it close.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			m_blnWasCanceled = false;
			if (m_bDialogWarning != m_chkWarning.Checked)
			{
				try
				{
				}
				catch
				{
				}
			}

			m_sFC = txtFC.Text;
			m_sSubtype = txtSubtype.Text;
			m_sNotes = txtNotes.Text;
			m_sRevStatus = txtCustom.Text;
			// With no selection, fall back to the last item, which Initialize fills as 5.
			if (cmbSeverity.SelectedIndex >= 0)
			{
				m_iSeverity = System.Convert.ToInt32(cmbSeverity.SelectedItem);
			}
			else
			{
				m_iSeverity = System.Convert.ToInt32(cmbSeverity.Items[cmbSeverity.Items.Count-1]);
			}
			if (m_ipFC == null)
			{
				MessageBox.Show(ReviewerDesktopDotNet.MissingFeaturesDialogNoFCMsg, ReviewerDesktopDotNet.MissingFeaturesDialogNoFCCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				m_blnWasCanceled = true;
			}
			else if ((m_sNotes.Length == 0 || m_sRevStatus.Length == 0) && m_chkWarning.Checked)
			{
				DialogResult dr = MessageBox.Show(ReviewerDesktopDotNet.MissingFeaturesDialogNotCompleteMsg, ReviewerDesktopDotNet.MissingFeaturesDialogNotCompleteCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr != DialogResult.Yes)
				{
					m_blnWasCanceled = true;
				}
			}
			// Hide rather than Close keeps the form alive so the caller can still read the
			// properties.
			if (!m_blnWasCanceled)
				Hide();
		}

		/// <summary>
		/// Hides without touching m_blnWasCanceled, which DoModal set to true.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Hide();
		}

		/// <summary>
		/// Collects the names to exclude, loads three layer kinds into the tree with LoadClasses,
		/// then restores the last choice.
		/// </summary>
		private void InitializeDropDown()
		{
			bool bTable = true;
			bool bRaster = true;

			try
			{
				IMap pMap = m_ipMxDoc.FocusMap;
				System.Collections.Generic.List<string> groupLayerNames = new System.Collections.Generic.List<string>();

				// first find the visible group layers
				try
				{
					ESRI.ArcGIS.esriSystem.UID pUid = new ESRI.ArcGIS.esriSystem.UIDClass();
					pUid.Value = "{EDAD6644-1810-11D1-86AE-0000F8751720}";
					IEnumLayer pEnumGroupLayers = pMap.get_Layers(pUid, true);
					IGroupLayer pGroupLayer = pEnumGroupLayers.Next() as IGroupLayer;
					while (pGroupLayer != null)
					{
						// Only group layers whose Visible is false contribute; the names of their
						// direct children are stored, and LoadClasses skips any layer with one of
						// those names.
						if (pGroupLayer.Visible == false)
						{
							ICompositeLayer pCompLayer = pGroupLayer as ICompositeLayer;
							for (int pos = 0; pos < pCompLayer.Count; pos++)
							{
								ILayer pLayer = pCompLayer.get_Layer(pos);
								groupLayerNames.Add(pLayer.Name);
							}
						}
						pGroupLayer = pEnumGroupLayers.Next() as IGroupLayer;
					}
				} catch(Exception ex)
				{}
				// Each call enumerates a different layer UID but appends to the same tree and set.
				LoadClasses(pMap, "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}", groupLayerNames);
				if (bTable) 
				{
					LoadClasses(pMap, "{5CEAE408-4C0A-437F-9DB3-054D83919850}", groupLayerNames);
				}
				if (bRaster) {
					LoadClasses(pMap, "{0737082E-958E-11D4-80ED-00C04F601565}", groupLayerNames);
				}

			} //try
			catch(Exception ex)
			{}
			finally
			{
				// In finally, so the previous choice is restored even when loading threw partway.
				if (LastComboBoxSelection.HasValues) //last selection for this dialog
				{
					if (SetSelectedInTree(this.InfragisticsTreeFC1, this.InfragisticsDropDownFC1,
						LastComboBoxSelection.featureclass, LastComboBoxSelection.workspace, LastComboBoxSelection.subtype))
					{
						// The handler ignores its arguments; calling it directly pushes the
						// restored node into the text boxes and m_ipFC as if the user had closed
						// the popup.
						InfragisticsPopupContainerFC1_Closed(null, null);
					}
				}
			}
		}

		/// <summary>
		/// Adds one dataset node, with subtype children, per distinct feature class behind a
		/// visible, non-excluded feature layer of the given UID. The enumeration is recursive, so
		/// layers inside group layers are reached. Layers that are not IFeatureLayer are skipped.
		/// </summary>
		private void LoadClasses(ESRI.ArcGIS.Carto.IMap ipMap, string layerUID, System.Collections.Generic.List<string> listGroupLayerNames)
		{
			try
			{
				System.Collections.Generic.List<string> fcNames = new System.Collections.Generic.List<string>();
				ESRI.ArcGIS.esriSystem.UID pUid = new ESRI.ArcGIS.esriSystem.UIDClass();
				pUid.Value = layerUID;
				IEnumLayer pEnumLayer = ipMap.get_Layers(pUid, true);
				ILayer layer = pEnumLayer.Next();
				while (layer != null)
				{
					if (layer.Visible)
					{
						if (!listGroupLayerNames.Contains(layer.Name))
						{
							IFeatureLayer fLayer = layer as IFeatureLayer;
							if (fLayer != null)
							{
								IFeatureClass fClass = fLayer.FeatureClass;
								IDataset pDS = fClass as IDataset;
								// check for duplicate names
								IWorkspaceName2 pWSName2 = (pDS != null && pDS.Workspace is IDataset) ? (pDS.Workspace as IDataset).FullName as IWorkspaceName2 : null;
								// Dedupe key is the name plus the connection string: two layers on
								// the same class in the same workspace give one node, and the same
								// name from two workspaces gives two. fcNames is local, so the key
								// does not stop repeats across the three LoadClasses calls.
								string sName = (pDS == null) ? "" : pDS.Name + " " + ((pWSName2 != null) ? pWSName2.ConnectionString : "");
								if (pDS != null && !fcNames.Contains(sName))
								{
									fcNames.Add(sName);
									sName = pDS.Name;
									m_ipFCSet.Add(new RevObjectComboBoxItem(sName, pDS));
									ReviewerInfragisticsDatasetNode pRevInfNodeDS = new ReviewerInfragisticsDatasetNode();
									pRevInfNodeDS.Dataset = pDS;
									string sTag = pDS.Name;
									string sVersion = "";
									// A version name is read only when the workspace is both
									// versioned and an IVersion; any error leaves it empty.
									if (pDS.Workspace != null)
									{
										if (pDS.Workspace is IVersionedWorkspace)
										{
											try
											{
												IVersionedWorkspace vws = pDS.Workspace as IVersionedWorkspace;
												if (vws is IVersion)
												{
													sVersion = (vws as IVersion).VersionName;
												}
											}
											catch (Exception ex)
											{ }
									}
									}
									// The tag grows only by non-empty parts: dataset "A",
									// workspace "W" and version "V" give "A - W - V", and with no
									// version just "A - W".
									if (pRevInfNodeDS.WorkspaceName != "")
									{
										sTag += " - " + pRevInfNodeDS.WorkspaceName;
									}
									if (sVersion != "")
									{
										sTag += " - " + sVersion;
									}
									pRevInfNodeDS.Tag = sTag;
									InfragisticsTreeFC1.Nodes.Add(pRevInfNodeDS);
									pRevInfNodeDS.RefreshNode();
		
									ISubtypes pSubtypes = fClass as ISubtypes;
									if (pSubtypes != null)
									{
										string sSubField = pSubtypes.SubtypeFieldName;
										bool bHasSubtypes = pSubtypes.HasSubtype;
										IEnumSubtype pEnumSub = null;
										string pSub = "";
										int iCode = 0;
										// IEnumSubtype.Next returns each subtype name with its
										// code through the out parameter; the loop ends on an
										// empty name, and null is turned into empty so the Length
										// test does not throw.
										if (bHasSubtypes)
										{
											pEnumSub = pSubtypes.Subtypes;
											pSub = pEnumSub.Next(out iCode);
											while (pSub.Length > 0)
											{
												ReviewerInfragisticsSubtypeNode rSubNode = new ReviewerInfragisticsSubtypeNode();
												rSubNode.SubtypeName = pSub;
												rSubNode.SubtypeCode = iCode;
												rSubNode.SubtypeFieldName = sSubField;
												pRevInfNodeDS.Nodes.Add(rSubNode);
												pRevInfNodeDS.RefreshNode();
												pSub = pEnumSub.Next(out iCode);
												if (pSub == null)
												{
													pSub = "";
												}
											}
										}
									}
								}
							}
						}
					}
					layer = pEnumLayer.Next();
				}
			}
			catch (Exception ex)
			{}
		}

		private void InitializeDropDownOrig()
		{
			ESRI.ArcGIS.Carto.IMap pMap = m_ipMxDoc.FocusMap;
			System.Collections.Generic.List<string> groupLayerNames = new System.Collections.Generic.List<string>();

			// first find the visible group layers
			try
			{
				ESRI.ArcGIS.esriSystem.UID pUid = new ESRI.ArcGIS.esriSystem.UIDClass();
				pUid.Value = "{EDAD6644-1810-11D1-86AE-0000F8751720}";
				IEnumLayer pEnumGroupLayers = pMap.get_Layers(pUid, true);
				IGroupLayer pGroupLayer = pEnumGroupLayers.Next() as IGroupLayer;
				while (pGroupLayer != null)
				{
					if (pGroupLayer.Visible == false)
					{
						ICompositeLayer pCompLayer = pGroupLayer as ICompositeLayer;
						for (int pos = 0; pos < pCompLayer.Count; pos++)
						{
							ILayer pLayer = pCompLayer.get_Layer(pos);
							groupLayerNames.Add(pLayer.Name);
						}
					}
					pGroupLayer = pEnumGroupLayers.Next() as IGroupLayer;
				}
			} catch(Exception ex)
			{}
			try
			{
				ESRI.ArcGIS.esriSystem.UID pUid = new ESRI.ArcGIS.esriSystem.UIDClass();
				pUid.Value = "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}";
				IEnumLayer pEnumLayer = pMap.get_Layers(pUid, true);
				ILayer layer = pEnumLayer.Next();
				while (layer != null)
				{
					if (layer.Visible)
					{
						if (groupLayerNames.Contains(layer.Name) == false)
						{
							IFeatureLayer fLayer = layer as IFeatureLayer;
							if (fLayer != null)
							{
								IFeatureClass fClass = fLayer.FeatureClass;
								IDataset pDS = fClass as IDataset;
								string sName = pDS.Name;
								m_ipFCSet.Add(new RevObjectComboBoxItem(sName, pDS));
								ReviewerInfragisticsDatasetNode pRevInfNodeDS = new ReviewerInfragisticsDatasetNode();
								pRevInfNodeDS.Dataset = pDS;
								InfragisticsTreeFC1.Nodes.Add(pRevInfNodeDS);
								pRevInfNodeDS.RefreshNode();
		
								ISubtypes pSubtypes = fClass as ISubtypes;
								if (pSubtypes != null)
								{
									string sSubField = pSubtypes.SubtypeFieldName;
									bool bHasSubtypes = pSubtypes.HasSubtype;
									IEnumSubtype pEnumSub = null;
									string pSub = "";
									int iCode = 0;
									if (bHasSubtypes)
									{
										pEnumSub = pSubtypes.Subtypes;
										pSub = pEnumSub.Next(out iCode);
										while (pSub.Length > 0)
										{
											ReviewerInfragisticsSubtypeNode rSubNode = new ReviewerInfragisticsSubtypeNode();
											rSubNode.SubtypeName = pSub;
											rSubNode.SubtypeCode = iCode;
											rSubNode.SubtypeFieldName = sSubField;
											pRevInfNodeDS.Nodes.Add(rSubNode);
											pRevInfNodeDS.RefreshNode();
											pSub = pEnumSub.Next(out iCode);
											if (pSub == null)
											{
												pSub = "";
											}
										}
									}
								}
							}
						}
					}
					layer = pEnumLayer.Next();
				}
			}
			catch (Exception ex)
			{}
			finally
			{
				if (LastComboBoxSelection.HasValues) //last selection for this dialog
				{
					if (SetSelectedInTree(this.InfragisticsTreeFC1, this.InfragisticsDropDownFC1,
						LastComboBoxSelection.featureclass, LastComboBoxSelection.workspace, LastComboBoxSelection.subtype))
					{
						InfragisticsPopupContainerFC1_Closed(null, null);
					}
				}
			}
		}

		private void InfragisticsDropDownFC1_Click(object sender, EventArgs e)
		{
			InfragisticsPopupContainerFC1.Close();
		}

		/// <summary>
		/// Reselects the current choice before the tree shows. A subtype node is resolved through
		/// its parent so both names can be matched. The tree is then sized to the button width and
		/// a fixed 350 pixel height, and fully expanded.
		/// </summary>
		private void InfragisticsPopupContainerFC1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ReviewerInfragisticsDatasetNode n = m_ipNode1 as ReviewerInfragisticsDatasetNode;
			ReviewerInfragisticsSubtypeNode s = m_ipNode1 as ReviewerInfragisticsSubtypeNode;
			if (s != null)
			{
				n = s.Parent as ReviewerInfragisticsDatasetNode;
				if (n != null) SetSelectedInTree(this.InfragisticsTreeFC1, this.InfragisticsDropDownFC1, n.Dataset.Name, n.WorkspaceName, s.SubtypeName);
			}
			else if (n != null)
			{
				SetSelectedInTree(this.InfragisticsTreeFC1, this.InfragisticsDropDownFC1, n.Dataset.Name, n.WorkspaceName, "");
			}
			this.InfragisticsTreeFC1.Size = new System.Drawing.Size(this.InfragisticsDropDownFC1.Size.Width, 350);
			InfragisticsTreeFC1.ExpandAll();
		}

		/// <summary>
		/// Focus lets the KeyDown handler receive Return and Escape at once.
		/// </summary>
		private void InfragisticsPopupContainerFC1_Opened(object sender, EventArgs e)
		{
			if (InfragisticsTreeFC1.CanFocus) InfragisticsTreeFC1.Focus();
		}

		/// <summary>
		/// Copies the chosen node into the form. For a dataset node the subtype box is cleared. For
		/// a subtype node the label reads "Parent : Subtype" and the subtype name comes from the
		/// class by code. With no selected node the earlier values stay as they were.
		/// </summary>
		private void InfragisticsPopupContainerFC1_Closed(object sender, EventArgs e)
		{
			try
			{
				InfragisticsTreeFC1.CollapseAll();
				if (InfragisticsTreeFC1.SelectedNodes.Count > 0)
				{
					ReviewerInfragisticsDatasetNode n = m_ipNode1 as ReviewerInfragisticsDatasetNode;
					ReviewerInfragisticsSubtypeNode s = m_ipNode1 as ReviewerInfragisticsSubtypeNode;
					string sLabelText = "";
					if (n != null)
					{
						sLabelText = n.Text;
						m_ipFC = n.Dataset as IFeatureClass;
						txtFC.Text = n.Dataset.Name;
						txtSubtype.Text = "";
						LastComboBoxSelection.featureclass = n.Dataset.Name;
						LastComboBoxSelection.workspace = n.WorkspaceName;
						// The stored names are the ones SetSelectedInTree matches when a later
						// dialog restores this choice.
						LastComboBoxSelection.subtype = "";
					}
					else if (s != null)
					{
						n = s.Parent as ReviewerInfragisticsDatasetNode;
						if (n != null)
						{
							sLabelText = n.Text + " : " + s.Text;
							txtFC.Text = n.Dataset.Name;
							m_ipFC = n.Dataset as IFeatureClass;
							txtSubtype.Text = (n.Dataset as ISubtypes).get_SubtypeName(s.SubtypeCode);
							LastComboBoxSelection.featureclass = n.Dataset.Name;
							LastComboBoxSelection.workspace = n.WorkspaceName;
							LastComboBoxSelection.subtype = s.SubtypeName;
						}
					}
					InfragisticsDropDownFC1.Text = sLabelText;
				}
			}
			catch (Exception ex)
			{}
		}

		/// <summary>
		/// Return forwards a click to the tree; Escape closes whichever popup hosts the sender.
		/// </summary>
		private void InfragisticsTreeFC1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				InvokeOnClick(InfragisticsTreeFC1, EventArgs.Empty);
			else if (e.KeyCode == Keys.Escape)
			{
				UltraPopupControlContainer popupContainer = UltraPopupControlContainer.FromControl(sender as Control);
				if (popupContainer != null)
					popupContainer.Close();
			}
		}

		/// <summary>
		/// Selects exactly the node under the pointer and records it in m_ipNode1. The popup closes
		/// only when the click lands on the node text or its selectable area, so clicks on other
		/// parts of the row leave it open.
		/// </summary>
		private void InfragisticsTreeFC1_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				UltraTree ultraTree = sender as UltraTree;
				Infragistics.Win.UIElement elem = ultraTree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
				UltraTreeNode node = InfragisticsTreeFC1.GetNodeFromPoint(e.X, e.Y);
				if (node != null)
				{
					InfragisticsTreeFC1.SelectedNodes.Clear();
					node.Selected = true;
					InfragisticsTreeFC1.ActiveNode = node;
					m_ipNode1 = node;
				}
				if (ultraTree.SelectedNodes.Count == 0) return;
				UltraPopupControlContainer popupContainer = UltraPopupControlContainer.FromControl(ultraTree);
				if (elem is Infragistics.Win.UltraWinTree.NodeSelectableAreaUIElement || elem is Infragistics.Win.UltraWinTree.NodeTextUIElement)
				{
					if (popupContainer != null) popupContainer.Close();
				}
			}
			catch (Exception ex)
			{}
		}
		#endregion Events

		#region private methods

		/// <summary>
		/// Walks the root nodes and returns false at the first one that is not a dataset node. An
		/// empty fcSubtype selects the matching dataset node and sets the button text to fcName.
		/// Otherwise it selects the child whose SubtypeName matches and writes "fcName : subtype".
		/// It returns true only when a node was selected, and false on any exception.
		/// </summary>
		private bool SetSelectedInTree(UltraTree tree, UltraDropDownButton button, string fcName, string WSName, string fcSubtype)
		{
			try
			{
				int iCount = tree.Nodes.Count;
				for (int pos=0; pos < iCount; pos++)
				{
					ReviewerInfragisticsDatasetNode dsNode = tree.Nodes[pos] as ReviewerInfragisticsDatasetNode;
					if (dsNode == null)
					{
						return false;
					}
					if (dsNode.Equals(fcName, WSName))
					{
						int iSubCount = dsNode.Nodes.Count;
						// A matched dataset with no subtype children cannot satisfy a subtype
						// request.
						if (iSubCount == 0 && fcSubtype != "")
						{
							return false;
						}
						else if (fcSubtype == "")
						{
							tree.ActiveNode = dsNode;
							if (m_ipNode1 == null || m_ipNode1 != dsNode) m_ipNode1 = dsNode;
							dsNode.Selected = true;
							button.Text = fcName;
							return true;
						}
						else if (iSubCount > 0 && fcSubtype != "")
						{
							for (int subPos = 0; subPos < iSubCount; subPos++)
							{
								ReviewerInfragisticsSubtypeNode subNode = dsNode.Nodes[subPos] as ReviewerInfragisticsSubtypeNode;
								if (subNode == null)
								{
									return false;
								}
								else if (fcSubtype == subNode.SubtypeName)
								{
										tree.ActiveNode = subNode;
										if (m_ipNode1 == null || m_ipNode1 != subNode) m_ipNode1 = subNode;
										subNode.Selected = true;
										string sText = fcName + " : " + subNode.SubtypeName;
										button.Text = sText;
										return true;
								}
							}
							return false;
						}
					}
				}
			}
			catch (Exception ex)
			{}
			return false;
		}


		#endregion private methods

		/// <summary>
		/// Copies the chosen status into txtCustom. The box stays editable for the custom item or
		/// text containing m_sCustomizerToken; any other preset is disabled so it is used as shown.
		/// RevStatus later reads this text box.
		/// </summary>
		private void cmbRevStatus_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbRevStatus.SelectedIndex != -1)
			{
				txtCustom.Text = cmbRevStatus.Items[cmbRevStatus.SelectedIndex].ToString();
				if (txtCustom.Text == m_sCustom)
				{
					txtCustom.Enabled = true;
				}
				else if (txtCustom.Text.Contains(m_sCustomizerToken))
				{
					txtCustom.Enabled = true;
				}
				else
				{
					txtCustom.Enabled = false;
				}
			}
		}
		#region Public Properties

		/// <summary>
		/// Null until a dataset or subtype node backed by a feature class has been chosen.
		/// </summary>
		public ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass
		{
			get
			{
				return m_ipFC;
			}
		}

		#endregion Public Properties

		#region Windows Form Designer generated code

		/// <summary>
		/// Disposes the designer container, which owns the popup container and the tooltip.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MissingFeatureDialog));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.InfragisticsPopupContainerFC1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.InfragisticsTreeFC1 = new Infragistics.Win.UltraWinTree.UltraTree();
			this.InfragisticsDropDownFC1 = new Infragistics.Win.Misc.UltraDropDownButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtSubtype = new System.Windows.Forms.TextBox();
			this.txtFC = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtCustom = new System.Windows.Forms.TextBox();
			this.cmbRevStatus = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.m_lblNotes = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbSeverity = new System.Windows.Forms.ComboBox();
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.m_chkWarning = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeFC1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// InfragisticsPopupContainerFC1
			// 
			this.InfragisticsPopupContainerFC1.PopupControl = this.InfragisticsTreeFC1;
			this.InfragisticsPopupContainerFC1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.InfragisticsPopupContainerFC1.Opening += new System.ComponentModel.CancelEventHandler(this.InfragisticsPopupContainerFC1_Opening);
			this.InfragisticsPopupContainerFC1.Opened += new System.EventHandler(this.InfragisticsPopupContainerFC1_Opened);
			this.InfragisticsPopupContainerFC1.Closed += new System.EventHandler(this.InfragisticsPopupContainerFC1_Closed);
			// 
			// InfragisticsTreeFC1
			// 
			resources.ApplyResources(this.InfragisticsTreeFC1, "InfragisticsTreeFC1");
			this.InfragisticsTreeFC1.Name = "InfragisticsTreeFC1";
			this.InfragisticsTreeFC1.ShowRootLines = false;
			this.InfragisticsTreeFC1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.InfragisticsTreeFC1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfragisticsTreeFC1_KeyDown);
			this.InfragisticsTreeFC1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeFC1_MouseDown);
			// 
			// InfragisticsDropDownFC1
			// 
			resources.ApplyResources(this.InfragisticsDropDownFC1, "InfragisticsDropDownFC1");
			this.InfragisticsDropDownFC1.Name = "InfragisticsDropDownFC1";
			this.InfragisticsDropDownFC1.PopupItemKey = "InfragisticsTreeFC";
			this.InfragisticsDropDownFC1.PopupItemProvider = this.InfragisticsPopupContainerFC1;
			this.InfragisticsDropDownFC1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.InfragisticsDropDownFC1.WrapText = false;
			this.InfragisticsDropDownFC1.Click += new System.EventHandler(this.InfragisticsDropDownFC1_Click);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtSubtype);
			this.groupBox1.Controls.Add(this.txtFC);
			this.groupBox1.Controls.Add(this.InfragisticsDropDownFC1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txtSubtype
			// 
			resources.ApplyResources(this.txtSubtype, "txtSubtype");
			this.txtSubtype.Name = "txtSubtype";
			this.txtSubtype.ReadOnly = true;
			// 
			// txtFC
			// 
			resources.ApplyResources(this.txtFC, "txtFC");
			this.txtFC.Name = "txtFC";
			this.txtFC.ReadOnly = true;
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.txtCustom);
			this.groupBox2.Controls.Add(this.cmbRevStatus);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// txtCustom
			// 
			resources.ApplyResources(this.txtCustom, "txtCustom");
			this.txtCustom.Name = "txtCustom";
			// 
			// cmbRevStatus
			// 
			resources.ApplyResources(this.cmbRevStatus, "cmbRevStatus");
			this.cmbRevStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRevStatus.FormattingEnabled = true;
			this.cmbRevStatus.Name = "cmbRevStatus";
			this.cmbRevStatus.SelectedIndexChanged += new System.EventHandler(this.cmbRevStatus_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.m_lblNotes);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.cmbSeverity);
			this.groupBox3.Controls.Add(this.txtNotes);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// m_lblNotes
			// 
			resources.ApplyResources(this.m_lblNotes, "m_lblNotes");
			this.m_lblNotes.Name = "m_lblNotes";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// cmbSeverity
			// 
			resources.ApplyResources(this.cmbSeverity, "cmbSeverity");
			this.cmbSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSeverity.FormattingEnabled = true;
			this.cmbSeverity.Name = "cmbSeverity";
			// 
			// txtNotes
			// 
			resources.ApplyResources(this.txtNotes, "txtNotes");
			this.txtNotes.Name = "txtNotes";
			// 
			// m_chkWarning
			// 
			resources.ApplyResources(this.m_chkWarning, "m_chkWarning");
			this.m_chkWarning.Name = "m_chkWarning";
			this.toolTip1.SetToolTip(this.m_chkWarning, resources.GetString("m_chkWarning.ToolTip"));
			this.m_chkWarning.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.m_chkWarning);
			this.panel1.Name = "panel1";
			// 
			// MissingFeatureDialog
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.InfragisticsTreeFC1);
			this.Controls.Add(this.btnOK);
			this.DialogText = this.Text;
			this.Name = "MissingFeatureDialog";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Load += new System.EventHandler(this.MissingFeatureDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeFC1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code

	}

}
