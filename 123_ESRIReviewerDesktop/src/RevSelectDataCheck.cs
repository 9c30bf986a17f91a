/*
 * Provides a toolbar tool for ArcGIS Desktop that combines a drop-down list of Data Reviewer
 * checks with a button that runs the chosen check. The outer class answers the framework's
 * ICommand and IToolControl queries: it creates the hosted control in its constructor, passes it
 * the application in OnCreate, exposes its window through hWnd, and on each Enabled poll pushes an
 * extension's state into it. The inner control's initialize instantiates every registered check,
 * orders the checks into Default, other and Advanced passes, groups them by category and fills the
 * popup tree. Picking a node with the mouse or Enter records it and closes the popup, and the
 * Closed handler then opens that check's property page. The run button validates the check, asks
 * for a data scope, runs the check under a cancel dialog and then writes the results or shows them
 * in a dockable window.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.Reviewer.Public.Engine;
using System.Messaging;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Utils;
using ESRI.Reviewer.Engine;
using ESRI.ArcGIS.Geometry;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using System.Linq;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Summary description for RevSelectDataCheck.
    /// </summary>
    [Guid("A95D4A60-668D-464c-AE2F-88536C794C83")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.Reviewer.Desktop.RevSelectDataCheck")]
    public sealed class RevSelectDataCheck : ICommand, IToolControl
    {
        /// <summary>
        /// The control embedded in the toolbar. It is created in the constructor, gets the
        /// application in OnCreate, and its handle is what hWnd returns.
        /// </summary>
        private MyUserControl m_ipUserControl;
        /// <summary>
        /// Application hook received in OnCreate; null before that, and cast to IExtensionManager
        /// in Enabled.
        /// </summary>
        private AppRef m_ipApp;

        #region COM Registration Function(s)
        /// <summary>
        /// COM registration hook: when the assembly is registered, MxCommands adds this class's key
        /// to the ArcMap commands component category so the tool appears in the customize dialog.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void Reg(string regKey)
        {
            MxCommands.Register(regKey);
        }

        /// <summary>
        /// Undoes Reg when the assembly is unregistered from COM.
        /// </summary>
        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void Unreg(string regKey)
        {
            MxCommands.Unregister(regKey);
        }
        #endregion

        /// <summary>
        /// Toolbar icon, built once in the constructor and made transparent; the Bitmap property
        /// derives a handle from it.
        /// </summary>
        private Bitmap m_bitmap;
        private ResourceManager rm1;
        /// <summary>
        /// Guards the finalizer's cleanup so it runs at most once.
        /// </summary>
        private bool m_bDisposed = false;

        /// <summary>
        /// Builds everything that does not need the application: resources, the hosted control and
        /// the icon. The application itself only arrives later through OnCreate.
        /// </summary>
        public RevSelectDataCheck()
        {
            rm1 = new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);

            // Created before OnCreate, so Enabled and hWnd have a control to work with whenever
            // the framework reads them.
            m_ipUserControl = new MyUserControl();
            m_ipApp = null;
            // Copies the resource image into a new Bitmap so MakeTransparent can change it.
            m_bitmap = new Bitmap(ReviewerDesktopDotNet.DataReviewerRunDataCheck16);
            // The colour found at pixel (1,1) is taken as the background, and every pixel of that
            // colour becomes transparent.
            m_bitmap.MakeTransparent(m_bitmap.GetPixel(1, 1));
        }

        /// <summary>
        /// Finalizer: drops the application reference and disposes the icon once. The hosted
        /// control is not touched here.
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

        #region Overriden Class Methods

        #region ICommand Implementations

        /// <summary>
        /// Icon for the command framework, handed over as a GDI bitmap handle in the int form the
        /// interface uses.
        /// </summary>
        public int Bitmap
        {
            get
            {
                // GetHbitmap produces a GDI bitmap handle from the managed image, and ToInt32
                // narrows the pointer to an int.
                return m_bitmap.GetHbitmap().ToInt32();
            }
        }

        public string Caption
        {
            get
            {
                return ReviewerDesktopDotNet.RevSelCheckCaption;
            }
        }

        public string Category
        {
            get
            {
                return ReviewerDesktopDotNet.RevCommandCategory;
            }
        }

        /// <summary>
        /// The tool never shows a pressed state.
        /// </summary>
        public bool Checked
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the extension's state and forwards it to the hosted control. The property itself
        /// returns true, so the framework keeps the tool active while the control's two buttons
        /// carry the real enabled or disabled state.
        /// </summary>
        public bool Enabled
        {
            get
            {
                bool bEnabled = false;

                try
                {
                    // Before OnCreate, m_ipApp is null, so this cast yields null. The
                    // FindExtension call below then throws, and the catch turns that into
                    // disabled.
                    IExtensionManager extensionManager = m_ipApp as IExtensionManager;
                    // Looks the extension up by its class ID string.
                    IExtension iExtension = extensionManager.FindExtension("{4d8c99bc-5096-406c-b48a-0581399add77}");
                    IExtensionConfig ext = iExtension as IExtensionConfig;
                    // A missing extension, or one that does not implement IExtensionConfig, counts
                    // as disabled.
                    esriExtensionState state = (ext != null) ? ext.State : esriExtensionState.esriESDisabled;

                    // Only esriESEnabled counts; any other state, such as unavailable or disabled,
                    // disables the buttons.
                    if (state != esriExtensionState.esriESEnabled)
                        bEnabled = false;
                    else
                        bEnabled = true;
                }
                catch (Exception e)
                {
                    // Any failure during the lookup leaves the buttons disabled.
                    bEnabled = false;
                }

                // SetEnabledOrDisabled only changes the buttons when the value differs from the
                // last one, so calling it on every poll is cheap.
                m_ipUserControl.SetEnabledOrDisabled(bEnabled);

                // The control is repainted only while enabled.
                if (bEnabled)
                    m_ipUserControl.Refresh();

                return true;
            }
        }

        public int HelpContextID
        {
            get
            {
                // Topic number looked up in HelpFile when help is requested for this command.
                return 90011;
            }
        }

        public string HelpFile
        {
            get
            {
                return "csPLTSFoundationUI.hlp";
            }
        }

        public string Message
        {
            get
            {
                return ReviewerDesktopDotNet.RevSelCheckMsg;
            }
        }

        public string Name
        {
            get
            {
                // Fixed programmatic name the framework uses to identify the command, separate
                // from the localized caption.
                return "DataReviewer_CheckSelector";
            }
        }

        /// <summary>
        /// Called by the framework with the application object. It stores the object and then
        /// builds the whole check tree, which creates every registered check class.
        /// </summary>
        public void OnCreate(object hook)
        {
            // If hook is not an AppRef, the cast yields null and the control is initialized with a
            // null application.
            m_ipApp = hook as AppRef;
            m_ipUserControl.initialize(m_ipApp);
        }

        public string Tooltip
        {
            get
            {
                return ReviewerDesktopDotNet.RevSelCheckTooltip;
            }
        }

        /// <summary>
        /// Clicks are handled by the hosted control's buttons, not by the command.
        /// </summary>
        public void OnClick()
        {

        }

        /// <summary>
        /// The tool can be dropped only on toolbars; every other bar type refuses it.
        /// </summary>
        public bool OnDrop(esriCmdBarType barType)
        {
            if (barType == esriCmdBarType.esriCmdBarTypeToolbar)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Focus is left to the hosted control.
        /// </summary>
        public void OnFocus(ICompletionNotify complete)
        {

        }
        #endregion

        #region ITOOLControl implementations

        public int hWnd
        {
            get
            {
                // Reading Handle creates the control's window if it does not exist yet, so the
                // framework always receives a valid window to embed.
                return m_ipUserControl.Handle.ToInt32();
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// The drop-down and run button shown on the toolbar. ComVisible(false) keeps it out of COM
        /// registration. It tracks the chosen check node and the one chosen before it, so that
        /// canceling the property page can restore the earlier choice.
        /// </summary>
        [ComVisible(false)]
        public class MyUserControl : UserControl
        {
            #region Class Data

            /// <summary>
            /// Assigned in initialize and null until then. btnRun_Click and PopupChecks_Closed read
            /// localized strings through it.
            /// </summary>
            private ResourceManager rm = null;

            /// <summary>
            /// Owns PopupChecks and is disposed in Dispose(true).
            /// </summary>
            private System.ComponentModel.Container components;
            private Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1;
            /// <summary>
            /// Tree of category group nodes with check nodes under them. It is the popup content of
            /// PopupChecks and stays hidden on the control itself.
            /// </summary>
            private Infragistics.Win.UltraWinTree.UltraTree UltraTreeChecks;
            /// <summary>
            /// Runs the chosen check. It is enabled by SetEnabledOrDisabled and again in
            /// PopupChecks_Closed after a property page is accepted.
            /// </summary>
            private System.Windows.Forms.Button btnRun;
            /// <summary>
            /// Drop-down whose arrow opens the popup registered under the key "UltraTreeChecks".
            /// After a check is accepted, its text shows that check's name.
            /// </summary>
            private Infragistics.Win.Misc.UltraDropDownButton btnSelectCheck;
            /// <summary>
            /// Popup container showing UltraTreeChecks. Its Opening, Opened and Closed events drive
            /// how a selection is made and applied.
            /// </summary>
            private Infragistics.Win.Misc.UltraPopupControlContainer PopupChecks;

            /// <summary>
            /// Guards Dispose so references are cleared only once.
            /// </summary>
            private bool m_bDestroyed = false;
            /// <summary>
            /// The currently chosen check node. It is set on a mouse or Enter pick and read by
            /// btnRun_Click and the popup handlers.
            /// </summary>
            private ReviewerInfragisticsCheckNode m_ipNode1 = null;
            /// <summary>
            /// The node chosen before the latest pick, restored when the property page is canceled.
            /// </summary>
            private ReviewerInfragisticsCheckNode m_ipNodePrev = null;
            /// <summary>
            /// Application hook from initialize. It is used for dialog parent windows, extension
            /// lookup and writing results.
            /// </summary>
            private AppRef m_ipApp = null;
            /// <summary>
            /// Assigned to the chosen check's resource collection before its property page opens.
            /// </summary>
            private IResourceRegistry m_ipRegistry = new ResourceRegistryClass();// by default this is an empty registry
            /// <summary>
            /// Last state pushed by SetEnabledOrDisabled. It starts false to match the buttons,
            /// which start disabled.
            /// </summary>
            private bool m_bEnabled = false;
            /// <summary>
            /// Set when a check node is picked during the current popup session and reset when the
            /// popup opens. PopupChecks_Closed opens a property page only while it is true, so
            /// closing the popup without picking a check node does nothing.
            /// </summary>
            private bool m_bItemWasSelected = false;

            // NOTE: DO NOT CHANGE THIS GUID.
            private Guid m_metadataExclusion = new Guid("{88946DB5-1D63-4d45-9155-264A445B4F5A}");

            #endregion

            /// <summary>
            /// Builds the child controls in designer style. The tree stays empty until initialize
            /// fills it.
            /// </summary>
            public MyUserControl()
            {
                // The component container is handed to the popup component so that Dispose(true)
                // releases it.
                components = new System.ComponentModel.Container();
                // Local resource manager, used only to load the run button's image.
                ResourceManager rm1 = new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                this.PopupChecks = new UltraPopupControlContainer(components);
                this.btnSelectCheck = new Infragistics.Win.Misc.UltraDropDownButton();
                this.btnRun = new System.Windows.Forms.Button();
                this.ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
                this.UltraTreeChecks = new Infragistics.Win.UltraWinTree.UltraTree();
                ((System.ComponentModel.ISupportInitialize)(this.UltraTreeChecks)).BeginInit();
                //
                // btnSelectCheck
                //
                this.btnSelectCheck.Location = new System.Drawing.Point(3, 3);
                this.btnSelectCheck.Name = "btnSelectCheck";
                // PopupItemKey together with PopupItemProvider tells the drop-down which popup to
                // open when its arrow is pressed.
                this.btnSelectCheck.PopupItemKey = "UltraTreeChecks";
                this.btnSelectCheck.PopupItemProvider = this.PopupChecks;
                this.btnSelectCheck.Size = new System.Drawing.Size(250, 20);
                this.btnSelectCheck.TabIndex = 1;
                this.btnSelectCheck.Text = ReviewerDesktopDotNet.RevSelectDataCheck;
                // Clicking the button face closes any open popup through btnSelectCheck_Click.
                this.btnSelectCheck.Click += new System.EventHandler(this.btnSelectCheck_Click);
                // Starts disabled; SetEnabledOrDisabled turns it on once Enabled finds the
                // extension enabled.
                this.btnSelectCheck.Enabled = false;
                //
                // btnRun
                //
                this.btnRun.Image = (System.Drawing.Image)rm1.GetObject("DataReviewerRunDataCheck16");
                // Placed 5 pixels to the right of the drop-down: 3 + 250 + 5 gives x = 258.
                this.btnRun.Location = new System.Drawing.Point(btnSelectCheck.Right + 5, 2);
                this.btnRun.Name = "btnRun";
                this.btnRun.Size = new System.Drawing.Size(20, 20);
                this.btnRun.TabIndex = 1;
                this.btnRun.UseVisualStyleBackColor = true;
                // The same transparency step as the toolbar icon: the colour at (1,1) becomes
                // transparent. The cast expects the resource object to be a Bitmap.
                Bitmap imgRun = (Bitmap)btnRun.Image;
                Color tclr = imgRun.GetPixel(1, 1);
                imgRun.MakeTransparent(tclr);
                btnRun.Image = imgRun;
                // Starts disabled, like btnSelectCheck.
                this.btnRun.Enabled = false;
                this.btnRun.FlatStyle = FlatStyle.Flat;
                this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
                //
                // PopupChecks
                //
                this.PopupChecks.PopupControl = this.UltraTreeChecks;
                // Opened gives the tree keyboard focus, Opening restores the current choice in the
                // tree, and Closed applies a new pick.
                this.PopupChecks.Opened += new EventHandler(PopupChecks_Opened);
                this.PopupChecks.Opening += new System.ComponentModel.CancelEventHandler(PopupChecks_Opening);
                this.PopupChecks.Closed += new EventHandler(PopupChecks_Closed);
                // 
                // ultraTreeColumnSet1
                // 
                this.UltraTreeChecks.ColumnSettings.RootColumnSet = this.ultraTreeColumnSet1;
                // 
                // UltraTreeChecks
                // 
                this.UltraTreeChecks.Location = new System.Drawing.Point(93, 65);
                this.UltraTreeChecks.Name = "UltraTreeChecks";
                // The popup is 350 pixels tall and as wide as the drop-down, which is 250 pixels.
                this.UltraTreeChecks.Height = 350;
                this.UltraTreeChecks.Width = this.btnSelectCheck.Width;
                this.UltraTreeChecks.TabIndex = 1;
                // Hidden on the control; the popup container displays it when the popup opens.
                this.UltraTreeChecks.Visible = false;
                // The mouse handler and the Enter/Escape key handler record the picked node and
                // close the popup.
                this.UltraTreeChecks.MouseDown += new MouseEventHandler(UltraTreeChecks_MouseDown);
                this.UltraTreeChecks.KeyDown += new System.Windows.Forms.KeyEventHandler(UltraTreeChecks_KeyDown);

                // Control size: width 10 + 20 + 250 = 280 and height 10 + 20 + 20 = 50.
                this.Width = 10 + btnRun.Width + this.btnSelectCheck.Width;
                this.Height = 10 + btnRun.Height + this.btnSelectCheck.Height;

                ((System.ComponentModel.ISupportInitialize)(this.UltraTreeChecks)).EndInit();
                // 
                // MyUserControl
                // 
                this.Controls.Add(this.btnRun);
                this.Controls.Add(this.UltraTreeChecks);
                this.Controls.Add(this.btnSelectCheck);
                this.btnSelectCheck.Parent = this;
                this.btnRun.Parent = this;
            }

            /// <summary>
            /// The finalizer calls Dispose(false). That skips the component container but still
            /// clears the references.
            /// </summary>
            ~MyUserControl()
            {
                Dispose(false);
            }

            #region Public Methods
            /// <summary>
            /// Fills the tree with every check registered under the check category, except
            /// m_metadataExclusion. An included check class is instantiated five times: once while
            /// enumerating, once in each of three ordering passes, and once more to build its node.
            /// That last instance is the one kept on the node. A class that fails to instantiate in
            /// a pass shows a message box with its CLSID and ProgID and is skipped there. The tree
            /// is not cleared first, so each call appends another set of category nodes.
            /// </summary>
            public void initialize(AppRef ipApp)
            {
                // Kept for the click handlers, which read localized messages through it.
                rm = new System.Resources.ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
                // Helper that puts each check's ID and name into its config while the nodes are
                // built.
                ICheckConfigHelper i_check_util = new CheckConfigHelper();

                // Saved before enumeration, so the handlers have the application even if
                // populating the tree fails.
                m_ipApp = ipApp;
                try
                {
                    // Category name mapped to its checks, built from FilteredDictionary in that
                    // dictionary's enumeration order.
                    IDictionary<string, List<IRevCheck>> newDict = new Dictionary<string, List<IRevCheck>>();

                    // Every discovered check CLSID with its category, except m_metadataExclusion.
                    IDictionary<Guid, string> MyDictionary = new Dictionary<Guid, string>();
                    // The same CLSIDs refilled in three passes: Default Checks first, then all
                    // other categories, then Advanced Checks.
                    IDictionary<Guid, string> FilteredDictionary = new Dictionary<Guid, string>();
                    IRevComponentCategoryEnum iEnum = new RevComponentCategoryEnumerator();
                    // Set the category type used for all checks

                    iEnum.SetCategory(new Guid("8fb77dd4-0288-4692-ba9d-3e7e045df663"));
                    // Reset before the first MoveNext so the enumeration starts at the first
                    // entry.
                    iEnum.Reset();
                    // Get all Checks and related Categories
                    while (iEnum.MoveNext())
                    {
                        Guid t_guid = iEnum.Current;
                        object o_obj = null;
                        try
                        {
                            // The category is a property of the check object, so it is read from a
                            // live instance.
                            o_obj = RegistryHelper.CreateObjectFromCLSID(t_guid);
                            IRevCheck rCheck = o_obj as IRevCheck;
                            // If the created object is not an IRevCheck, rCheck is null and this
                            // line throws. The catch below then reports the class.
                            string DisplayCategory = rCheck.Category;
                            // A CLSID the enumerator returns more than once is added only once.
                            if (!MyDictionary.ContainsKey(t_guid))
                            {
                                if (t_guid != m_metadataExclusion) // Internal Check to exclude only from UI
                                {
                                    MyDictionary.Add(t_guid, DisplayCategory);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            e.ToString();
                            // A class that cannot be created is reported and left out of
                            // MyDictionary, so it never reaches the tree.
                            MessageBox.Show("Unable to create instance of object " +
                                            "[CLSID: '" + t_guid.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(t_guid));

                        }
                    }

                    // Sort Dictionary by Category, Check Pair using Linq
                    var Keys = MyDictionary.Keys.OrderBy(k => MyDictionary[k]);

                    // Default Checks
                    foreach (Guid guid in Keys)
                    {
                        // Keys is a deferred OrderBy query, so each of the three passes sorts
                        // MyDictionary by category again. The dictionary no longer changes, so
                        // every pass sees the same alphabetical category order.
                        Guid t_guid = guid;
                        object o_obj = null;
                        try
                        {
                            o_obj = RegistryHelper.CreateObjectFromCLSID(t_guid);
                            IRevCheck rCheck = o_obj as IRevCheck;
                            string DisplayCategory = rCheck.Category;
                            // Both sides go through ToUpper, so a category spelled "default
                            // checks" or "DEFAULT CHECKS" also matches.
                            if (DisplayCategory.ToUpper() == "Default Checks".ToUpper())
                                FilteredDictionary.Add(t_guid, DisplayCategory);

                        }
                        catch (Exception e)
                        {
                            e.ToString();
                            MessageBox.Show("Unable to create instance of object " +
                                "[CLSID: '" + t_guid.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(t_guid));
                        }
                    }
                    // Custom Checks
                    foreach (Guid guid in Keys)
                    {
                        // Second pass: every category other than Default Checks and Advanced
                        // Checks, in alphabetical category order.
                        Guid t_guid = guid;
                        object o_obj = null;
                        try
                        {
                            o_obj = RegistryHelper.CreateObjectFromCLSID(t_guid);
                            IRevCheck rCheck = o_obj as IRevCheck;
                            string DisplayCategory = rCheck.Category;
                            if (!(DisplayCategory.ToUpper() == "Default Checks".ToUpper()) &&
                                !(DisplayCategory.ToUpper() == "Advanced Checks".ToUpper()))
                                FilteredDictionary.Add(t_guid, DisplayCategory);
                        }
                        catch (Exception e)
                        {
                            e.ToString();
                            MessageBox.Show("Unable to create instance of object " +
                                "[CLSID: '" + t_guid.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(t_guid));
                        }
                    }
                    // Advanced Checks
                    foreach (Guid guid in Keys)
                    {
                        // Third pass: only Advanced Checks, added after everything else.
                        Guid t_guid = guid;
                        object o_obj = null;
                        try
                        {
                            o_obj = RegistryHelper.CreateObjectFromCLSID(t_guid);
                            IRevCheck rCheck = o_obj as IRevCheck;
                            string DisplayCategory = rCheck.Category;
                            if (DisplayCategory.ToUpper() == "Advanced Checks".ToUpper())
                                FilteredDictionary.Add(t_guid, DisplayCategory);
                        }
                        catch (Exception e)
                        {
                            e.ToString();
                            MessageBox.Show("Unable to create instance of object " +
                                "[CLSID: '" + t_guid.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(t_guid));
                        }
                    }

                    // Creates the instance that will be stored on a tree node and groups it under
                    // its category string. The first check seen in a category creates that
                    // category's list.
                    foreach (Guid guid in FilteredDictionary.Keys)
                    {
                        Guid t_guid = guid;
                        object o_obj = null;
                        try
                        {
                            o_obj = RegistryHelper.CreateObjectFromCLSID(t_guid);
                            IRevCheck l_rCheck = o_obj as IRevCheck;
                            string l_szDisplayCategory = l_rCheck.Category;
                            // The key here is the exact category string. Categories that differ
                            // only in case form separate groups, even though the passes above
                            // compared them case-insensitively.
                            if (newDict.ContainsKey(l_szDisplayCategory))
                            {
                                newDict[l_szDisplayCategory].Add(l_rCheck);
                            }
                            else
                            {
                                List<IRevCheck> l_rCheckArray = new List<IRevCheck>();
                                l_rCheckArray.Add(l_rCheck);
                                newDict.Add(l_szDisplayCategory, l_rCheckArray);

                            }

                        }
                        catch (Exception e)
                        {
                            e.ToString();
                            MessageBox.Show("Unable to create instance of object " +
                                "[CLSID: '" + t_guid.ToString() + "' PROGID: '" + RegistryHelper.GetProgIDFromCLSID(t_guid));

                        }
                    }

                    // populate the Infragistics TreeView with Checks
                    foreach (string t_szKey in newDict.Keys)
                    {
                        // One group node per category, added in newDict's enumeration order.
                        List<IRevCheck> lIRevChecksArray = newDict[t_szKey];
                        // Map from check to name, used only to sort the checks; it is keyed by the
                        // check instances themselves.
                        IDictionary<IRevCheck, string> checkDict = new Dictionary<IRevCheck, string>();

                        ReviewerInfragisticsGroupNode categoryNode = new ReviewerInfragisticsGroupNode();
                        categoryNode.Text = t_szKey;
                        int iChecks = lIRevChecksArray.Count;
                        for (int j = 0; j < iChecks; j++)
                        {
                            IRevCheck rCheck = lIRevChecksArray[j];
                            checkDict.Add(rCheck, rCheck.Name);

                        }

                        // Checks within a category are ordered by Name using the default string
                        // comparison.
                        var SortedKeys = checkDict.Keys.OrderBy(k => checkDict[k]);

                        // Add the check as a node so we can get its category later
                        foreach (IRevCheck rCheck in SortedKeys)
                        {
                            // Leaf node that carries the IRevCheck; ShowExpanderOnRefresh false
                            // keeps an expander from being drawn on it.
                            ReviewerInfragisticsCheckNode childNode = new ReviewerInfragisticsCheckNode();
                            childNode.ShowExpanderOnRefresh = false;
                            IRevCheck l_rCheck = rCheck;

                            // ADD GUID 
                            i_check_util.SetCheckGUIDFromCheckConfig(l_rCheck.Config, l_rCheck.ID);
                            // The check's ID and name go into its config through the helper before
                            // the check is stored on the node.
                            i_check_util.SetCheckNameFromCheckConfig(l_rCheck.Config, l_rCheck.Name);

                            // The node keeps this instance, which PopupChecks_Closed configures
                            // and btnRun_Click runs.
                            childNode.RevCheck = l_rCheck;
                            childNode.Text = l_rCheck.Name;
                            // Check nodes show no icon; PopupChecks_Closed sets the image to null
                            // again after configuring a check.
                            childNode.Override.NodeAppearance.Image = null;

                            // Making sure that highlight will be preserved in the unselected state
                            categoryNode.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
                            childNode.Override.NodeAppearance.BackColor = this.UltraTreeChecks.Appearance.BackColor;
                            // SelectionType ends as SingleAutoDrag on every iteration, so the None
                            // assigned just before does not last.
                            categoryNode.Override.SelectionType = SelectType.SingleAutoDrag;


                            categoryNode.Nodes.Add(childNode);
                        }

                        // Group nodes are read-only, so their category text cannot be edited in
                        // place.
                        categoryNode.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.ReadOnly;
                        // Each group node is added to the tree after all of its children are
                        // attached.
                        this.UltraTreeChecks.Nodes.Add(categoryNode);
                    }



                }
                catch (Exception e)
                {

                }
            }
            #endregion

            /// <summary>
            /// Pushes the extension state onto both buttons; the outer Enabled property calls it on
            /// every poll, and a repeated value is ignored. Enabling also turns on btnRun before
            /// any check is chosen. btnRun_Click does nothing while m_ipNode1 is null.
            /// </summary>
            public void SetEnabledOrDisabled(bool bEnabled)
            {
                if (bEnabled != m_bEnabled)
                {
                    m_bEnabled = bEnabled;
                    btnRun.Enabled = bEnabled;
                    btnSelectCheck.Enabled = bEnabled;
                }
            }

            /// <summary>
            /// Dispose pattern: the component container is released only on an explicit Dispose.
            /// The references are cleared once on either path, and then the base control disposes
            /// itself.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }

                if (!m_bDestroyed)
                {
                    m_bDestroyed = true;
                    m_ipApp = null;
                    m_ipNode1 = null;
                    m_ipRegistry = null;
                }

                base.Dispose(disposing);
            }

            #region Private Methods

            /// <summary>
            /// Runs the chosen check from start to finish. It validates the config, validates the
            /// check against the focus map, lets the user choose a data scope in the check's
            /// selection dialog, runs the check under a cancel dialog, and then reports or writes
            /// the results. Every return sits inside the try, so StopCache runs on every exit.
            /// Nothing happens when no check node has been chosen.
            /// </summary>
            private void btnRun_Click(object sender, EventArgs e)
            {
                // Created outside the try so the finally can reach it.
                IDeltaFilterSelectionCache tDeltaFilterCache = new DeltaFilterSelectionCache();

                try
                {
                    // Start Delta Filter AO Cache
                    tDeltaFilterCache.StartCache();

                    // m_ipNode1 is null until a check node has been picked.
                    if (m_ipNode1 != null && m_ipNode1.RevCheck != null)
                    {
                        IRevCheck rCheck = m_ipNode1.RevCheck;
                        // A check whose property page never opened may have no hook;
                        // PopupChecks_Closed normally assigns one.
                        if (rCheck != null && rCheck.ApplicationHook == null)
                        {
                            rCheck.ApplicationHook = m_ipApp;
                        }

                        IRevCheckConfig pConfig = rCheck.Config;
                        if (pConfig != null)
                        {
                            // Config errors are listed in a dialog parented to this control, and
                            // the run stops before any layer check or data selection.
                            IPLTSProcessingErrorCollection pErrs = rCheck.ValidateConfig(pConfig);
                            if (pErrs.ErrorCount > 0)
                            {
                                RevProcErrorsDialog_Deprecated dialog= new RevProcErrorsDialog_Deprecated();
                                dialog.Initialize(Utilities.CreateCheckName(pConfig), pErrs);
                                dialog.DoModal(Handle.ToInt32());
                                return;
                            }

                            // Second gate: if the validator rejects the check against the focus
                            // map, the missing-layer warning from resources is shown and the run
                            // stops.
                            DesktopBatchJobNodeValidator pValidator = new DesktopBatchJobNodeValidator();
                            pValidator.Initialize((((IApplication)m_ipApp).Document as IMxDocument).FocusMap, false);
                            if (!pValidator.Validate((ESRI.Reviewer.Public.Engine.IRevCheck)rCheck))
                            {
                                MessageBox.Show(rm.GetString("CannotRunMissingLayer"),
                                    rm.GetString("CannotRunMissingLayerCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            ESRI.Production.Engine.IBSTRArray allSelectionIDs = new BSTRArray();

                            IRevResourceCollection resourceCollection = rCheck.ResourceCollection;
                            // SelectionDialogGUID is a string; a malformed value makes this
                            // constructor throw, and the outer catch shows the message.
                            Guid selDiagGuid = new Guid(rCheck.SelectionDialogGUID);
                            object obj = RegistryHelper.CreateObjectFromCLSID(selDiagGuid);
                            IRevSelectionDialog selectDialog = obj as IRevSelectionDialog;
                            // A CLSID that produces something other than an IRevSelectionDialog is
                            // reported, and the run stops.
                            if (selectDialog == null)
                            {
                                string errMsg = rCheck.SelectionDialogGUID;
                                errMsg += " does not refer to a valid IRevSelectionDialog";
                                MessageBox.Show(errMsg);
                                return;
                            }

                            IEnumBSTR iEnum = allSelectionIDs as IEnumBSTR;
                            selectDialog.Initialize(resourceCollection);
                            IExtension extension = null;
                            IExtensionManager extensionManager = m_ipApp as IExtensionManager;
                            // The extension is looked up by name to reach the engine's reviewer
                            // session, which is used for the geometry option and for writing
                            // results.
                            extension = extensionManager.FindExtension("Data Reviewer");
                            IRevExtension revExt = extension as IRevExtension;
                            // If the extension is missing, revExt is null and this line throws
                            // into the outer catch.
                            IRevEngineExtension iEngineExtension = revExt.RevEngineExtension;
                            IRevSession pSession = iEngineExtension.ReviewerSession;

                            // With no application, the dialog is parented to the ArcApplication
                            // window, falling back to this control's handle if that fails.
                            if (m_ipApp == null)
                            {
                                try
                                {
                                    selectDialog.DoModal(ArcApplication.Application.hWnd);
                                }
                                catch (Exception)
                                {
                                    selectDialog.DoModal(Handle.ToInt32());
                                }
                           
                            }
                            else
                            {
                                selectDialog.DoModal(((IApplication)m_ipApp).hWnd);
                            }

                            // A canceled selection dialog ends the run quietly; the cache is still
                            // stopped in the finally.
                            if (!selectDialog.WasCanceled)
                            {
                                IRevResourceFilterSet filterSet = selectDialog.FilterSet;
                                reviewerFeaturesSelection ufsType = selectDialog.UserSelection;
                                IEnvelope currextent = null;
                                // The extent is passed on only when the dialog supplies one.
                                if (selectDialog.CurrentExtent != null)
                                {
                                    currextent = selectDialog.CurrentExtent;
                                }

                                ICancelProcessDialogConfig pCancelProcessConfig = new CancelProcessDialogClass() as ICancelProcessDialogConfig;
                                IRevResultEnum err_enum = new RevResultEnum();
                                IPLTSProcessingErrorCollection process_errs = new PLTSProcessingErrorCollection();
                                // Holds Run's return value; the counts used further down come from
                                // err_enum and process_errs instead.
                                int num_errors = 0;
                                try
                                {
                                    // Write Geometry to error table based on reviewer session context option
                                    bool createGeomtery = true;
                                    // Without a session, geometry is stored by default.
                                    if (pSession != null)
                                    {
                                        createGeomtery = pSession.CreateGeometryError;
                                    }

                                    IRevEngine pRevengine = new RevEngine();
                                    // This property set carries every run option to the check:
                                    // filter set, geometry flag, user selection, the optional
                                    // extent, FullDB and the run type.
                                    IPropertySet pPropSet = new PropertySetClass();
                                    IValidationEnvironPropertiesHelper pValPropEnvironHelper = new ValidationEnvironPropertiesHelperClass();

                                    pValPropEnvironHelper.AddFilterSet(pPropSet, filterSet);
                                    pValPropEnvironHelper.AddStoreGeometryFlag(pPropSet, createGeomtery);
                                    pValPropEnvironHelper.SetUserSelection(pPropSet, ufsType);

                                    if (currextent != null)
                                    {
                                        pPropSet.SetProperty("CurrentExtent", currextent);
                                    }

                                    // FullDB is true only for the entire-database, no-selection
                                    // scope; every other scope sets it false.
                                    if (ufsType == reviewerFeaturesSelection.USER_SEL_ENTIRE_NO_SELECTION)
                                    {
                                        // entire db no selection; we set this flag for jobs that are distributable NON versioned
                                        pPropSet.SetProperty("FullDB", true);
                                    }
                                    else
                                    {
                                        pPropSet.SetProperty("FullDB", false);
                                    }

                                    // Set Check Validation Type
                                    pPropSet.SetProperty("CheckRunType", reviewerCheckRunType.ValidationTypeCheckProp);

                                    string iCheckName = rCheck.Config.CheckName;
                                    // Caption for the cancel dialog, with the check name
                                    // substituted into the localized format string.
                                    string displayText = string.Format(rm.GetString("RevSelectCheckRunCaption"), iCheckName);

                                    // This one check ID gets SetupConfig with its config before
                                    // running; all other checks run with their config unchanged.
                                    if (rCheck.ID == "{D0B37FAB-868D-413A-B740-53F4C2457128}")
                                        rCheck.SetupConfig(pConfig);

                                    // The dialog is initialized with the caption, then its status
                                    // text is replaced with the validated message before it is
                                    // shown.
                                    pCancelProcessConfig.Initialize(m_ipApp, displayText);
                                    displayText = rm.GetString("RevSelectCheckValidatedMsg");
                                    (pCancelProcessConfig as ICancelProcessDialog).SetStatus(displayText);
                                    (pCancelProcessConfig as ICancelProcessDialog).Show();

                                    IMouseCursor aoCursor = null;
                                    try
                                    {
                                        aoCursor = new MouseCursorClass();
                                        // Cursor id 2 is set for the length of Run, and the
                                        // finally sets 0 even when Run throws.
                                        int asyncMouseCursor = 2;
                                        aoCursor.SetCursor(asyncMouseCursor);
                                        // Run fills process_errs with processing problems and
                                        // err_enum with the results, and is given the cancel
                                        // dialog.
                                        num_errors = rCheck.Run(pCancelProcessConfig as ESRI.Production.Engine.ICancelProcessDialog, pPropSet, process_errs, err_enum);
                                    }
                                    finally
                                    {
                                        if (aoCursor != null)
                                            aoCursor.SetCursor(0);
                                    }

                                    (pCancelProcessConfig as ICancelProcessDialog).Hide();
                                }
                                catch (System.Runtime.InteropServices.COMException ex)
                                {
                                    // After a COM error, a canceled dialog is reported as a
                                    // cancellation and anything else as the COM message. Either
                                    // way the run stops.
                                    if (!(pCancelProcessConfig as ICancelProcessDialog).Continue())
                                        MessageBox.Show("Error running check: " + ReviewerDesktopDotNet.RevSelectCheckCanceled);
                                    else
                                        MessageBox.Show("Error running check: " + ex.Message);
                                    (pCancelProcessConfig as ICancelProcessDialog).Hide();
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    // Any other exception is shown and the run stops.
                                    MessageBox.Show("Error running check: " + ex.Message);
                                    (pCancelProcessConfig as ICancelProcessDialog).Hide();
                                    return;
                                }

                                // After a normal return, a cancellation is still reported, but
                                // whatever results Run produced are processed below.
                                if (!(pCancelProcessConfig as ICancelProcessDialog).Continue())
                                {
                                    MessageBox.Show(rm.GetString("RevSelectCheckCanceled"));
                                }
                                (pCancelProcessConfig as ICancelProcessDialog).Hide();

                                int number_of_errors = 0;
                                // A null result set counts as zero results.
                                if (err_enum != null)
                                {
                                    number_of_errors = err_enum.Count;
                                }

                                // Warnings alone are enough to open the processing errors dialog.
                                if (process_errs.ErrorCount > 0 || process_errs.WarningCount > 0)
                                {
                                    RevProcErrorsDialog_Deprecated errDialog = new RevProcErrorsDialog_Deprecated();
                                    errDialog.Initialize(Utilities.CreateCheckName(pConfig), process_errs);
                                    errDialog.DoModal(Handle.ToInt32());
                                }

                                // With no results, WriteErrorHelper_2 is still called when a
                                // session exists, with different flags from the table path. The
                                // "none returned" message then appears and the run ends.
                                if (number_of_errors == 0)
                                {
                                    if (pSession != null)
                                    {
                                        // Write Geometry to error table based on reviewer session context option
                                        IMouseCursor aoCursor = null;
                                        try
                                        {
                                            aoCursor = new MouseCursorClass();
                                            int asyncMouseCursor = 2;
                                            aoCursor.SetCursor(asyncMouseCursor);
                                            IReViewerDesktopUtilities pDesktopUtilities = new ReViewerDesktopUtilities_Deprecated();
                                            pDesktopUtilities.Initialize(m_ipApp);

                                            (pDesktopUtilities as IReViewerErrorWriterHelper).WriteErrorHelper_2(pSession, err_enum, true, false, true, false, reviewerResultsContext.ResultsContextBatch);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                        finally
                                        {
                                            if (aoCursor != null)
                                                aoCursor.SetCursor(0);
                                        }
                                    }
                                    // Shown whether or not a session exists.
                                    MessageBox.Show(rm.GetString("RevSelectCheckNoneReturned"));
                                    return;
                                }

                                // When there are results, the user chooses where they go. The
                                // dialog gets the result count and a caption containing the check
                                // name.
                                IDialog iDialog = new ChooseWriteLocationDialog_Deprecated();
                                IChooseWriteLocationDialog wDialog = iDialog as IChooseWriteLocationDialog;
                                wDialog.Initialize(m_ipApp);
                                wDialog.NumberOfErrors = number_of_errors;
                                String checkName = rCheck.Config.CheckName;
                                string itemDesc = string.Format(rm.GetString("RevSelectItemWriteLocCaption"), checkName);
                                iDialog.DialogText = itemDesc;
                                iDialog.DoModal(Handle.ToInt32());
                                bool wasCanceled = iDialog.WasCanceled;
                                // Canceling this dialog ends the run without writing or showing
                                // the results.
                                if (wasCanceled)
                                    return;

                                bool isWriteToTable = wDialog.IsWriteToTable;

                                // Get the Reviewer Results Docking Window which hosts the HTML viewer
                                IDockableWindowManager m_pDockableWinMgr = m_ipApp as IDockableWindowManager;
                                UID iUID = new UID();
                                iUID.Value = "{081a2896-f784-421a-aa20-b504673ade03}";
                                IDockableWindow iDockableWin = m_pDockableWinMgr.GetDockableWindow(iUID);

                                // Table path: the results are written into the reviewer session
                                // through the helper while the busy cursor is shown. A failure
                                // shows its message and the run then ends.
                                if (isWriteToTable)
                                {
                                    // Always true here, because the zero-results case has already
                                    // returned above.
                                    if (number_of_errors > 0)
                                    {
                                        IMouseCursor aoCursor = null;
                                        try
                                        {
                                            aoCursor = new MouseCursorClass();
                                            int asyncMouseCursor = 2;
                                            aoCursor.SetCursor(asyncMouseCursor);
                                            IReViewerDesktopUtilities pDesktopUtilities = new ReViewerDesktopUtilities_Deprecated();
                                            pDesktopUtilities.Initialize(m_ipApp);

                                            (pDesktopUtilities as IReViewerErrorWriterHelper).WriteErrorHelper_2(pSession, err_enum, true, true, true, true, reviewerResultsContext.ResultsContextBatch);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                        finally
                                        {
                                            if (aoCursor != null)
                                                aoCursor.SetCursor(0);
                                        }
                                    }
                                }
                                else
                                {
                                    // Browser path: if the window's UserData is a mini browser,
                                    // the results are loaded into it and the window is shown.
                                    // Otherwise nothing is displayed.
                                    IReviewerMiniBrowserDialog pMiniBrowser = iDockableWin.UserData as IReviewerMiniBrowserDialog;
                                    if (pMiniBrowser != null)
                                    {
                                        pMiniBrowser.InitializeError(err_enum, m_ipApp);

                                        // Activate the DockableWindow
                                        iDockableWin.Show(true);
                                        return;
                                    }
                                }

                                // Drops the local reference to the results once they have been
                                // handled.
                                err_enum = null;
                            }
                            rCheck = null;
                        }
                    }
                }
                catch (Exception ee)
                {
                    // Any other failure during the run, including null references from a missing
                    // extension or window, is shown as its message.
                    MessageBox.Show(ee.Message);
                }
                finally
                {                    
                    // Stop Delta Filter Cache
                    tDeltaFilterCache.StopCache();
                }
            }




            /// <summary>
            /// Applies a pick made in the popup. It opens the chosen check's property page in a
            /// modal dialog. Accepting keeps the node as the current check, enables Run and shows
            /// the check's name on the drop-down; canceling restores the previous node. It acts
            /// only when a check node was picked this session and a node is still selected.
            /// </summary>
            private void PopupChecks_Closed(object sender, EventArgs e)
            {
                UltraTreeChecks.CollapseAll();

                if (this.UltraTreeChecks.SelectedNodes.Count > 0 && this.m_bItemWasSelected)
                {
                    // node and m_ipNode1 refer to the same object here; node supplies the button
                    // text after the dialog closes.
                    ReviewerInfragisticsCheckNode node = m_ipNode1;

                    if (node != null)
                    {
                        if (m_ipNode1 != null)
                        {
                            IRevCheck rCheck = m_ipNode1.RevCheck;

                            if (rCheck != null)
                            {
                                rCheck.ApplicationHook = m_ipApp;
                                // Before the page opens, the check's resources receive this
                                // control's registry.
                                rCheck.Config.ResourceCollection.RegisteredResources = m_ipRegistry;

                                // PropertyPage holds the CLSID of the check's property page class
                                // as a string.
                                Guid guid = new Guid(rCheck.PropertyPage);
                                object obj = null;
                                try
                                {
                                    obj = RegistryHelper.CreateObjectFromCLSID(guid);
                                    IReviewerPropertyPage ipPropPage = obj as IReviewerPropertyPage;
                                    if (ipPropPage != null)
                                    {
                                        // The page works on a set of objects; this set holds only
                                        // the chosen check and is reset so the page reads it from
                                        // the start.
                                        ISet objsContainer = new SetClass();
                                        objsContainer.Add(rCheck);
                                        objsContainer.Reset();

                                        ipPropPage.SetObjects(objsContainer);
                                        // The dialog opens only if the page applies to this check.
                                        // Otherwise no dialog appears, and m_ipNode1 keeps the new
                                        // node while the button text stays as it was.
                                        if (ipPropPage.Applies(objsContainer))
                                        {
                                            IDialog dialog = new CreateCheckPropertyPageDialog();
                                            ICreateCheckPropertyPageDialog dialog3 = dialog as ICreateCheckPropertyPageDialog;
                                            if (dialog3 != null)
                                            {
                                                dialog3.PropertyPage = ipPropPage;

                                                string pageName = string.Format(rm.GetString("RevSelectCheckPropsPageName"), rCheck.Name);
                                                dialog.DialogText = pageName;

                                                // Parent window chosen the same way as in
                                                // btnRun_Click.
                                                if (m_ipApp == null)
                                                {
                                                    try
                                                    {
                                                        dialog.DoModal(ArcApplication.Application.hWnd);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        dialog.DoModal(Handle.ToInt32());
                                                    }
                                                }
                                                else
                                                {
                                                    dialog.DoModal(((IApplication)m_ipApp).hWnd);
                                                }
                                                if (!(dialog.WasCanceled))
                                                {
                                                    // Reassigns the same check instance to the node and
                                                    // resets its appearance to the tree's plain
                                                    // background.
                                                    m_ipNode1.RevCheck = rCheck;
                                                    m_ipNode1.Override.NodeAppearance.Image = null;
                                                    m_ipNode1.Override.NodeAppearance.BackColor = this.UltraTreeChecks.Appearance.BackColor;
                                                    // Run becomes available as soon as a check's page is
                                                    // accepted.
                                                    btnRun.Enabled = true;
                                                    btnSelectCheck.Text = node.Text;
                                                }
                                                else
                                                {
                                                    // Cancel restores the earlier choice; the next popup
                                                    // opening re-selects it in the tree.
                                                    m_ipNode1 = m_ipNodePrev;
                                                }

                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Failures while creating or showing the page are ignored.
                                    ex.ToString();
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Moves keyboard focus into the tree so arrow keys, Enter and Escape reach
            /// UltraTreeChecks_KeyDown immediately.
            /// </summary>
            private void PopupChecks_Opened(object sender, EventArgs e)
            {
                if (this.UltraTreeChecks.CanFocus)
                {
                    this.UltraTreeChecks.Focus();
                }
            }

            /// <summary>
            /// Clears the pick flag and the old selection, then expands and selects the current
            /// check so the popup opens on the present choice. Check nodes are only ever added
            /// under a category node, so Parent is set.
            /// </summary>
            private void PopupChecks_Opening(object sender, System.ComponentModel.CancelEventArgs e)
            {
                this.m_bItemWasSelected = false;
                UltraTreeChecks.CollapseAll();
                this.UltraTreeChecks.SelectedNodes.Clear();

                if (m_ipNode1 != null)
                {
                    m_ipNode1.Parent.ExpandAll();
                    m_ipNode1.Selected = true;
                    this.UltraTreeChecks.ActiveNode = m_ipNode1;
                }
            }

            /// <summary>
            /// Clicking the button face closes any open popup.
            /// </summary>
            private void btnSelectCheck_Click(object sender, EventArgs e)
            {
                PopupChecks.Close();
            }

            /// <summary>
            /// Selects the check node under the pointer, and closes the popup when the click landed
            /// on a node's text or selectable area. A click on a group node clears the selection
            /// and returns before closing. Exceptions are ignored, and the control is repainted in
            /// every case.
            /// </summary>
            private void UltraTreeChecks_MouseDown(object sender, MouseEventArgs eArgs)
            {
                try
                {
                    // Some 3rd party mouse hardware might trigger a double click event when a Check has no config.
                    // Wire the mouse event to execute node events.
                    UltraTree tree = sender as UltraTree;
                    // The element under the pointer is hit-tested here and decides further down
                    // whether the popup closes.
                    Infragistics.Win.UIElement element = tree.UIElement.ElementFromPoint(new Point(eArgs.X, eArgs.Y));
                    UltraTreeNode node = this.UltraTreeChecks.GetNodeFromPoint(eArgs.X, eArgs.Y);

                    ReviewerInfragisticsCheckNode rNode = node as ReviewerInfragisticsCheckNode;

                    this.UltraTreeChecks.SelectedNodes.Clear();
                    if (rNode != null)
                    {
                        // The old choice is kept so PopupChecks_Closed can restore it on cancel.
                        m_ipNodePrev = m_ipNode1;
                        this.m_bItemWasSelected = true;
                        node.Selected = true;
                        this.UltraTreeChecks.ActiveNode = node;
                        m_ipNode1 = rNode;
                    }

                    if (tree.SelectedNodes.Count == 0)
                        return;

                    // The container that shows this tree as its popup, or null if there is none.
                    UltraPopupControlContainer popupContainer = UltraPopupControlContainer.FromControl(tree);

                    // If its a selectable area element (i.e child node, not group node), close the popup.
                    if (element is NodeSelectableAreaUIElement || element is NodeTextUIElement)
                    {
                        if (popupContainer != null)
                            popupContainer.Close();
                    }
                }
                catch (Exception exc)
                {
                }
                finally
                {
                    // Repaints however the handler ends.
                    this.Refresh();
                }
            }

            /// <summary>
            /// Keyboard counterpart of the mouse handler. Enter picks the selected check node and
            /// closes the popup. Escape clears the selection and closes without a pick, so
            /// PopupChecks_Closed does nothing.
            /// </summary>
            private void UltraTreeChecks_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Return)
                {
                    UltraTree tree = sender as UltraTree;

                    if (tree == null || tree.SelectedNodes.Count == 0)
                        return;

                    // Only the first selected node is considered.
                    Infragistics.Win.UltraWinTree.UltraTreeNode currentNode = tree.SelectedNodes[0];
                    ReviewerInfragisticsCheckNode rNode = currentNode as ReviewerInfragisticsCheckNode;

                    this.UltraTreeChecks.SelectedNodes.Clear();
                    if (rNode != null)
                    {
                        // The previous choice is saved for a cancel, exactly as in the mouse
                        // handler.
                        m_ipNodePrev = m_ipNode1;
                        this.m_bItemWasSelected = true;
                        currentNode.Selected = true;
                        this.UltraTreeChecks.ActiveNode = currentNode;
                        m_ipNode1 = rNode;
                    }

                    Infragistics.Win.Misc.UltraPopupControlContainer pop = Infragistics.Win.Misc.UltraPopupControlContainer.FromControl(sender as Control);
                    if (pop != null)
                    {
                        pop.Close();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Infragistics.Win.Misc.UltraPopupControlContainer pop = Infragistics.Win.Misc.UltraPopupControlContainer.FromControl(sender as Control);

                    // With no node selected, PopupChecks_Closed skips the property page because it
                    // requires a selected node.
                    this.UltraTreeChecks.SelectedNodes.Clear();
                    this.UltraTreeChecks.ActiveNode = null;

                    if (pop != null)
                    {
                        pop.Close();
                    }
                }
            }

            #endregion
        }
    }
}
