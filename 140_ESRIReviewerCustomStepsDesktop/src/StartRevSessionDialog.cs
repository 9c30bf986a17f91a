/*
 * Lists the Reviewer sessions linked to a workflow job and lets the user pick one. A caller passes
 * the job and the linker table to Initialize before showing the form. The Load handler then checks
 * its inputs and the required fields, and queries linker rows for the job. For each row it
 * resolves the session workspace through a job link, looks up the session name there, and adds a
 * grid row. OK stores the current row's session ID and clears the canceled flag. Afterwards the
 * caller reads WasCanceled and ReviewerSessionID.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.CustomSteps.Engine;

namespace ESRI.Reviewer.CustomSteps.Desktop
{
    [System.Runtime.InteropServices.ComVisible(false)]
  public partial class StartRevSessionDialog : BaseDialog
  {
    /// <summary>
    /// Stays -1 unless OK or Cancel finds at least one row in the grid.
    /// </summary>
    private int m_intSessionID = -1; 
    private IJTXJob2 m_ipJTXJob = null;
    private ITable m_ipLinkerTable = null;
    /// <summary>
    /// Initialize sets this to true, so any close other than OK reports a cancel; only btnOK_Click
    /// sets it to false.
    /// </summary>
    private bool m_blnWasCanceled = false;

    public StartRevSessionDialog()
    {
      InitializeComponent();
    }

    #region Destructor
    /// <summary>
    /// Destructor
    /// </summary>
    ~StartRevSessionDialog()
    {
    }
    #endregion 


    #region Public Initialization Methods
    /// <summary>
    /// Initialzation method
    /// </summary>
    /// <param name="ipJTXJob">
    /// Input IJTXJob to initialize the dialog with
    /// </param>
    public void Initialize(IJTXJob ipJTXJob, ITable ipJTXREVLinkerTable)
    {
        m_blnWasCanceled = true;
        // A job that does not implement IJTXJob2 leaves the field null, which the Load handler
        // reports as a current-job error.
        m_ipJTXJob = ipJTXJob as IJTXJob2; 
        m_ipLinkerTable = ipJTXREVLinkerTable;
    }
    #endregion 

    #region Public Properties
    /// <summary>
    /// Returns whether or not the user canceled the dialog
    /// </summary>
    public bool WasCanceled
    {
      get
      {
        return m_blnWasCanceled;
      }
    }

    /// <summary>
    /// Returns the session id selected by the user
    /// </summary>
    public int ReviewerSessionID
    {
      get
      {
        return m_intSessionID;
      }
    }
    #endregion 

    #region Private Event Methods
    private void StartRevSessionDialog_Load(object sender, EventArgs e)
    {
          // Each early return shows a message and leaves the dialog open with an empty grid.
          if (m_ipJTXJob == null)
          {
              MessageBox.Show(CustomStepsResource.ErrorCurrentJob);
              return;
          }

          if (m_ipLinkerTable == null)
          {
              MessageBox.Show(CustomStepsResource.MissingLinkerTable);
              return;
          }
         
          IRevJobLink ipRevJobLink = new RevJobLinkClass();
          try
          {
              // If the job link cannot be initialized, the failure is reported with the
              // missing-linker-table message and loading stops.
              ipRevJobLink.Initialize(null, m_ipJTXJob.ID, false);
          }
          catch (Exception)
          {
              MessageBox.Show(CustomStepsResource.MissingLinkerTable);
              return;
          }

          txtJobID.Text = m_ipJTXJob.ID.ToString();
          txtJobName.Text = m_ipJTXJob.Name.ToString();

          //Query the table for the job id
          ICursor ipCur = null;
          IRow ipRow = null;  
          IQueryFilter ipQueryFilter = new QueryFilterClass();
          // Filters on the numeric job ID, so job 42 gives the clause JOB_ID = 42.
          ipQueryFilter.WhereClause = "JOB_ID = " + (m_ipJTXJob.ID).ToString();
          string strSessionID = "REV_SESSION_ID";
          string strSessionWs = "REV_SESSION_WORKSPACE";
          string strInDW = "IN_JTX_DATA_WORKSPACE"; 
          int intSessionID = -1;
          int intSessionWs = -1;
          int intInDW = -1;
          // FindField returns -1 for a missing field; all three fields must exist before the table
          // is searched.
          intSessionID = m_ipLinkerTable.Fields.FindField(strSessionID);
          if (intSessionID < 0)
          {
                MessageBox.Show(CustomStepsResource.MissingSessionIDField);
                return;
          }

          intSessionWs = m_ipLinkerTable.Fields.FindField(strSessionWs);
          if (intSessionWs < 0)
          {
                MessageBox.Show(CustomStepsResource.MissingSessionWorkspaceField); 
                return;
          }

          intInDW = m_ipLinkerTable.Fields.FindField(strInDW);
          if (intInDW < 0)
          {
              MessageBox.Show(CustomStepsResource.MissingInDWField);
              return;
          }

          // Passing false requests a non-recycling cursor, so each row is its own object and is
          // released after use below.
          ipCur = m_ipLinkerTable.Search(ipQueryFilter, false);

          if (ipCur != null)
          {
              ipRow = ipCur.NextRow();
              while (ipRow != null)
              {
                  // Rows whose session ID is null are skipped.
                  if (System.DBNull.Value != ipRow.get_Value(intSessionID))
                  {
                      int intInDWField = Convert.ToInt32(ipRow.get_Value(intInDW)); 
                      int intSessID = Convert.ToInt32(ipRow.get_Value(intSessionID));
                      string strSessWs = ipRow.get_Value(intSessionWs).ToString();
                      string strVersionName = "";
                      bool blnIsHosted = false; 
                      // When IN_JTX_DATA_WORKSPACE is 1, the stored string is a workspace part,
                      // one separating character, then a 38-character version name. For a
                      // 50-character string, characters 0–10 become the workspace, character 11 is
                      // dropped, and characters 12–49 become the version name.
                      if (intInDWField == 1)
                      {
                          blnIsHosted = true;
                          string strTemp = strSessWs;
                          strSessWs = strTemp.Substring(0, strTemp.Length - 39);
                          strVersionName = strTemp.Substring(strTemp.Length - 38);
                      }

                      IWorkspace ipSessionWs;
                      // Hosted sessions are resolved by version name; others are resolved by the
                      // workspace string.
                      if (blnIsHosted)
                      {
                          ipSessionWs = ipRevJobLink.GetSessionWorkspace(strVersionName, blnIsHosted);
                      }
                      else
                      {
                          ipSessionWs = ipRevJobLink.GetSessionWorkspace(strSessWs, blnIsHosted); 
                      }
                      // Returns null when the workspace has no session with this ID, and such rows
                      // are left out of the grid.
                      IRevSessionName sessionName = GetSessionName(intSessID, ipSessionWs);

                      if (sessionName != null)
                      {
                          int intRow = dtgvStartRevSession.Rows.Add();
                          dtgvStartRevSession.Rows[intRow].Cells[0].Value = intSessID.ToString();
                          dtgvStartRevSession.Rows[intRow].Cells[1].Value = sessionName.Name;
                          dtgvStartRevSession.Rows[intRow].Cells[2].Value = sessionName.VersionName;
                          // For hosted sessions this column shows only the workspace part, without
                          // the version suffix.
                          dtgvStartRevSession.Rows[intRow].Cells[3].Value = strSessWs;
                      }
                  }
                
                  // Releases each row's COM object before fetching the next one.
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(ipRow);
                  ipRow = null;
                  ipRow = ipCur.NextRow();
              }

              System.Runtime.InteropServices.Marshal.ReleaseComObject(ipCur);
              ipCur = null; 
          }

          // Preselects the first row so OK has a row to read. An empty grid shows a message and
          // closes the dialog, leaving WasCanceled true.
          if (dtgvStartRevSession.Rows.Count > 0)
          {
              dtgvStartRevSession.Rows[0].Selected = true;
          }
          else
          {
              MessageBox.Show(CustomStepsResource.UnableToGetSessionID);
              this.Close();
              return;
          }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // Get Session ID: 
        if (dtgvStartRevSession.Rows.Count > 0)
        {
            // The ID was stored as a string in column 0 and is converted back to an int.
            m_intSessionID = Convert.ToInt32(dtgvStartRevSession.CurrentRow.Cells[0].Value.ToString());
        }
        m_blnWasCanceled = false;
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // The grid is empty when the job's sessions could not be listed.
        if (dtgvStartRevSession.Rows.Count > 0)
        {
            // Cancel records the first row's ID rather than the current row's.
            m_intSessionID = Convert.ToInt32(dtgvStartRevSession.Rows[0].Cells[0].Value.ToString());
        }
        m_blnWasCanceled = true;
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }

    #endregion
    #region Private Methods
      /// <summary>
      /// Get session name using session id 
      /// </summary>
      /// <param name="intSessionID">
      /// Input session id
      /// </param>
      /// <returns>
      /// IRevSessionName
      /// </returns>
      private IRevSessionName GetSessionName(int intSessionID, IWorkspace ipRevWorkspace)
      {
          IRevSessionName ipRevSessionName = null;
          // Scans every session name in the given workspace and keeps the first one whose ID
          // matches. The result is null if the enumeration is null or nothing matches.
          IRevSessionManager revSessionMgr = new RevSessionManagerClass();
          IRevSessionNameEnum revSessionEnum = revSessionMgr.GetRevSessionNames(ipRevWorkspace);
          if (revSessionEnum != null)
          {
              revSessionEnum.Reset();
              IRevSessionName revSessionName = revSessionEnum.Next();
              while (revSessionName != null)
              {
                  if (revSessionName.ID == intSessionID)
                  {
                      ipRevSessionName = revSessionName;
                      break;
                  }
                  revSessionName = revSessionEnum.Next();
              }
          }
          return ipRevSessionName;
      }
#endregion 
  
    #region Clean up
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">
    /// true if managed resources should be disposed; otherwise, false.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      // The designer may leave components null, so it is disposed only when it exists and
      // disposing is true.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
    }
}
