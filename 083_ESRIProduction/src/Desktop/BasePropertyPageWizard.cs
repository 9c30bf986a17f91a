/*
 * Runs a modal wizard that shows COM property pages one at a time inside a Windows Forms window,
 * with each page editing one registered object. Derived forms call AddPropertyPage for each
 * page/object pair before the form is shown. OnShown then maps each input object to the object the
 * pages will edit: a clone of the input when CloneInput is true, otherwise the input itself. It
 * also activates every page once, parents the page windows to the form and sizes the form to the
 * largest page. Next, Back, Cancel and Finish all go through ChangePage, which applies the current
 * page and lets PageChanged veto or redirect the move. On Finish the edited clones are copied back
 * onto the inputs, and Show then returns the map from inputs to edited objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;
using IClone = ESRI.ArcGIS.esriSystem.IClone;

namespace ESRI.Production.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BasePropertyPageWizard : Form, IProductionWizard
    {
        private System.Windows.Forms.Button OnNext;
        private System.Windows.Forms.Button OnBack;
        private System.Windows.Forms.Button OnCancel;
        private System.Windows.Forms.Win32WindowControl m_oWindowControl;
        /// <summary>
        /// Each page and the object it was registered with, filled by AddPropertyPage;
        /// Dictionary.Add throws if the same page is registered twice.
        /// </summary>
        private Dictionary<ESRI.ArcGIS.Framework.IComPropertyPage, IClone> m_dictPropertyPageToInputObject = new Dictionary<ESRI.ArcGIS.Framework.IComPropertyPage, IClone>();
        /// <summary>
        /// Maps each distinct input object to the object the pages edit. Pages that share an input
        /// also share one edited object. Show returns this map, and OnClosed does not clear it.
        /// </summary>
        private Dictionary<IClone, IClone> m_dictObjectToClone = new Dictionary<IClone, IClone>();
        /// <summary>
        /// Page list the wizard moves through by index; m_intCurrentPage and GetObjectForPage both
        /// index into it.
        /// </summary>
        private List<KeyValuePair<ESRI.ArcGIS.Framework.IComPropertyPage, IClone>> m_dictPropertyPageToOperatingObject = new List<KeyValuePair<ESRI.ArcGIS.Framework.IComPropertyPage, IClone>>();
        /// <summary>
        /// Window handle from each page's single Activate call, reused each time ShowPage shows
        /// that page.
        /// </summary>
        private Dictionary<ESRI.ArcGIS.Framework.IComPropertyPage, IntPtr> m_dictPropertyPageToHWND = new Dictionary<ESRI.ArcGIS.Framework.IComPropertyPage, IntPtr>();
        private bool m_blnCloneInput = true;

        /// <summary>
        /// Only a completed Finish changes this, so closing by Cancel or by the title bar leaves it
        /// at Cancel.
        /// </summary>
        public pltsWizardResult FinalSelection = pltsWizardResult.pltsWRCancel;
        private int m_intCurrentPage = 0;

        private System.ComponentModel.IContainer components = null;

        public BasePropertyPageWizard()
        {
            InitializeComponent();
        }
        #region class protected functions
        /// <summary>
        /// Wraps the object in a one-element set and asks the page whether it applies, raising
        /// ArgumentException if it does not. Any failure, including a duplicate page, is reported
        /// to PLTSExceptionHandler and then rethrown. Pages added after OnShown has run are not
        /// picked up.
        /// </summary>
        protected void AddPropertyPage(ESRI.ArcGIS.Framework.IComPropertyPage ipPage, IClone ipObject)
        {
            try
            {
                ISet ipSet = new SetClass();
                ipSet.Add(ipObject);

                if (!ipPage.Applies(ipSet))
                {
                    throw new System.ArgumentException("The property page : " + ipPage.GetType().ToString() + " has rejected the object: " + ipObject.GetType().ToString());
                }
                
                m_dictPropertyPageToInputObject.Add(ipPage,  ipObject);
            }
            catch (Exception eX)
            {
                PLTSExceptionHandler.HandleException(eX);
                throw eX;
            }
        }

        private void AddPropertyPageWithClonedObject(ESRI.ArcGIS.Framework.IComPropertyPage ipPage, IClone ipClonedObject)
        {
            m_dictPropertyPageToOperatingObject.Add(new KeyValuePair<ESRI.ArcGIS.Framework.IComPropertyPage, IClone>(ipPage, ipClonedObject));
        }
        #endregion

        #region Overriden Form Functions
        protected override void OnShown(EventArgs eArgs)
        {
            if (DesignMode) return;

            int intMaxWidth = 0;
            int intMaxHeight = 0;

            // Collects the inputs into one storable array so they can be cloned in a single call;
            // the loop below pairs originals with clones by index.
            IStorableArray ipObjectsInProperty = new StorableArrayClass();
            foreach (IClone ipClone in m_dictPropertyPageToInputObject.Values)
            {
                ipObjectsInProperty.Add(ipClone as ESRI.ArcGIS.esriSystem.IPersist);
            }

            IStorableArray ipStorableArray = null;
            if (CloneInput)
            {
                ipStorableArray = (ipObjectsInProperty as IClone).Clone() as IStorableArray;
            }
            else
            {
                ipStorableArray = ipObjectsInProperty;
            }

            for (int intIndex = 0; intIndex < ipObjectsInProperty.Count; intIndex++)
            {
                // An object registered for two pages appears twice in the array. For example, X
                // yields clones X1 and X2, but only X→X1 is kept, so both pages edit X1.
                if (!m_dictObjectToClone.ContainsKey(ipObjectsInProperty.GetItem(intIndex) as IClone))
                {
                    m_dictObjectToClone.Add(ipObjectsInProperty.GetItem(intIndex) as IClone, ipStorableArray.GetItem(intIndex) as IClone);
                }
            }

            foreach (ESRI.ArcGIS.Framework.IComPropertyPage ipPage in m_dictPropertyPageToInputObject.Keys)
            {
                IClone ipObject = m_dictPropertyPageToInputObject[ipPage];
                AddPropertyPageWithClonedObject(ipPage, m_dictObjectToClone[ipObject]);
            }

            // Activates each page once and tracks the largest page size; for example, pages of
            // 300x200 and 250x260 give 300x260.
            for (int intIndex = 0; intIndex < m_dictPropertyPageToOperatingObject.Count; intIndex++)
            {
                ESRI.ArcGIS.Framework.IComPropertyPage ipPage = m_dictPropertyPageToOperatingObject[intIndex].Key;
                IntPtr hwnd = new System.IntPtr(ipPage.Activate());
                Engine.WindowHelper.SetParentWindow(hwnd, this.Handle);
                m_dictPropertyPageToHWND.Add(ipPage, hwnd);
                if (intMaxHeight < ipPage.Height)
                {
                    intMaxHeight = ipPage.Height;
                }
                if (intMaxWidth < ipPage.Width)
                {
                    intMaxWidth = ipPage.Width;
                }
            }

            m_intCurrentPage = 0;

            int intWizardHeight = this.Height;
            int intWizardWidth = this.Width;

            //Size the wizard
            this.Height =  Engine.WindowHelper.GetSystemWindowBorderHeight() + Engine.WindowHelper.GetSystemWindowTitleBarHeight() + intMaxHeight + OnNext.Height + 10 + Engine.WindowHelper.GetSystemWindowBorderHeight();
            // Width is the widest page plus both side borders. Height is the tallest page plus
            // both borders, the title bar, the button height and a 10 pixel gap.
            this.Width = Engine.WindowHelper.GetSystemWindowBorderWidth() + intMaxWidth + Engine.WindowHelper.GetSystemWindowBorderWidth();

            // Shifts the form by half its change in size to keep it centred; for example, growing
            // from 400 to 500 high moves Top up by 50.
            if (this.Height != intWizardHeight)
            {
                if (this.Height > intWizardHeight)
                {
                    //The window is going to be skewed a little. We need to move it over to ensure the window is properly centered
                    this.Top = this.Top - ((this.Height - intWizardHeight) / 2);
                }
                else
                {
                    this.Top = this.Top + ((intWizardHeight - this.Height) / 2);
                }
            }
            if (this.Width != intWizardWidth)
            {
                if (this.Width > intWizardWidth)
                {
                    //The window is going to be skewed a little. We need to move it over to ensure the window is properly centered
                    this.Left = this.Left - ((this.Width - intWizardWidth) / 2);
                }
                else
                {
                    this.Left = this.Left + ((intWizardWidth - this.Width) / 2);
                }
            }

            
            // With no registered pages the list is empty, so indexing page 0 throws.
            ShowPage(0);

            base.OnShown(eArgs);
        }

        /// <summary>
        /// Detaches the hosted page window first, then hides, deactivates and releases each page
        /// before clearing the page tables. Errors are reported but not rethrown.
        /// </summary>
        protected override void OnClosed(EventArgs eArgs)
        {
            try
            {
                m_oWindowControl.SetWin32Window(null, false);

                for (int intIndex = 0; intIndex < m_dictPropertyPageToOperatingObject.Count; intIndex++)
                {
                    ESRI.ArcGIS.Framework.IComPropertyPage ipPage = m_dictPropertyPageToOperatingObject[intIndex].Key;
                    ipPage.Hide();
                    ipPage.Deactivate();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(ipPage))
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(ipPage);
                    }
                    ipPage = null;
                }

                base.OnClosed(eArgs);

                m_dictPropertyPageToHWND.Clear();
                m_dictPropertyPageToInputObject.Clear();
                m_dictPropertyPageToOperatingObject.Clear();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception eX)
            {
                ExceptionHandler.HandleException(this.GetType().ToString(), eX);
            }
        }

        /// <summary>
        /// Hook called after the current page is applied and before the wizard moves. Returning
        /// false keeps the current page. For Back and Next, an override may change intNextPage; for
        /// Cancel and Finish it holds the current index and is ignored.
        /// </summary>
        protected virtual bool PageChanged(int intCurrentPage, pltsWizardPageSelection eSelection, ref int intNextPage)
        {
            return true;
        }

        /// <summary>
        /// Returns the object the page at this index edits; valid only after OnShown has built the
        /// page list.
        /// </summary>
        protected IClone GetObjectForPage(int intPageIndex)
        {
            return m_dictPropertyPageToOperatingObject[intPageIndex].Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasePropertyPageWizard));
            this.OnNext = new System.Windows.Forms.Button();
            this.OnBack = new System.Windows.Forms.Button();
            this.OnCancel = new System.Windows.Forms.Button();
            this.m_oWindowControl = new System.Windows.Forms.Win32WindowControl();
            this.SuspendLayout();
            // 
            // OnNext
            // 
            resources.ApplyResources(this.OnNext, "OnNext");
            this.OnNext.Name = "OnNext";
            this.OnNext.UseVisualStyleBackColor = true;
            this.OnNext.Click += new System.EventHandler(this.OnNext_Click);
            // 
            // OnBack
            // 
            resources.ApplyResources(this.OnBack, "OnBack");
            this.OnBack.Name = "OnBack";
            this.OnBack.UseVisualStyleBackColor = true;
            this.OnBack.Click += new System.EventHandler(this.OnBack_Click);
            // 
            // OnCancel
            // 
            resources.ApplyResources(this.OnCancel, "OnCancel");
            this.OnCancel.Name = "OnCancel";
            this.OnCancel.UseVisualStyleBackColor = true;
            this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
            // 
            // m_oWindowControl
            // 
            resources.ApplyResources(this.m_oWindowControl, "m_oWindowControl");
            this.m_oWindowControl.MissingWindowText = "";
            this.m_oWindowControl.Name = "m_oWindowControl";
            // 
            // BasePropertyPageWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_oWindowControl);
            this.Controls.Add(this.OnCancel);
            this.Controls.Add(this.OnBack);
            this.Controls.Add(this.OnNext);
            this.Name = "BasePropertyPageWizard";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }
        #endregion

        #region Private Form Events
        private void OnNext_Click(object sender, EventArgs eArgs)
        {
            // On the last page Next acts as Finish, matching the caption ShowPage gives the
            // button.
            if (m_intCurrentPage == (m_dictPropertyPageToOperatingObject.Count - 1))
            {
                ChangePage(pltsWizardPageSelection.pltsWPSFinish);
            }
            else
            {
                ChangePage(pltsWizardPageSelection.pltsWPSNext);
            }
        }

        private void OnBack_Click(object sender, EventArgs eArgs)
        {
            ChangePage(pltsWizardPageSelection.pltsWPSBack);
        }

        private void OnCancel_Click(object sender, EventArgs eArgs)
        {
            ChangePage(pltsWizardPageSelection.pltsWPSCancel);
        }
        #endregion

        #region Private Class Functions
        private void ChangePage(pltsWizardPageSelection eSelection)
        {

            // Apply runs for every selection, Cancel included, writing the page's edits into its
            // edited object. With cloning these are clones, so Cancel leaves the inputs unchanged;
            // without cloning the pages edit the inputs directly.
            m_dictPropertyPageToOperatingObject[m_intCurrentPage].Key.Apply();
            m_dictPropertyPageToOperatingObject[m_intCurrentPage].Key.Hide();
            m_oWindowControl.SetWin32Window(null, false);

            // For example, Back from page 2 proposes 1 and Next proposes 3; Cancel and Finish keep
            // the current index.
            int intNextPage = m_intCurrentPage;
            if (eSelection == pltsWizardPageSelection.pltsWPSBack)
            {
                intNextPage = m_intCurrentPage - 1;
            }
            else if (eSelection == pltsWizardPageSelection.pltsWPSNext)
            {
                intNextPage = m_intCurrentPage + 1;
            }


            if (PageChanged(m_intCurrentPage, eSelection, ref intNextPage))
            {
                if (pltsWizardPageSelection.pltsWPSNext == eSelection )
                {
                    m_intCurrentPage = intNextPage;
                }

                if (pltsWizardPageSelection.pltsWPSBack == eSelection)
                {
                    m_intCurrentPage = intNextPage;
                }

                if (pltsWizardPageSelection.pltsWPSCancel == eSelection)
                {
                    this.Hide();
                    this.Close();
                    return;
                }

                if (pltsWizardPageSelection.pltsWPSFinish == eSelection)
                {
                    // Copies the edited clones onto the inputs before closing, so FinalSelection
                    // becomes Finish only after that copy has run.
                    ApplyChangesToRealObjects();
                    FinalSelection = pltsWizardResult.pltsWRFinish;
                    this.Hide();
                    this.Close();
                    return;
                }
            }
            else
            {
                //The page changed returned false possibly because of validation fails 
            }

            // Reached after Back, after Next, or after a veto; a veto leaves m_intCurrentPage
            // unchanged, so the same page is shown again.
            ShowPage(m_intCurrentPage);
        }

        /// <summary>
        /// Back is disabled on the first page, and Next is captioned Finish on the last; a one-page
        /// wizard gets both. Each showing gives the page a new site and a one-element set holding
        /// its edited object. The page window is then embedded in m_oWindowControl and the form
        /// takes the page title.
        /// </summary>
        private void ShowPage(int intIndex)
        {
            if (intIndex == 0)
            {
                //The first page
                OnBack.Enabled = false;
            }
            else
            {
                OnBack.Enabled = true;
            }

            if (intIndex == (m_dictPropertyPageToOperatingObject.Count -1))
            {
                OnNext.Text = ProductionSolutionInternalDesktop.FinishCaption;
            }
            else
            {
                OnNext.Text = ProductionSolutionInternalDesktop.NextCaption;
            }

            //Do work to show page
            ESRI.ArcGIS.Framework.IComPropertyPage ipPage = m_dictPropertyPageToOperatingObject[intIndex].Key;
            IClone ipObject = m_dictPropertyPageToOperatingObject[intIndex].Value;

            ipPage.PageSite = new ESRI.ArcGIS.Framework.ComPropertyPageSiteClass() as ESRI.ArcGIS.Framework.IComPropertyPageSite;

            ISet ipSet = new SetClass();
            ipSet.Add(ipObject);
            ipPage.SetObjects(ipSet);

            IntPtr hwnd = m_dictPropertyPageToHWND[ipPage];
            ipPage.Show();
            
            m_oWindowControl.SetWin32Window(new Win32Window(hwnd), false);
            m_oWindowControl.Refresh();
            this.Text = ipPage.Title;
            
        }

        /// <summary>
        /// Assign copies each clone's state onto its input. When cloning is off, keys and values
        /// are the same objects, so nothing is copied.
        /// </summary>
        private void ApplyChangesToRealObjects()
        {
            foreach (IClone ipOperating in m_dictObjectToClone.Keys)
            {
                if (CloneInput)
                {
                    ipOperating.Assign(m_dictObjectToClone[ipOperating]);
                }
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// May change only while no pages are registered; otherwise the setter throws
        /// InvalidOperationException.
        /// </summary>
        protected bool CloneInput
        {
            get
            {
                return m_blnCloneInput;
            }
            set
            {
                if (m_dictPropertyPageToInputObject.Count > 0)
                {
                    throw new System.InvalidOperationException("This property must be set prior to inserting any property pages and their object into the wizard. The wizard currently has " + m_dictPropertyPageToInputObject.Count.ToString() + " objects inserted");
                }
                m_blnCloneInput = value;
            }
        }
        #endregion

        #region IProductionWizard Members

        /// <summary>
        /// Blocks until the wizard closes, with the application window as owner. Callers read
        /// FinalSelection to tell Finish from Cancel.
        /// </summary>
        public virtual object Show(ESRI.ArcGIS.Framework.AppRef ipApp)
        {
            IWin32Window ipWin32 = null;
            ipWin32 = new Win32Window(ipApp.hWnd);

            this.ShowDialog(ipWin32);
            return m_dictObjectToClone;
        }

        #endregion
    }
}
