/*
 * Adds a toolbar control to the host application that lets the user pick one registered check from
 * a drop-down tree and run it on the current map. The outer COM command creates the embedded
 * MyUserControl, passes it the application hook in OnCreate, and reports the control's window
 * through hWnd. The Enabled getter is polled by the host and pushes the state of one extension
 * into the control's two buttons. Inside the control, initialize fills the tree once; a mouse
 * click on a check node, followed by the popup closing, opens that check's property page; and the
 * run button then validates, scopes, runs and reports the selected check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;

using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ArcMapUI;

using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Utils;
using ESRI.Production.Desktop;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Editor;
using IComponentCategoryEnum = ESRI.Production.Engine.IComponentCategoryEnum;
using Button = System.Windows.Forms.Button;

using IDialog = ESRI.PLTS.Framework.COM.IDialog;
namespace ESRI.Production.Reviewer.Desktop

{
	/// <summary>
	/// The GUID and ProgId identify this COM class to the host. ICommand supplies caption, icon and
	/// enabled state, and IToolControl hands over the window of the embedded user control.
	/// </summary>
	[Guid("A95D4A60-668D-464c-AE2F-88536C794C83")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ESRI.Production.Reviewer.Desktop.RevSelectDataCheck")]

	public sealed class RevSelectDataCheck : ESRI.ArcGIS.SystemUI.ICommand, ESRI.ArcGIS.SystemUI.IToolControl
	{
		#region COM Registration Function(s)
		/// <summary>
		/// At COM registration the class is added to the MxCommands component category, so the host
		/// can list it; Unreg below removes it again.
		/// </summary>
		[ComRegisterFunction()]
		private static void Reg(string regKey) { ESRI.ArcGIS.ADF.CATIDs.MxCommands.Register(regKey); }
		
		[ComUnregisterFunction()]
		private static void Unreg(string regKey) { ESRI.ArcGIS.ADF.CATIDs.MxCommands.Unregister(regKey); }
		#endregion

		/// <summary>
		/// Created in the constructor rather than in OnCreate, so hWnd and Enabled always have a
		/// control to reach, even before the hook arrives.
		/// </summary>
		private MyUserControl m_ipUserControl;
		/// <summary>
		/// Stays null until OnCreate. Enabled relies on its catch block to treat that state as
		/// disabled.
		/// </summary>
		private AppRef m_ipApp;
		/// <summary>
		/// Icon returned by Bitmap; it is released only by the finalizer.
		/// </summary>
		private System.Drawing.Bitmap m_bitmap;
		private ResourceManager rm1;
		/// <summary>
		/// Guards the finalizer's cleanup so it runs at most once.
		/// </summary>
		private bool m_bDisposed;

		public RevSelectDataCheck()
		{
			rm1 = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", GetType().Assembly);
			m_ipUserControl = new MyUserControl();
			m_ipApp = null;
			m_bitmap = new System.Drawing.Bitmap(ReviewerDesktopDotNet.DataReviewerRunDataCheck16);
			// The colour of pixel (1,1) is taken as the background, and every pixel of that colour
			// becomes transparent.
			m_bitmap.MakeTransparent(m_bitmap.GetPixel(1, 1));
		}

		/// <summary>
		/// Releases only the application reference and the icon; the embedded user control is not
		/// disposed here.
		/// </summary>
		~RevSelectDataCheck()
		{
			if (!m_bDisposed)
			{
				m_bDisposed = true;
				m_ipApp = null;
				m_bitmap.Dispose();
			}
		}

		public int Bitmap
		{
			// GetHbitmap builds a GDI bitmap handle from the managed image, and ToInt32 narrows it
			// because the COM property is typed as int.
			get { return m_bitmap.GetHbitmap().ToInt32(); }
		}

		public string Caption
		{
			get { return ReviewerDesktopDotNet.RevSelCheckCaption; }
		}

		public string Category
		{
			get { return ReviewerDesktopDotNet.RevCommandCategory; }
		}

		public bool Checked
		{
			get { return false; }
		}

		/// <summary>
		/// The extension is looked up by its CLSID string. Only esriESEnabled turns the buttons on.
		/// A missing extension, one without IExtensionConfig, or any exception counts as disabled;
		/// with m_ipApp still null, FindExtension on a null manager throws and lands in the catch.
		/// </summary>
		public bool Enabled
		{
			get
			{
				bool bEnabled = false;
				try
				{
					IExtensionManager ipExtMgr = m_ipApp as IExtensionManager;
					IExtension ipExt = ipExtMgr.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
					IExtensionConfig ipExtConfig = ipExt as IExtensionConfig;
					esriExtensionState state = ipExtConfig != null ? ipExtConfig.State : esriExtensionState.esriESDisabled;
					if (state != esriExtensionState.esriESEnabled)
						bEnabled = false;
					else
						bEnabled = true;
				}
				catch (Exception)
				{
					bEnabled = false;
				}

				// The control itself stays available; only its buttons follow the extension state.
				m_ipUserControl.SetEnabledOrDisabled(bEnabled);
				// The control is repainted only when the buttons are on.
				if (bEnabled)
					m_ipUserControl.Refresh();

				return true;
			}
		}

		public int HelpContextID
		{
			get { return 90011; }
		}

		public string HelpFile
		{
			get { return "csPLTSFoundationUI.hlp"; }
		}

		public string Message
		{
			get { return ReviewerDesktopDotNet.RevSelCheckMsg; }
		}

		public string Name
		{
			// Fixed identifier under which the host knows this command.
			get { return "DataReviewer_CheckSelector"; }
		}

		/// <summary>
		/// If the hook is not an AppRef, m_ipApp is null and initialize still runs and builds the
		/// tree. Later, the run and property-page paths then fall back to the owner window from
		/// ArcApplication.
		/// </summary>
		public void OnCreate(object hook)
		{
			m_ipApp = hook as AppRef;
			m_ipUserControl.initialize(m_ipApp);
		}

		public string Tooltip
		{
			get { return ReviewerDesktopDotNet.RevSelCheckTooltip; }
		}

		/// <summary>
		/// Left empty because all interaction goes through the embedded control's buttons.
		/// </summary>
		public void OnClick()
		{
		}

		/// <summary>
		/// Only toolbars accept the control; menus and other bar types refuse the drop.
		/// </summary>
		public bool OnDrop(esriCmdBarType barType)
		{
			if (barType == esriCmdBarType.esriCmdBarTypeToolbar)
				return true;
			return false;
		}

		public void OnFocus(ICompletionNotify complete)
		{
		}

		/// <summary>
		/// Reading Handle creates the control's window if it does not exist yet, so the host always
		/// gets a valid window.
		/// </summary>
		public int hWnd
		{
			get { return m_ipUserControl.Handle.ToInt32(); }
		}

		/// <summary>
		/// Hidden from COM. It holds a drop-down button whose popup shows the check tree, plus a
		/// run button. m_ipNode1 carries the chosen check from the tree handlers to btnRun_Click.
		/// </summary>
		[ComVisible(false)]
		public class MyUserControl : System.Windows.Forms.UserControl 
		{
			/// <summary>
			/// Assigned in initialize; btnRun_Click and PopupChecks_Closed read their messages from
			/// it, so both depend on initialize having run.
			/// </summary>
			private System.Resources.ResourceManager rm;
			private bool m_bDestroyed = false;
			/// <summary>
			/// The check currently chosen in the tree. MouseDown sets it, and btnRun_Click runs it.
			/// </summary>
			private ReviewerInfragisticsCheckNode m_ipNode1 = null;
			/// <summary>
			/// The choice made before the latest click. PopupChecks_Closed restores it when the
			/// property page is canceled.
			/// </summary>
			private ReviewerInfragisticsCheckNode m_ipNodePrev = null;
			/// <summary>
			/// The application hook, stored by initialize and given to checks, dialogs and the
			/// validator.
			/// </summary>
			private AppRef m_ipApp = null;

			#region Private Member(s)
			private System.ComponentModel.Container components;
			private UltraTreeColumnSet ultraTreeColumnSet1;
			private Infragistics.Win.UltraWinTree.UltraTree UltraTreeChecks;
			private Button btnRun;
			private UltraDropDownButton btnSelectCheck;
			private UltraPopupControlContainer PopupChecks;
			/// <summary>
			/// Mirrors the last value passed to SetEnabledOrDisabled. It starts false to match the
			/// buttons, which the constructor disables.
			/// </summary>
			private bool m_bEnabled = false;
			/// <summary>
			/// Set only by a mouse click on a check node and cleared whenever the popup opens.
			/// PopupChecks_Closed acts only while it is true.
			/// </summary>
			private bool m_bItemWasSelected = false;

			#endregion
			/// <summary>
			/// Builds the tree in passes: collect every component of the check category with its
			/// category name, order them as Default, other categories, then Advanced, group the
			/// checks by category, and add one group node per category with its checks sorted by
			/// name. The components are re-created in each pass, so the instances the tree nodes
			/// end up holding are the ones from the last pass.
			/// </summary>
			public void initialize(ESRI.ArcGIS.Framework.AppRef ipApp)
			{
				rm = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
				// Used further down to write each check's ID and name into its own config before a
				// node is made for it.
				ICheckConfigHelper ipCheckConfigHelper = new CheckConfigHelperClass();

				m_ipApp = ipApp;

				System.Collections.Generic.IDictionary<string, List<IRevCheck>> ipCheckDictionary = null;

				try
				{
					// Maps a category name to the check instances in that category. Groups are
					// added to the tree in this dictionary's enumeration order.
					ipCheckDictionary = new Dictionary<string, List<IRevCheck>>();

					// ipMyDictionary holds one category name per CLSID, while ipCheckDefine
					// receives the same entries again in display order.
					System.Collections.Generic.IDictionary<Guid, string> ipMyDictionary = new Dictionary<Guid, string>();
					System.Collections.Generic.IDictionary<Guid, string> ipCheckDefine = new Dictionary<Guid, string>();

					// Enumerates the CLSIDs registered under this component category; Reset
					// positions the enumerator before the first MoveNext.
					IComponentCategoryEnum ipCategoryEnum = new ComponentCategoryEnumeratorClass();

					ipCategoryEnum.SetCategory(new Guid("8fb77dd4-0288-4692-ba9d-3e7e045df663"));
					ipCategoryEnum.Reset();

					while (ipCategoryEnum.MoveNext())
					{
						Guid componentID = ipCategoryEnum.Current;
						object o = null;
						try
						{
							// Each component is instantiated only to read its Category. If
							// creation fails, or the object is not an IRevCheck (the as-cast gives
							// null and reading Category throws), the catch shows a message box and
							// the component is left out.
							o = RegistryHelper.CreateObjectFromCLSID(componentID);
							IRevCheck ipRevCheck = o as IRevCheck;
							string catTemp = ipRevCheck.Category;

							// Skips a CLSID the enumerator yields twice, and never admits the
							// excluded CLSID, so that check never appears in the tree.
							if (!ipMyDictionary.ContainsKey(componentID))
							{
								if (componentID != m_metadataExclusion)
								{
									ipMyDictionary.Add(componentID, catTemp);
								}
							}

						}
						catch (System.Exception ex)
						{
							ex.ToString();
							System.Windows.Forms.MessageBox.Show("Unable to create instance of object [CLSID: '" + componentID.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(componentID));
						}
					}

					#region Arrange the dictionary by their Category
					// Default Checks come first, then the other categories, then Advanced Checks.

					var newList =
						from component in ipMyDictionary.Keys
						orderby ipMyDictionary[component]
						select component;

					// newList is a deferred query that sorts the CLSIDs by category string and is
					// re-run by each of the three passes. Example: categories Topology, Advanced
					// Checks and Default Checks sort as Advanced, Default, Topology, and the
					// passes then add them as Default, Topology, Advanced.
					foreach(Guid x in newList)
					{
						Guid componentID = x;
						object o = null;

						try
						{
							o = RegistryHelper.CreateObjectFromCLSID(componentID);
							IRevCheck ipRevCheck = o as IRevCheck;
							string catTemp = ipRevCheck.Category;
							
							// Both sides are upper-cased, so a category spelled "default checks"
							// still counts as Default in this pass.
							if (catTemp.ToUpper() == "Default Checks".ToUpper())
								ipCheckDefine.Add(componentID, catTemp);
						}
						catch (System.Exception ex)
						{
							ex.ToString();
							System.Windows.Forms.MessageBox.Show("Unable to create instance of object [CLSID: '" + componentID.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(componentID));
						}
					}
					foreach(Guid x in newList)
					{
						Guid componentID = x;
						object o = null;
						try
						{
							o = RegistryHelper.CreateObjectFromCLSID(componentID);
							IRevCheck ipRevCheck = o as IRevCheck;
							string catTemp = ipRevCheck.Category;

							// Keeps every category that is neither Default nor Advanced, compared
							// without regard to case.
							if (!(catTemp.ToUpper() == "Default Checks".ToUpper()) && !(catTemp.ToUpper() == "Advanced Checks".ToUpper()))
								ipCheckDefine.Add(componentID, catTemp);
						}
						catch (System.Exception ex)
						{
							ex.ToString();
							System.Windows.Forms.MessageBox.Show("Unable to create instance of object [CLSID: '" + componentID.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(componentID));
						}
					}
					foreach(Guid x in newList)
					{
						Guid componentID = x;
						object o = null;
						try
						{
							o = RegistryHelper.CreateObjectFromCLSID(componentID);
							IRevCheck ipRevCheck = o as IRevCheck;
							string catTemp = ipRevCheck.Category;

							// Advanced Checks are added last, so they follow every other category.
							if (catTemp.ToUpper() == "Advanced Checks".ToUpper())
								ipCheckDefine.Add(componentID, catTemp);
						}
						catch (System.Exception ex)
						{
							ex.ToString();
							System.Windows.Forms.MessageBox.Show("Unable to create instance of object [CLSID: '" + componentID.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(componentID));
						}
					}
					// Final pass: the checks in display order are grouped by their exact Category
					// string, and the first check seen in a category creates that category's list.
					// Grouping is case-sensitive here, unlike the ordering passes above.
					foreach(Guid x in ipCheckDefine.Keys)
					{
						Guid componentID = x;
						object o = null;
						try
						{
							o = RegistryHelper.CreateObjectFromCLSID(componentID);
							IRevCheck ipRevCheck = o as IRevCheck;
							string catTemp = ipRevCheck.Category;
							
							if (ipCheckDictionary.ContainsKey(catTemp))
							{
								ipCheckDictionary[catTemp].Add(ipRevCheck);
							}
							else
							{
								List<IRevCheck> l = new List<IRevCheck>();
								l.Add(ipRevCheck);

								ipCheckDictionary.Add(catTemp, l);
							}

						}
						catch (System.Exception ex)
						{
							ex.ToString();
							System.Windows.Forms.MessageBox.Show("Unable to create instance of object [CLSID: '" + componentID.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(componentID));
						}
						
					}
					#endregion

					//Get the categories... Parent Nodes!
					foreach( KeyValuePair<string, List<IRevCheck>> newDictionary in ipCheckDictionary )
					{
						string key = newDictionary.Key;
						List<IRevCheck> value = newDictionary.Value;

						// Maps each check instance to its name so the checks can be sorted by
						// name. Keys are instances, so two checks with the same name both stay.
						Dictionary<IRevCheck, string> ipRevChekDictionary = new Dictionary<IRevCheck, string>();

						// One group node per category, with the category name as its text.
						ReviewerInfragisticsGroupNode uGroupNode = new ReviewerInfragisticsGroupNode();
						uGroupNode.Text = key;
						
						int intCount = value.Count;
						if ((value != null) && (intCount > 0))
						{
							for (int i = 0; i < intCount; i++)
							{
								IRevCheck ipRevCheck = value[i] as IRevCheck;

								ipRevChekDictionary.Add(ipRevCheck, ipRevCheck.Name);
							}
						}

						// Deferred query that orders this category's checks by name; it is
						// enumerated once, by the loop below.
						var revCheckList =
							from revCheck in ipRevChekDictionary.Keys
							orderby ipRevChekDictionary[revCheck]
							select revCheck;

						foreach(IRevCheck revCheckItem in revCheckList)
						{
							// One child node per check. It carries the IRevCheck instance that
							// btnRun_Click and PopupChecks_Closed later use.
							ReviewerInfragisticsCheckNode ultraChildNode = new ReviewerInfragisticsCheckNode();

							// A check node has no children, so it shows no expander.
							ultraChildNode.ShowExpanderOnRefresh = false;

							IRevCheck ipRevCheck = revCheckItem as IRevCheck;

							// Writes the check's ID and name into its config, which the run path
							// later reads back through Config.CheckName.
							ipCheckConfigHelper.SetCheckGUIDFromCheckConfig(ipRevCheck.Config, ipRevCheck.ID);
							ipCheckConfigHelper.SetCheckNameFromCheckConfig(ipRevCheck.Config, ipRevCheck.Name);

							ultraChildNode.RevCheck = ipRevCheck as IRevCheck;
							ultraChildNode.Text = ipRevCheck.Name as string;
							ultraChildNode.Override.NodeAppearance.Image = null;

							uGroupNode.Override.SelectionType = SelectType.None;
							// Check nodes get the tree's own background colour. PopupChecks_Closed
							// applies the same colour again after the property page is accepted.
							ultraChildNode.Override.NodeAppearance.BackColor = UltraTreeChecks.Appearance.BackColor;

							// The group's SelectionType is set on every loop pass. MouseDown,
							// however, selects only check nodes.
							uGroupNode.Override.SelectionType = SelectType.ExtendedAutoDrag;

							uGroupNode.Nodes.Add(ultraChildNode);
						
						}

						// Group text is read-only, so the category names cannot be edited in
						// place.
						uGroupNode.AllowCellEdit = AllowCellEdit.ReadOnly;
						UltraTreeChecks.Nodes.Add(uGroupNode);

					}
				}
				catch(Exception ex)
				{
					// A failure outside the per-component catches stops filling the tree; nodes
					// already added stay, and the error goes to the shared handler.
					ExceptionHandler.HandleException("Data Reviewer", ex);
				}
			}

			/// <summary>
			/// Resource registry that PopupChecks_Closed assigns to each chosen check's resource
			/// collection; Dispose drops it.
			/// </summary>
			IResourceRegistry m_ipRegistry = new ResourceRegistryClass() as IResourceRegistry;

			/// <summary>
			/// Field initializers run before the constructor body, so this CLSID is set before
			/// initialize reads it.
			/// </summary>
			private Guid m_metadataExclusion = new Guid("{88946DB5-1D63-4d45-9155-264A445B4F5A}");  // {DataReviewer_MetadataCheck1}
	
			/// <summary>
			/// Builds the controls only; the tree stays empty until initialize. Both buttons start
			/// disabled until SetEnabledOrDisabled(true).
			/// </summary>
			public MyUserControl()
			{
				components = new System.ComponentModel.Container();

				// This local rm hides the field and is used only for the run icon; the field stays
				// null until initialize.
				var rm = new ResourceManager("ESRI.Production.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
				#region Initialization
				PopupChecks = new UltraPopupControlContainer(components);
				btnSelectCheck = new UltraDropDownButton();
				btnRun = new Button();
				ultraTreeColumnSet1 = new UltraTreeColumnSet();
				UltraTreeChecks = new Infragistics.Win.UltraWinTree.UltraTree();
				((System.ComponentModel.ISupportInitialize)(UltraTreeChecks)).BeginInit();
				// 
				// btnSelectCheck
				// 
				btnSelectCheck.Location = new System.Drawing.Point(3, 3);
				btnSelectCheck.Name = "btnSelectCheck";
				// The key and provider tie the drop-down button to PopupChecks, whose content is
				// UltraTreeChecks.
				btnSelectCheck.PopupItemKey = "UltraTreeChecks";
				btnSelectCheck.PopupItemProvider = PopupChecks;
				btnSelectCheck.Size = new System.Drawing.Size(250, 20);
				btnSelectCheck.TabIndex = 1;
				btnSelectCheck.Text = ReviewerDesktopDotNet.RevSelectDataCheck;
				// Clicking the button itself closes the popup; see btnSelectCheck_Click.
				btnSelectCheck.Click += new System.EventHandler(this.btnSelectCheck_Click);
				btnSelectCheck.Enabled = false;

				// 
				// btnRun
				// 
				btnRun.Image = ((System.Drawing.Image)(rm.GetObject("DataReviewerRunDataCheck16")));
				// Placed 5 pixels right of the select button: x = 3 + 250 + 5 = 258.
				btnRun.Location = new System.Drawing.Point(btnSelectCheck.Right + 5, 2);
				btnRun.Name = "btnRun";
				btnRun.Size = new System.Drawing.Size(20, 20);
				btnRun.TabIndex = 1;
				btnRun.UseVisualStyleBackColor = true;

				// The same pixel-(1,1) transparency as the command icon, applied to the run button
				// image.
				Bitmap bmp = (Bitmap)(object)(btnRun.Image);
				System.Drawing.Color TransColor = bmp.GetPixel(1,1);
				bmp.MakeTransparent(TransColor);
				btnRun.Image = bmp;

				btnRun.Enabled = false;
				btnRun.FlatStyle = FlatStyle.Flat;

				btnRun.Click += new System.EventHandler(this.btnRun_Click);
				// 
				// PopupChecks
				// 
				PopupChecks.PopupControl = UltraTreeChecks;
				// Opening resets the selection state, Opened gives the tree focus, and Closed acts
				// on the chosen check.
				PopupChecks.Opened += new System.EventHandler(this.PopupChecks_Opened);
				PopupChecks.Opening += new System.ComponentModel.CancelEventHandler(this.PopupChecks_Opening);
				PopupChecks.Closed += new System.EventHandler(this.PopupChecks_Closed);
				//
				// ultraTree
				//
				UltraTreeChecks.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
				UltraTreeChecks.Location = new System.Drawing.Point(93, 65);
				UltraTreeChecks.Name = "UltraTreeChecks";
				UltraTreeChecks.Height = 350;
				// The tree is as wide as the select button (250) and 350 high.
				UltraTreeChecks.Width = btnSelectCheck.Width;
				UltraTreeChecks.TabIndex = 1;
				// Hidden inside the control itself; it is shown only as the popup's content.
				UltraTreeChecks.Visible = false;
				UltraTreeChecks.MouseDown += new MouseEventHandler(UltraTreeChecks_MouseDown);
				UltraTreeChecks.KeyDown += new KeyEventHandler(UltraTreeChecks_KeyDown);

				// 10 + 20 + 250 = 280 wide and 10 + 20 + 20 = 50 high.
				this.Width = 10 + btnRun.Width + btnSelectCheck.Width;
				this.Height = 10 + btnRun.Height + btnSelectCheck.Height;

				((System.ComponentModel.ISupportInitialize)(UltraTreeChecks)).EndInit();
				this.Controls.Add(btnRun);
				this.Controls.Add(UltraTreeChecks);
				this.Controls.Add(btnSelectCheck);

				#endregion
				btnSelectCheck.Parent = this;
				btnRun.Parent = this;
			}

			/// <summary>
			/// Dispose(false) skips the components container and only clears the held references.
			/// </summary>
			~MyUserControl()
			{
				Dispose(false);
			}
			// Keep the buttons' enabled state separate from the extension state.
			public void SetEnabledOrDisabled(bool bEnabled) 
			{
				// Acts only on a change, so the host's frequent Enabled polling does not reset the
				// buttons each time. PopupChecks_Closed enables btnRun directly without updating
				// m_bEnabled.
				if (bEnabled != m_bEnabled)
				{
					m_bEnabled = bEnabled;

					btnRun.Enabled = bEnabled;
					btnSelectCheck.Enabled = bEnabled;
				}
			}

			/// <summary>
			/// With disposing true, the components container, which owns PopupChecks, is disposed.
			/// m_bDestroyed ensures the references are cleared only once, whether reached from
			/// Dispose or from the finalizer.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				if(!m_bDestroyed)
				{
					m_bDestroyed = true;
					m_ipApp = null;
					m_ipNode1 = null;
					m_ipRegistry = null;
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// Runs the chosen check from start to finish. It validates the config, checks the
			/// focus map for required layers, asks a selection dialog for scope, runs the check
			/// under a cancel dialog, shows any processing errors, and then writes the results to a
			/// table or opens them in a dockable browser. Each failing step shows a message and
			/// returns.
			/// </summary>
			private void btnRun_Click(object sender, EventArgs e) 
			{
				if (m_ipNode1 != null && m_ipNode1.RevCheck != null)
				{
					//get the object from the node
					IRevCheck ipRevCheck = m_ipNode1.RevCheck;

					// set the application hook
					if (ipRevCheck != null && ipRevCheck.ApplicationHook == null)
						ipRevCheck.ApplicationHook = m_ipApp;

					// get the config
					IRevCheckConfig ipRevCheckConfig1 = ipRevCheck.Config;

					if (ipRevCheckConfig1 != null)
					{
						// If the config has errors, they are shown in the processing-errors dialog
						// and nothing runs.
						IPLTSProcessingErrorCollection ipErrCol = ipRevCheck.ValidateConfig(ipRevCheckConfig1);

						if (ipErrCol.ErrorCount > 0)
						{
							RevProcErrorsDialog_Deprecated dlg = new RevProcErrorsDialog_Deprecated();
							dlg.Initialize(ESRI.Production.Reviewer.Utils.Utilities.CreateCheckName(ipRevCheckConfig1), ipErrCol);
							dlg.DoModal(this.Handle.ToInt32());
							return;
						}

						DesktopBatchJobNodeValidator visitor = new DesktopBatchJobNodeValidator();
						// The validator is bound to the focus map of the current document;
						// Validate returning false means a layer the check needs is missing.
						visitor.Initialize(((IMxDocument)((IApplication)m_ipApp).Document).FocusMap, false);
						if (visitor.Validate(ipRevCheck) == false)
						{
							MessageBox.Show(rm.GetString("CannotRunMissingLayer"), rm.GetString("CannotRunMissingLayerCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}

						// get the field values					
						IBSTRArray ipVertexFields = new BSTRArrayClass() as IBSTRArray;

						// get the resource collection -
						// only ask the user for resources - not other config options
						IRevResourceCollection ipResCol = ipRevCheck.ResourceCollection;

						// create a selection dialog
						Guid CLSID = new Guid(ipRevCheck.SelectionDialogGUID);
						// The check names its selection dialog by CLSID string; the dialog is then
						// created from that CLSID.
						object o = RegistryHelper.CreateObjectFromCLSID(CLSID);

						IRevSelectionDialog ipDlg = o as IRevSelectionDialog;
						if (ipDlg == null)
						{
							string sMsg = ipRevCheck.SelectionDialogGUID;
							sMsg += " does not refer to a valid IRevSelectionDialog";
							MessageBox.Show(sMsg);
							return;
						}
						// init the selection with the resource collection so that we're not reading twice
						ipDlg.Initialize(ipResCol);

						#region Get Revision Engine objects
						IExtension ipExt = null;
						IExtensionManager ipExtMgr = m_ipApp as IExtensionManager;
						// The extension is found by name here, unlike the CLSID lookup in Enabled.
						// Its session supplies the geometry flag and the result writer below.
						ipExt = ipExtMgr.FindExtension ( "Data Reviewer" );

						IRevExtension ipRevExt = ipExt as IRevExtension;
						IRevEngineExtension ipRevEngineExt = ipRevExt.RevEngineExtension;
						IRevSession ipRevSession = ipRevEngineExt.ReviewerSession;
						#endregion

						// show the dialog
						if (m_ipApp == null)
						{
							// With no app reference, the owner window comes from ArcApplication.
							// If that throws, this control's handle is used instead.
							try
							{
								ipDlg.DoModal(ArcApplication.Application.hWnd);
							}
							catch (Exception) // no owner window available... just use the form
							{
								ipDlg.DoModal(this.Handle.ToInt32());
							}
						}
						else
							ipDlg.DoModal(m_ipApp.hWnd);

						// If the selection dialog was canceled, the method ends without running
						// anything.
						if (!ipDlg.WasCanceled)
						{
							// get the filter set from the selection dialog
							IRevResourceFilterSet ipFilterSet = ipDlg.FilterSet as IRevResourceFilterSet;

							// The user's scope choice is passed on to Run, and it decides the
							// FullDB flag below.
							reviewerFeaturesSelection userSelectionState = ipDlg.UserSelection;

							// this is going to be null for the list-selection dialog
							IEnvelope pUserExtent = null;
							if( ipDlg.CurrentExtent != null )
							{
								pUserExtent = ipDlg.CurrentExtent as IEnvelope;
							}

							// new process dialog
							ICancelProcessDialogConfig ipAnotherDlg = new CancelProcessDialogClass() as ICancelProcessDialogConfig;

							// this is the results we want to pass into the run method
							IRevResultEnum ipRevResultEnum = new RevResultEnumClass() as IRevResultEnum;

							// this is the errors we want to pass into the run method - note - not the same as the IPLTSErrorEnum that contains the results
							ipErrCol = new PLTSProcessingErrorCollectionClass() as IPLTSProcessingErrorCollection;

							try
							{
								// Without a session, error geometry is stored by default.
								bool bCreateGeometry = true;
								if (ipRevSession != null)
									bCreateGeometry = ipRevSession.CreateGeometryError;

								IRevEngine ipRevEngine = new RevEngineClass() as IRevEngine;
								
								// One property set carries the filter set, geometry flag, user
								// selection, optional extent, FullDB and run type into Run.
								IPropertySet ipEnvironProps = new PropertySetClass();
							
								IValidationEnvironPropertiesHelper ipEnvironHelper = new ValidationEnvironPropertiesHelperClass() as IValidationEnvironPropertiesHelper;
								ipEnvironHelper.AddFilterSet(ipEnvironProps, ipFilterSet);
								ipEnvironHelper.AddStoreGeometryFlag(ipEnvironProps, bCreateGeometry);
								ipEnvironHelper.SetUserSelection(ipEnvironProps, userSelectionState);
								if (pUserExtent != null)
									ipEnvironProps.SetProperty("CurrentExtent", pUserExtent);

								// Example: choosing reviewerEntireData sets FullDB to true; any
								// other choice, such as a selection or an extent, sets it to
								// false.
								if (userSelectionState == reviewerFeaturesSelection.reviewerEntireData)
									ipEnvironProps.SetProperty("FullDB", true);
								else
									ipEnvironProps.SetProperty("FullDB", false);

								ipEnvironProps.SetProperty("CheckRunType", ESRI.Production.Reviewer.Engine.reviewerCheckRunType.Single_RevCheck_Run);

								string strCheckName = ipRevCheck.Config.CheckName;
								string strMsg = String.Format(rm.GetString("RevSelectCheckRunCaption"), strCheckName);

								// Only the check with this one ID gets SetupConfig with its config
								// before the run.
								if(ipRevCheck.ID == "{D0B37FAB-868D-413A-B740-53F4C2457128}")
								{
									ipRevCheck.SetupConfig(ipRevCheckConfig1);
								}

								// The cancel dialog's caption is RevSelectCheckRunCaption with the
								// check name filled in.
								ipAnotherDlg.Initialize(m_ipApp, strMsg);

								// run the validation
								strMsg = rm.GetString("RevSelectCheckValidatedMsg");
								(ipAnotherDlg as ICancelProcessDialog).SetStatus(strMsg);
								(ipAnotherDlg as ICancelProcessDialog).Show();

								// set wait cursor
								IMouseCursor ipMyCursor = null;
								// The cursor id is changed just before Run, and the finally block
								// sets it back to 0 even if Run throws.
								try
								{
									ipMyCursor = new MouseCursorClass();
									int oldCursor = 2;
									ipMyCursor.SetCursor(oldCursor);
									// Run fills ipErrCol and ipRevResultEnum and gets the cancel
									// dialog so it can see a cancel request.
									ipRevCheck.Run(ipAnotherDlg as ICancelProcessDialog, ipEnvironProps, ipErrCol, ipRevResultEnum);
								}
								finally // restore cursor after run.
								{
									int defaultCursor = 0;
									if (ipMyCursor != null)
										ipMyCursor.SetCursor(defaultCursor);
								}

								(ipAnotherDlg as ICancelProcessDialog).Hide();
							}
							catch (System.Runtime.InteropServices.COMException ex)
							{
								// Continue returning false means the user canceled, so the cancel
								// text replaces the raw COM error message.
								if (!(ipAnotherDlg as ICancelProcessDialog).Continue())
								{
									System.Windows.Forms.MessageBox.Show("Error running check: " + ReviewerDesktopDotNet.RevSelectCheckCanceled);
								}
								else
								{
									System.Windows.Forms.MessageBox.Show("Error running check: " + ex.Message);
								}
								(ipAnotherDlg as ICancelProcessDialog).Hide();
								return;
							}
							catch (System.Exception ex)
							{
								System.Windows.Forms.MessageBox.Show("Error running check: " + ex.Message);
								(ipAnotherDlg as ICancelProcessDialog).Hide();
								return;
							}

							// After a normal return, a cancel still leads on to the results
							// collected so far, after this notice.
							if (!(ipAnotherDlg as ICancelProcessDialog).Continue())
							{
								System.Windows.Forms.MessageBox.Show(rm.GetString("RevSelectCheckCanceled"));
							}

							(ipAnotherDlg as ICancelProcessDialog).Hide();
							
							int lCount = 0;
							if( ipRevResultEnum != null )
								lCount = ipRevResultEnum.Count;

							// Errors and warnings are only shown; they do not stop the result
							// handling that follows.
							if (ipErrCol.ErrorCount > 0 || ipErrCol.WarningCount > 0)
							{
								RevProcErrorsDialog_Deprecated dlg = new RevProcErrorsDialog_Deprecated();
								dlg.Initialize(ESRI.Production.Reviewer.Utils.Utilities.CreateCheckName(ipRevCheckConfig1), ipErrCol);
								dlg.DoModal(this.Handle.ToInt32());
							}

							// With no results and a session present, the empty result set is still
							// passed to the session writer before the no-results message, and the
							// method ends.
							if (lCount == 0)
							{
								if (ipRevSession != null)
								{
									IMouseCursor ipMyCursor = null;
									try
									{
										try
										{
											ipMyCursor = new MouseCursorClass();
											int oldCursor = 2;
											ipMyCursor.SetCursor(oldCursor);

											IReViewerDesktopUtilities utils = new ReViewerDesktopUtilities_Deprecated();
											utils.Initialize(m_ipApp);
											(utils as IReViewerErrorWriterHelper).WriteErrorHelper_2(ipRevSession, ipRevResultEnum, true, false, true, false, reviewerResultsContext.reviewerResultsValidate);
										}
										catch (System.Exception ex)
										{
											System.Windows.Forms.MessageBox.Show(ex.Message);
										}
									}
									finally
									{
										int defaultCursor = 0;
										if (ipMyCursor != null)
											ipMyCursor.SetCursor(defaultCursor);
									}
								}
								System.Windows.Forms.MessageBox.Show(rm.GetString("RevSelectCheckNoneReturned"));
								return;
							}

							// The write-location dialog is told the number of results and titled
							// with the check name. If it is canceled, nothing is written or shown.
							IDialog ipDialog = new ChooseWriteLocationDialog_Deprecated() as IDialog;
							IChooseWriteLocationDialog ipChooseWriteLocDlg = ipDialog as IChooseWriteLocationDialog;
							ipChooseWriteLocDlg.Initialize(m_ipApp);
							ipChooseWriteLocDlg.NumberOfErrors = lCount;

							string sCheckName = ipRevCheck.Config.CheckName as string;
							string sDlgCaption = String.Format(rm.GetString("RevSelectItemWriteLocCaption"), sCheckName);
							ipDialog.DialogText = sDlgCaption;
							ipDialog.DoModal(this.Handle.ToInt32());

							bool bWasCanceled = ipDialog.WasCanceled;

							// if the dialog is canceled we want to just get out without trying to import
							if (bWasCanceled)
								return;

							// true sends the results to the session writer below; false shows them
							// in the dockable mini-browser.
							bool bIsWriteToTable = ipChooseWriteLocDlg.IsWriteToTable;

							// get the dockable window manager
							IDockableWindowManager ipDockMgr = m_ipApp as IDockableWindowManager;

							UID ipUid = new UIDClass() as UID;
							ipUid.Value = "{081a2896-f784-421a-aa20-b504673ade03}";
							// The dockable window is looked up by its UID. Its UserData is the
							// browser used in the else branch.
							IDockableWindow ipDockWindow = ipDockMgr.GetDockableWindow(ipUid);

							if( bIsWriteToTable )
							{
								// Inside this branch lCount is always greater than zero, because
								// the zero case returned earlier.
								if( lCount > 0 )
								{
									// set wait cursor
									IMouseCursor ipMyCursor = null;
									try
									{
                                        ipMyCursor = new MouseCursorClass();
                                        int oldCursor = 2;
                                        ipMyCursor.SetCursor(oldCursor);

                                        IReViewerDesktopUtilities utils = new ReViewerDesktopUtilities_Deprecated();
                                        utils.Initialize(m_ipApp);
                                        (utils as IReViewerErrorWriterHelper).WriteErrorHelper_2(ipRevSession, ipRevResultEnum, true, true, true, true, reviewerResultsContext.reviewerResultsValidate);
                                    }
									catch (System.Exception ex)
									{
										System.Windows.Forms.MessageBox.Show(ex.Message);
									}
									finally // restore cursor after run.
									{
										int defaultCursor = 0;
										if (ipMyCursor != null)
											ipMyCursor.SetCursor(defaultCursor);
									}
								}
							}
							else
							{
								// If UserData is not an IReviewerMiniBrowserDialog, nothing is
								// shown and the method falls through.
								IReviewerMiniBrowserDialog ipBrowser = ipDockWindow.UserData as IReviewerMiniBrowserDialog;

								if (ipBrowser != null)
								{
									ipBrowser.InitializeError(ipRevResultEnum, m_ipApp);
									ipDockWindow.Show(true);
									return;
								}
							}
							// release the results so they can be collected.
							ipRevResultEnum = null;
						}
					}					
					ipRevCheck = null;
				}
			}
			/// <summary>
			/// Acts only when the popup closes after a mouse click on a check node. It gives the
			/// check the hook and the resource registry, then opens the check's property page.
			/// Accepting the page makes the check current, enables Run and shows its name on the
			/// button; canceling puts back the previously chosen node.
			/// </summary>
			private void PopupChecks_Closed(object sender, System.EventArgs e)
			{
				// All groups are collapsed; PopupChecks_Opening expands the current group again on
				// the next open.
				UltraTreeChecks.CollapseAll();
				// Make sure a check was actually picked
				if(UltraTreeChecks.SelectedNodes.Count > 0 && m_bItemWasSelected==true)
				{
					ReviewerInfragisticsCheckNode ufgcNode = m_ipNode1;
					if( ufgcNode != null)
					{
						if(m_ipNode1 != null)
						{
							IRevCheck m_rqcCheck = m_ipNode1.RevCheck;
							if(m_rqcCheck != null)
							{
								// The hook and registry are set before the property page is
								// created, so the page sees them.
								m_rqcCheck.ApplicationHook = m_ipApp;
								m_rqcCheck.Config.ResourceCollection.RegisteredResources = m_ipRegistry;
								Guid CLSID = new Guid(m_rqcCheck.PropertyPage);

								object o = null;
								try
								{
									o = RegistryHelper.CreateObjectFromCLSID(CLSID);
									IReviewerPropertyPage ipPropPage = o as IReviewerPropertyPage;

									if (ipPropPage != null)
									{	
										// The page receives a set containing only this check and
										// is shown only if Applies accepts that set.
										ISet ipSet = new ESRI.ArcGIS.esriSystem.SetClass();

										ipSet.Add(m_rqcCheck);
										ipSet.Reset();

										ipPropPage.SetObjects(ipSet);
										
										if (ipPropPage.Applies(ipSet) == true)
										{
											IDialog ipDlg = new CreateCheckPropertyPageDialog();
											ICreateCheckPropertyPageDialog ipCheckPropDlg = ipDlg as ICreateCheckPropertyPageDialog;

											if (ipCheckPropDlg != null)
											{	
												ipCheckPropDlg.PropertyPage = ipPropPage;

												string strCaption = String.Format(rm.GetString("RevSelectCheckPropsPageName"), m_rqcCheck.Name);
												ipDlg.DialogText = strCaption;
												
												bool osWasCanceled = false;
												// Same owner-window fallback as in btnRun_Click,
												// used when no app reference is available.
												if (m_ipApp == null)
												{
                                                    try
                                                    {
                                                        ipDlg.DoModal(ArcApplication.Application.hWnd);
                                                        osWasCanceled = ipDlg.WasCanceled;
                                                    }
                                                    catch(Exception)
                                                    {
                                                        ipDlg.DoModal(this.Handle.ToInt32());
                                                        osWasCanceled = ipDlg.WasCanceled;
                                                    }
												}
												else
												{
													ipDlg.DoModal(m_ipApp.hWnd);
													osWasCanceled = ipDlg.WasCanceled;
												}
												if(osWasCanceled==false)
												{
													m_ipNode1.RevCheck = m_rqcCheck;
													m_ipNode1.Override.NodeAppearance.Image = null;
													m_ipNode1.Override.NodeAppearance.BackColor = UltraTreeChecks.Appearance.BackColor;
													btnRun.Enabled = true; // added to enable the Run after 'Remember my settings'
													btnSelectCheck.Text = ufgcNode.Text;
												}
												else
													m_ipNode1 = m_ipNodePrev; //flip back to original and NULL check if previous wasnt selected..
											}
										}
									}
								}
								catch(System.Exception ex)
								{
									ex.ToString();
								}
							}
						}
					}
				}
			}

			/// <summary>
			/// Focusing the tree on open lets the Enter and Escape keys reach
			/// UltraTreeChecks_KeyDown.
			/// </summary>
			private void PopupChecks_Opened(object sender, System.EventArgs e)
			{
				if (UltraTreeChecks.CanFocus)
					UltraTreeChecks.Focus();
			}

			/// <summary>
			/// Runs before each open. It clears the click flag, so a popup closed by clicking
			/// outside opens no property page, then re-selects and shows the current check.
			/// </summary>
			private void PopupChecks_Opening(object sender, System.ComponentModel.CancelEventArgs e) 
			{
				// Handles the case when a user closes the drop down window by clicking outside the window.
				m_bItemWasSelected = false;
				UltraTreeChecks.CollapseAll();
				UltraTreeChecks.SelectedNodes.Clear();
				if (m_ipNode1 != null) // re-select the previously chosen check
				{
					// Parent is the check's group node; expanding it makes the current check
					// visible.
					m_ipNode1.Parent.ExpandAll();
					m_ipNode1.Selected = true;
					UltraTreeChecks.ActiveNode = m_ipNode1;
				}
				

			}

			private void btnSelectCheck_Click(object sender, System.EventArgs e) 
			{
				// Close the popup checks window to mimic combobox.  All the check selection code runs under the assumption that the 
				// close event handler expects the styling and logic built fromm the opening controlContainer
				PopupChecks.Close(); 
			}

			/// <summary>
			/// A click on a check node remembers the earlier choice in m_ipNodePrev, makes the
			/// clicked node current and sets the flag that PopupChecks_Closed checks. A click on a
			/// group node or on empty space leaves nothing selected, and the popup stays open for
			/// navigation.
			/// </summary>
			private void UltraTreeChecks_MouseDown(object sender, MouseEventArgs eArgs)
			{
				try
				{
					Infragistics.Win.UltraWinTree.UltraTree tree = sender as Infragistics.Win.UltraWinTree.UltraTree;
					// The hit-tested UI element tells a click on a node's text or selectable area
					// apart from a click elsewhere in the tree, such as on the scrollbar.
					UIElement element = tree.UIElement.ElementFromPoint(new System.Drawing.Point(eArgs.X, eArgs.Y));
					UltraTreeNode uTreeNode = UltraTreeChecks.GetNodeFromPoint(eArgs.X, eArgs.Y);

					ReviewerInfragisticsCheckNode ufgTreeNode = uTreeNode as ReviewerInfragisticsCheckNode;

					UltraTreeChecks.SelectedNodes.Clear();
					// Group nodes are not selectable
					if(ufgTreeNode != null)
					{
						m_ipNodePrev = m_ipNode1;
						m_bItemWasSelected = true; //set to true to assume that something is there for the Closed event later on
						uTreeNode.Selected = true;
						UltraTreeChecks.ActiveNode = uTreeNode;
						m_ipNode1 = ufgTreeNode;
					}
					
					// If no nodes are selected, then don't close popup.  Keeps it open for navigation
					if (tree.SelectedNodes.Count == 0) 
						return;

					// Get a reference to the popup contol container we're in.
					UltraPopupControlContainer container = UltraPopupControlContainer.FromControl(tree);

					// Close the popup only if the click actually happened on a node or the node's text.  This keeps the space beside the actual tree 
					// operational to move the slider.
					if ((element is Infragistics.Win.UltraWinTree.NodeSelectableAreaUIElement) ||
						(element is Infragistics.Win.UltraWinTree.NodeTextUIElement))
					{
						// Close the popup
						if (container != null)
							container.Close();
					}
				}
				catch (Exception exc)
				{
					ExceptionHandler.HandleException("Data Reviewer", exc);
				}
				finally
				{
					// The control is repainted after every click, whether or not it succeeded.
					this.Refresh();
				}
			}

			/// <summary>
			/// Enter closes the popup while keeping the selection. PopupChecks_Closed still acts
			/// only if a mouse click on a check node set m_bItemWasSelected since the popup opened.
			/// </summary>
			private void UltraTreeChecks_KeyDown(object sender, KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return)
				{
					// Get a reference to the popup contol container we're in.
					UltraPopupControlContainer container = UltraPopupControlContainer.FromControl(sender as Control);

					if (container != null)
						container.Close();
				}
				else if (e.KeyCode == Keys.Escape) // Esc closes without keeping a selection
				{
					// Get a reference to the popup contol container we're in.
					UltraPopupControlContainer container = UltraPopupControlContainer.FromControl(sender as Control);

					// Clearing the selection makes the SelectedNodes count zero, so
					// PopupChecks_Closed opens no property page.
					UltraTreeChecks.SelectedNodes.Clear();
					UltraTreeChecks.ActiveNode = null;
					if (container != null)
						container.Close();
				}
			}
		}
	}
}
