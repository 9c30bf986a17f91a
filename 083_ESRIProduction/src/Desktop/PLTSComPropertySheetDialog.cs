/*
 * Hosts COM property pages from one component category in a dialog, lists the pages that apply to
 * a set of objects, and lets the user apply, accept or cancel their edits. SetCategory creates a
 * page for each CLSID in the category and orders the pages by priority and then by title.
 * SetObjects stores the object set and takes IClone backup copies. Whichever of the two runs
 * second fills the page list. OnShown activates each listed page and records the window handle it
 * returns, and a selection change hosts that handle in the Win32 window control. Commit checks
 * every page for errors before it applies any dirty page, and a dialog closed without OK restores
 * each original from its backup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using Button = System.Windows.Forms.Button;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;
using CMAPI = ESRI.ArcGIS.Catalog;
using System.Runtime.InteropServices;
using System.Collections.Specialized;

using IComponentCategoryEnum = ESRI.Production.Engine.IComponentCategoryEnum;
namespace ESRI.Production.Desktop
{
  #region Class Attributes
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("2FE3F4A1-08F3-4cf6-9734-9FBADC221B2F")]
  #endregion

  public class PLTSComPropertySheetDialog : BaseDialog, IPropertySheetDialog, IDisposablePLTS, IComPropertyPageSite
  {
    #region Private Data

    /// <summary>
    /// The set being edited. It is null until SetObjects runs and again after OnClosed, and
    /// StoreBackupCopies calls Reset on it, so it must be set before backups are taken.
    /// </summary>
    private ISet m_ipObjects;
    /// <summary>
    /// Guid.Empty means no category has been chosen yet, so SetObjects only fills the list once
    /// this holds a real category.
    /// </summary>
    private Guid m_guidPropertySheetCATID;
    /// <summary>
    /// Maps each cloneable original to a copy taken by SetObjects or after a successful Apply.
    /// OnClosed assigns the copies back when the dialog was not OKed.
    /// </summary>
    private Dictionary<IClone, IClone> m_dictObjectToClone;
    /// <summary>
    /// Maps each page to the window handle returned by Activate. The value is -1 until OnShown runs
    /// and goes back to -1 on close. SetCategory refills it in sorted order, and PopulateListView
    /// enumerates it to build the list.
    /// </summary>
    private Dictionary<IComPropertyPage, int> m_dictPropertyPageToHWND;
    /// <summary>
    /// Set when any reported error is of the error kind, which picks the Hand icon instead of
    /// Warning for the validation message box.
    /// </summary>
    private bool m_bIsErrorLevel;
    /// <summary>
    /// Stays true until OnShown finishes, so PageChanged ignores change notifications that pages
    /// raise while they load their objects.
    /// </summary>
    private bool m_blnInitializing;
    /// <summary>
    /// SetCategory skips any CLSID whose upper-cased string form is in this collection.
    /// </summary>
    private StringCollection m_oPropertyPageGUIDs;
    /// <summary>
    /// Passed to every created page that also implements IBasePropertyPage.
    /// </summary>
    private IPropertySheetHelper m_ipPropHelper;
    /// <summary>
    /// The largest height and width among the listed pages. PopulateListView sizes the dialog from
    /// them, and nothing in this class lowers them again.
    /// </summary>
    private int m_MaxChildHeight;
    private int m_MaxChildWidth;
    #endregion

    #region Controls

    private Button OnApply;
    private Button OnOK;
    private Button OnCancel;
    private SplitContainer m_oSplitContainer;
    private ListView m_lstPages;
    private ColumnHeader m_colName;
    private Win32WindowControl m_oWindowControl;
    /// <summary>
    /// Polls page dirtiness every 200 ms while Apply is disabled, because enabling Apply depends on
    /// this polling rather than on PageChanged.
    /// </summary>
    private System.Windows.Forms.Timer m_tmrCheckDirty;
    private System.ComponentModel.IContainer components = null;
    #endregion

    public PLTSComPropertySheetDialog()
    {
      InitializeComponent();

      m_ipObjects = null;

      m_guidPropertySheetCATID = Guid.Empty;
      m_dictObjectToClone = new Dictionary<IClone, IClone>();
      m_dictPropertyPageToHWND = new Dictionary<IComPropertyPage, int>();
      m_oPropertyPageGUIDs = new StringCollection();
      m_MaxChildHeight = m_MaxChildWidth = 0;
      m_ipPropHelper = new PropertySheetHelper();
      m_blnInitializing = true;
    }

    ~PLTSComPropertySheetDialog()
    {
      Dispose(true);
    }

    public void SetObjects(ISet ipObjects)
    {
      m_ipObjects = ipObjects;
      StoreBackupCopies();
      if(m_guidPropertySheetCATID != Guid.Empty)
      {
        PopulateListView();
      }
    }

    public void SetCategory(Guid guidPropertySheetCATID)
    {
      try
      {
		    m_guidPropertySheetCATID = guidPropertySheetCATID;
        m_dictPropertyPageToHWND.Clear();
        m_lstPages.Items.Clear();
        // Each CLSID in the category is created through the registry helper, and any failure in
        // the attempt is swallowed so the remaining pages still load.
        IComponentCategoryEnum CATIDs = CategoryManager.GetCLSIDsInCategory(m_guidPropertySheetCATID);
        while(CATIDs.MoveNext())
        {
          Guid GUID = CATIDs.Current;
          String strGUID = GUID.ToString().ToUpper();
          if(!m_oPropertyPageGUIDs.Contains(strGUID))
          {
            try
            {
              object oObject = RegistryHelper.CreateObjectFromCLSID(GUID);
              if(null == oObject || null == (oObject as IComPropertyPage))
              {
                Exception ex = new Exception("Object '" + oObject.GetType().ToString() + 
                  "' does not implement the interface IComPropertyPage");
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
              }
              else
              {
                IComPropertyPage iProperyPage = (oObject as IComPropertyPage);
                // -1 marks a page that has no window yet; OnShown replaces it with the handle from
                // Activate.
                m_dictPropertyPageToHWND.Add(iProperyPage, -1);
                if(null != (oObject as IBasePropertyPage))
                  (oObject as IBasePropertyPage).SetPropertySheetHelper(m_ipPropHelper);
                // Giving the page this dialog as its site lets the page call PageChanged when its
                // contents change.
                iProperyPage.PageSite = this as IComPropertyPageSite;
              }
            }
            catch 
            {
            }
          }
        }

        //Sort the propertypages by priority
        List<KeyValuePair<IComPropertyPage, int>> propertyPageSortList = new List<KeyValuePair<IComPropertyPage, int>>(m_dictPropertyPageToHWND);
        // Higher priority comes first. For priorities 5 and 2, CompareTo gives 1, and negating it
        // to -1 puts the priority-5 page ahead. Equal priorities fall back to a case-insensitive
        // comparison of the titles.
        propertyPageSortList.Sort(delegate(KeyValuePair<IComPropertyPage, int> firstPair,
            KeyValuePair<IComPropertyPage, int> nextPair)
        {
          int iComparePriority = firstPair.Key.Priority.CompareTo(nextPair.Key.Priority);
          if (iComparePriority != 0)
          {
            //Higher priority in front
            return (-1 * iComparePriority);
          }

          //Both are the same so return the alphabetical comparison
          return String.Compare(firstPair.Key.Title, nextPair.Key.Title, StringComparison.CurrentCultureIgnoreCase);
        });

        // The dictionary is cleared and refilled from the sorted list so that it is enumerated in
        // the sorted order.
        m_dictPropertyPageToHWND.Clear();
        foreach (KeyValuePair<IComPropertyPage, int> kvp in propertyPageSortList)
        {
          m_dictPropertyPageToHWND.Add(kvp.Key, -1);
        }

        if (null != m_ipObjects)
        {
          PopulateListView();
        }
      }
      catch(Exception ex)
      {
        ExceptionHandler.HandleException("PLTS Property Sheet Dialog", ex);
      }
    }

    /// <summary>
    /// Returns true as soon as one page in the category applies to the set; with no pages it
    /// returns false.
    /// </summary>
    public bool Applies(ISet ipObjects)
    {
      Dictionary<IComPropertyPage, int>.Enumerator pageIter = m_dictPropertyPageToHWND.GetEnumerator();
      while(pageIter.MoveNext())
      {
        IComPropertyPage iPropertyPage = pageIter.Current.Key;
        if(true == iPropertyPage.Applies(ipObjects))
        {
          return true;
        }
      }
      return false;
    }

    protected override void Dispose(bool disposing)
    {
      // Each listed page that is a COM object has its wrapper and IUnknown references released in
      // loops until each count reaches zero.
      for(int k = 0; k < m_lstPages.Items.Count; k++)
      {
        IComPropertyPage iPropertyPage = (m_lstPages.Items[k] as GenericListViewItem<IComPropertyPage>).CustomObject;
        if(Marshal.IsComObject(iPropertyPage))
        {
          System.IntPtr hPage = Marshal.GetIUnknownForObject(iPropertyPage);
          while(0 < Marshal.ReleaseComObject(iPropertyPage));
          while(0 < Marshal.Release(hPage));
        }
      }
      m_dictPropertyPageToHWND.Clear();
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      
      base.Dispose( disposing );
    }

    protected override void OnResize(EventArgs e)
    {
      m_colName.Width = -2;   //autoresize the column

      base.OnResize (e);
    }

    protected override void OnShown(EventArgs eArgs)
    {
      try
      {
        int k, nItems;
        nItems = m_lstPages.Items.Count;
        --nItems;
        // Pages are activated from the last list item to the first. Each gets its window handle
        // stored and then receives the object set.
        for(k = nItems; k >= 0; --k)
        {
          GenericListViewItem<IComPropertyPage> lviData = m_lstPages.Items[k] as GenericListViewItem<IComPropertyPage>;
          IComPropertyPage iPropertyPage = lviData.CustomObject;
          int nResult = iPropertyPage.Activate();
          m_dictPropertyPageToHWND[iPropertyPage] = nResult;
          iPropertyPage.SetObjects(m_ipObjects);
        }

        if(m_lstPages.Items.Count > 0)
        {
          // Selecting the first item raises SelectedIndexChanged, which hosts and shows that
          // page's window.
          m_lstPages.Items[0].Selected = true;
        }
        // The timer only needs to run while Apply is off; the tick handler turns Apply on at the
        // first dirty page.
        if(!OnApply.Enabled)
        {
          m_tmrCheckDirty.Enabled = true;
        }
        base.OnShown (eArgs);
        // Cleared after the base handler runs, so changes made during activation and SetObjects do
        // not mark titles with an asterisk.
        m_blnInitializing = false;
      }
      catch(Exception ex)
      {
        ExceptionHandler.HandleException("PLTS Property Sheet Dialog", ex);
        throw ex; //throw as this method is part of framework.
      }
    }

    /// <summary>
    /// Occurs when the index of the selection in the property sheet list changes.  This use to show the associated page and hides the previously shown page.
    /// </summary>
    /// <param name="sender">Provides a reference to the object that fired this event.</param>
    /// <param name="eArgs">Provides data about this event.</param>
    private void m_lstPages_SelectedIndexChanged(object sender, EventArgs eArgs)
    {
      try
      {
        if (m_lstPages.SelectedItems.Count > 0)
        {
          GenericListViewItem<IComPropertyPage> lviData = m_lstPages.SelectedItems[0] as GenericListViewItem<IComPropertyPage>;
          IComPropertyPage iPropertyPage = lviData.CustomObject;
          // The previously hosted window is hidden and detached before the selected page's handle
          // is attached.
          m_oWindowControl.Hide();
          m_oWindowControl.SetWin32Window(null, false);  //dissociate from window
          System.GC.Collect();
          // A page that is missing from the dictionary is hosted with the handle -1.
          int iPageHwnd = -1;
          if (m_dictPropertyPageToHWND.ContainsKey(iPropertyPage))
          {
            iPageHwnd = m_dictPropertyPageToHWND[iPropertyPage];
          }
          m_oWindowControl.SetWin32Window(new Win32Window(iPageHwnd), false);
          iPropertyPage.Show();
          m_oWindowControl.Show();
        }
      }
      catch(Exception ex)
      {
        ExceptionHandler.HandleException("PLTS Property Sheet Dialog", ex);
        throw ex; //throw as this method is part of framework.
      }
    }

    protected override void OnClosed(EventArgs e)
    {
      m_tmrCheckDirty.Enabled = false;
      m_oWindowControl.Hide();
      m_oWindowControl.SetWin32Window(null, false);  //dissociate from window

      // Any close other than a successful OK, including Cancel, assigns each original back from
      // its clone. Every clone's COM references are then released.
      Dictionary<IClone, IClone>.Enumerator objectIter = m_dictObjectToClone.GetEnumerator();
      while (objectIter.MoveNext())
      {
        IClone iTempClone = objectIter.Current.Value;

        if (!WasOKed) //go back to the original object if cancelled.
        {
          objectIter.Current.Key.Assign(iTempClone);
        }

        if (Marshal.IsComObject(iTempClone))
        {
          System.IntPtr hPage = Marshal.GetIUnknownForObject(iTempClone);
          while (0 < Marshal.ReleaseComObject(iTempClone)) ;
          while (0 < Marshal.Release(hPage)) ;
        }
      }

      // Pages are deactivated and their handles reset. The set and the backups are cleared, so
      // SetObjects must be called again before the dialog is reused.
      for (int k = 0; k < m_lstPages.Items.Count; k++)
      {
        IComPropertyPage iPropertyPage = (m_lstPages.Items[k] as GenericListViewItem<IComPropertyPage>).CustomObject;
        m_dictPropertyPageToHWND[iPropertyPage] = -1;
        iPropertyPage.Deactivate();
      }
      m_ipObjects = null;
      m_dictObjectToClone.Clear();
    }

    /// <summary>
    /// On success the old clones are released and new backups are taken, so a later Cancel only
    /// rolls back to the state after this Apply. Apply is then disabled and polling resumes.
    /// </summary>
    private void OnApply_Click(object sender, System.EventArgs e)
    {
      String strErrorMessage;
      if(true == Commit(out strErrorMessage))
      {
        m_blnWasCanceled = false;
        m_blnWasOKed = false;

        Dictionary<IClone, IClone>.Enumerator objectIter = m_dictObjectToClone.GetEnumerator();
        while(objectIter.MoveNext())
        {
          IClone iTempClone = objectIter.Current.Value;
          if (Marshal.IsComObject(iTempClone))
          {
              System.IntPtr hPage = Marshal.GetIUnknownForObject(iTempClone);
              while (0 < Marshal.ReleaseComObject(iTempClone));
              while (0 < Marshal.Release(hPage));
          }
        }

        StoreBackupCopies();
        OnApply.Enabled = false;
        m_tmrCheckDirty.Enabled = true;
      }
      else
      {
        // The not-database-owner case returns without a message box. Commit produces this text
        // only when it catches an exception with that message.
        if (strErrorMessage == ProductionSolutionInternalDesktop.ProductionNotDatabaseOwnerError)
        {
          return;
        }
        else
        {
          // The icon is Hand when any collected error was of the error kind and Warning otherwise.
          if (this.m_bIsErrorLevel)
          {
            System.Windows.Forms.MessageBox.Show(strErrorMessage, ProductionSolutionInternalDesktop.PropertyPageValidationErrorTitle,
              System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
          }
          else
          {
            System.Windows.Forms.MessageBox.Show(strErrorMessage,
              ProductionSolutionInternalDesktop.PropertyPageValidationErrorTitle,
              MessageBoxButtons.OK,
              MessageBoxIcon.Warning);
          }
        }
      }
    }

    private void OnCancel_Click(object sender, System.EventArgs e)
    {
      m_blnWasCanceled = true;
      m_blnWasOKed = false;
      Close();
    }

    /// <summary>
    /// A successful commit sets WasOKed before Close, so OnClosed keeps the changes instead of
    /// restoring the backups.
    /// </summary>
    private void OnOK_Click(object sender, System.EventArgs e)
    {
      String strErrorMessage;
      if(true == Commit(out strErrorMessage))
      {
        m_blnWasCanceled = false;
        m_blnWasOKed = true;
        Close();
      }
      else
      {
        if (strErrorMessage == ProductionSolutionInternalDesktop.ProductionNotDatabaseOwnerError)
        {
          return;
        }
        else
        {
          if (this.m_bIsErrorLevel)
          {
            System.Windows.Forms.MessageBox.Show(strErrorMessage,
              ProductionSolutionInternalDesktop.PropertyPageValidationErrorTitle,
              System.Windows.Forms.MessageBoxButtons.OK,
              System.Windows.Forms.MessageBoxIcon.Hand);
          }
          else
          {
            System.Windows.Forms.MessageBox.Show(strErrorMessage,
              ProductionSolutionInternalDesktop.PropertyPageValidationErrorTitle,
              MessageBoxButtons.OK,
              MessageBoxIcon.Warning);
          }
        }
      }
    }

    /// <summary>
    /// The first dirty page enables Apply and stops the timer, and an Apply restarts it.
    /// </summary>
    private void m_tmrCheckDirty_Tick(object sender, System.EventArgs e)
    {
      Dictionary<IComPropertyPage, int>.Enumerator pageIter = m_dictPropertyPageToHWND.GetEnumerator();
      while(pageIter.MoveNext())
      {
        IComPropertyPage iPropertyPage = pageIter.Current.Key;
        if(true == iPropertyPage.IsPageDirty)
        {
          OnApply.Enabled = true;
          m_tmrCheckDirty.Enabled = false;
          return; //early out
        }
      }
    }

    /// <summary>
    /// Lists only the pages that apply to the current set, then resizes the dialog by the gap
    /// between the largest page and the host control. With a largest height of 400 and a control
    /// height of 300, the dialog grows by 100; a smaller page shrinks it.
    /// </summary>
    private void PopulateListView()
    {
      m_lstPages.Items.Clear();
      Dictionary<IComPropertyPage, int>.Enumerator pageIter = m_dictPropertyPageToHWND.GetEnumerator();
      while(pageIter.MoveNext())
      {
        IComPropertyPage iPropertyPage = pageIter.Current.Key;
        if(true == iPropertyPage.Applies(m_ipObjects))
        {
          GenericListViewItem<IComPropertyPage> lviPage = new GenericListViewItem<IComPropertyPage>(iPropertyPage.Title, iPropertyPage);
          m_lstPages.Items.Add(lviPage);
          if(iPropertyPage.Height > m_MaxChildHeight)
            m_MaxChildHeight = iPropertyPage.Height;
          if(iPropertyPage.Width > m_MaxChildWidth)
            m_MaxChildWidth = iPropertyPage.Width;
        }
      }

      Height += m_MaxChildHeight - m_oWindowControl.Height;
      Width += m_MaxChildWidth - m_oWindowControl.Width;

      PerformLayout();
    }

    /// <summary>
    /// Works in two passes. First it gathers errors from every listed page that implements
    /// IHaveErrorInformation as a blank line, the page title with a colon, and one line per error.
    /// Only when nothing was gathered does it apply the dirty pages and strip their asterisks.
    /// </summary>
    private bool Commit(out string strErrorMessage)
    {
      strErrorMessage = "";
      try
      {
        IHaveErrorInformation iPropPage = null;
        for (int k = 0; k < m_lstPages.Items.Count; k++)
        {
          IComPropertyPage p2 = (m_lstPages.Items[k] as GenericListViewItem<IComPropertyPage>).CustomObject;
          iPropPage = p2 as IHaveErrorInformation;
          if (null != iPropPage)
          {
            if (iPropPage.HaveErrors)
            {
              IErrorInformation iErrorInfo = iPropPage.ErrorInfo;
              strErrorMessage += "\n\n" + (iPropPage as IComPropertyPage).Title + ":";
              for (int j = 0; j < iErrorInfo.ErrorCount; j++)
              {
                strErrorMessage += "\n" + iErrorInfo.GetError(j).ErrorString;
                if (iErrorInfo.GetError(j).Type == pltsEnumErrorType.PLTS_Error_Kind_Error)
                {
                  m_bIsErrorLevel = true;
                }
              }
            }
          }
        }
        // A page that reports HaveErrors with zero errors still adds its title line, which blocks
        // the apply.
        if ("" == strErrorMessage)
        {
          for (int k = 0; k < m_lstPages.Items.Count; ++k)
          {
            IComPropertyPage iPropertyPage = (m_lstPages.Items[k] as GenericListViewItem<IComPropertyPage>).CustomObject;
            if (iPropertyPage.IsPageDirty)
            {
              iPropertyPage.Apply();
              m_lstPages.Items[k].Text = m_lstPages.Items[k].Text.TrimEnd(new char[] { '*' });
            }
          }
          return true;
        }
        else
        {
          // The caption is prepended to the gathered text, and returning false keeps the dialog
          // open.
          strErrorMessage = ProductionSolutionInternalDesktop.PropertyPageValidationErrorCaption + strErrorMessage;
          return false;
        }
      }
      catch (Exception ex)
      {
        // An exception carrying the not-database-owner message becomes that exact error string so
        // that the callers return quietly; any other exception goes to the exception handler.
        if (ex.Message == ProductionSolutionInternalDesktop.ProductionNotDatabaseOwnerError)
        {
          strErrorMessage = ProductionSolutionInternalDesktop.ProductionNotDatabaseOwnerError;
        }
        else
        {
          ExceptionHandler.HandleException(this.GetType().Namespace, ex);
        }
        return false;
      }
    }

    /// <summary>
    /// Walks the set from Reset until Next returns null and clones only the objects that implement
    /// IClone. The resulting backups are what OnClosed restores.
    /// </summary>
    private void StoreBackupCopies()
    {
      m_dictObjectToClone.Clear();
      m_ipObjects.Reset();
      object oObject;
      while ((oObject = m_ipObjects.Next()) != null)
      {
        IClone iObject = oObject as IClone;
        if (null != iObject)
        {
          IClone iNewClone = iObject.Clone();
          m_dictObjectToClone.Add(iObject, iNewClone);
        }
      }
    }

    /// <summary>
    /// Called by pages through their site. It appends a single asterisk to the title of each dirty
    /// page, and Commit trims it after applying.
    /// </summary>
    public void PageChanged()
    {
      // We're Busy Loading the data.. no need to check down here whilst initializing.
      if (m_blnInitializing)
      {
        return;
      }

      for (int k = 0; k < m_lstPages.Items.Count; k++)
      {
        IComPropertyPage iPropertyPage = (m_lstPages.Items[k] as GenericListViewItem<IComPropertyPage>).CustomObject;
        if (true == iPropertyPage.IsPageDirty)
        {
          if (m_lstPages.Items[k].Text.EndsWith("*"))
          {
            // Userwants to use the Apply Button... Don't add another *
          }
          else
          {
            m_lstPages.Items[k].Text += "*";
          }
        }
      }
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PLTSComPropertySheetDialog));
      this.OnApply = new Button();
      this.OnOK = new Button();
      this.OnCancel = new Button();
      this.m_oSplitContainer = new SplitContainer();
      this.m_lstPages = new ListView();
      this.m_colName = new ColumnHeader();
      this.m_oWindowControl = new Win32WindowControl();
      this.m_tmrCheckDirty = new System.Windows.Forms.Timer(this.components);
      this.m_oSplitContainer.Panel1.SuspendLayout();
      this.m_oSplitContainer.Panel2.SuspendLayout();
      this.m_oSplitContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // OnApply
      // 
      resources.ApplyResources(this.OnApply, "OnApply");
      this.OnApply.Name = "OnApply";
      this.OnApply.UseVisualStyleBackColor = true;
      this.OnApply.Click += new System.EventHandler(this.OnApply_Click);
      // 
      // OnOK
      // 
      resources.ApplyResources(this.OnOK, "OnOK");
      this.OnOK.Name = "OnOK";
      this.OnOK.UseVisualStyleBackColor = true;
      this.OnOK.Click += new System.EventHandler(this.OnOK_Click);
      // 
      // OnCancel
      // 
      resources.ApplyResources(this.OnCancel, "OnCancel");
      this.OnCancel.Name = "OnCancel";
      this.OnCancel.UseVisualStyleBackColor = true;
      this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
      // 
      // m_oSplitContainer
      // 
      resources.ApplyResources(this.m_oSplitContainer, "m_oSplitContainer");
      this.m_oSplitContainer.FixedPanel = FixedPanel.Panel1;
      this.m_oSplitContainer.Name = "m_oSplitContainer";
      this.m_oSplitContainer.Panel1.Controls.Add(this.m_lstPages);
      this.m_oSplitContainer.Panel2.Controls.Add(this.m_oWindowControl);
      // 
      // m_lstPages
      // 
      this.m_lstPages.Columns.AddRange(new ColumnHeader[] { this.m_colName });
      resources.ApplyResources(this.m_lstPages, "m_lstPages");
      this.m_lstPages.HeaderStyle = ColumnHeaderStyle.None;
      this.m_lstPages.HideSelection = false;
      this.m_lstPages.Name = "m_lstPages";
      this.m_lstPages.UseCompatibleStateImageBehavior = false;
      this.m_lstPages.View = View.Details;
      this.m_lstPages.SelectedIndexChanged += new System.EventHandler(this.m_lstPages_SelectedIndexChanged);
      // 
      // m_colName
      // 
      resources.ApplyResources(this.m_colName, "m_colName");
      // 
      // m_oWindowControl
      // 
      resources.ApplyResources(this.m_oWindowControl, "m_oWindowControl");
      this.m_oWindowControl.MissingWindowText = "";
      this.m_oWindowControl.Name = "m_oWindowControl";
      // 
      // m_tmrCheckDirty
      // 
      this.m_tmrCheckDirty.Interval = 200;
      this.m_tmrCheckDirty.Tick += new System.EventHandler(this.m_tmrCheckDirty_Tick);
      // 
      // PLTSComPropertySheetDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.m_oSplitContainer);
      this.Controls.Add(this.OnCancel);
      this.Controls.Add(this.OnOK);
      this.Controls.Add(this.OnApply);
      this.DialogText = this.Text;
      this.Name = "PLTSComPropertySheetDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.m_oSplitContainer.Panel1.ResumeLayout(false);
      this.m_oSplitContainer.Panel2.ResumeLayout(false);
      this.m_oSplitContainer.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
