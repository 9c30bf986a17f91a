/*
 * Lets the user pick a target folder and then either check out or get a local copy of a set of CKB
 * file versions, plus a comparer that sorts list items by their formatted file size. The
 * constructor reads the stored folder and creates the options dialog, Initialize supplies the
 * product library and catalog entry, and OnShown applies the stored folder. The OK handler
 * validates the folder, records targets that already exist, flags files checked out by other users
 * and sets m_bProcessFiles. The caller then runs CheckOut, which returns false unless OK
 * succeeded. CheckOut deletes existing targets when overwrite is checked, handles each file
 * through CheckOutFile, and either cancels the file manager or saves the product library.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Desktop
{
	/// <summary>
	/// Dialog used to get a local copy of, or check out, CKB files to a folder.
  /// </summary>
	[Guid("8926E77A-E09E-4153-8712-6DC8B6603E09")]
	[ClassInterface(ClassInterfaceType.None)]
  public class CKBFileOpenDialog : BaseCKBFileDialog, ICKBFileOpenDialog
	{
		/// <summary>
		/// Folder and name pair used both to load the stored path at construction and to save it
		/// after a browse.
		/// </summary>
		private const string  c_strPropertyFolder = "PLTS FRAMEWORK";
		private const string c_strPropertyName = "CKB FILE OPEN PATH";
    /// <summary>
    /// 20 × 1024 × 1024 bytes; only files larger than this get a progress status dialog in
    /// CheckOutFile.
    /// </summary>
    private const int c_iMinimumFileSizeForProgressDialog = 20971520; // 20M
    /// <summary>
    /// Set true only by the OK handler after the folder checks pass, and cleared again if the user
    /// declines an ownership conflict.
    /// </summary>
    private bool m_bProcessFiles;  // Should the process be processed or cancelled due to conflicts with file locks
    /// <summary>
    /// Chooses between check-out and get-local-copy behaviour in the OK handler and in
    /// CheckOutFile, and drives the caption.
    /// </summary>
    private bool m_bIsCheckOutDialog;
    /// <summary>
    /// Created from a CLSID in the constructor, initialized in Initialize and shown by the Options
    /// button.
    /// </summary>
    private IDialog m_oOptionDialog;
    /// <summary>
    /// When null, OnShown hides the Options button.
    /// </summary>
    private IPCatEntry m_ipPCatEntry;
		
    private System.Windows.Forms.GroupBox m_oLocationGroupBox;
		private System.Windows.Forms.CheckBox m_oOpenCheckBox;
		private System.Windows.Forms.TextBox m_oLocationTextBox;
	  private System.Windows.Forms.Button m_oOKButton;
		private System.Windows.Forms.Button m_oCancelButton;
	  private System.Windows.Forms.Button m_oBrowseButton;
		private System.Windows.Forms.Label m_oLocationLabel;
		private System.Windows.Forms.FolderBrowserDialog m_oFolderBrowserDialog;
		private System.Windows.Forms.Button m_oOptionsButton;
    private System.Windows.Forms.CheckBox m_oOverwriteCheckbox;
    /// <summary>
    /// Rebuilt on each OK click with the versions whose display name already exists in the target
    /// folder as a file or a file geodatabase folder; CheckOut deletes these first when Overwrite
    /// is set.
    /// </summary>
    private List<ICKBFileVersion> m_lstExistingFiles = new List<ICKBFileVersion>();
		private System.ComponentModel.IContainer components = null;
		
    public CKBFileOpenDialog()
		{
      try
      {
        // Start in the canceled state so that any close other than a successful OK reports a
        // cancel.
        m_bProcessFiles = false;
        m_blnWasCanceled = true;
			  InitializeComponent();
		    // Uses the same folder and name keys that the Browse handler passes to SavePath.
		    InitializePath(c_strPropertyFolder, c_strPropertyName);

        // Create the CKB File Options Dialog as part of this dialog
        Guid guidCKBFileOptionDialog = new Guid("6846A3A7-7FC7-44e8-91F5-64E3EC43DDFB");
        // The options dialog is a COM class found by CLSID; any failure goes to ExceptionHandler
        // instead of escaping the constructor.
        Type objType = Type.GetTypeFromCLSID(guidCKBFileOptionDialog);
        m_oOptionDialog = Activator.CreateInstance(objType) as IDialog;        
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
      }    
		}
		
    /// <summary>
    /// Must be called before the dialog is shown, because the options dialog and the Options
    /// button's visibility depend on the catalog entry stored here.
    /// </summary>
    public void Initialize(IProductLibrary ipProductEnvironment, IPCatEntry ipPCatEntry)
    {
      base.Initialize(ipProductEnvironment);
      m_ipPCatEntry = ipPCatEntry;
      (m_oOptionDialog as IPCatDialog).Initialize(ipProductEnvironment, ipPCatEntry);
    }
    
    #region ICKBFileOpenDialog Members

	  /// <summary> Process the call to assign the selected files to be checked out. </summary>
    /// <returns> True we've processed all the selected files, false we encountered a problem. </returns>
	  public bool CheckOut()
    {
      try
      {
        // Does nothing and returns false unless the OK handler accepted the folder and any
        // conflicts.
        if (m_bProcessFiles)
        {
          // Get the path the selected files will be checked out to
          string sPath = CheckOutPath; 
          bool bProcessFailure = false;

          //*****************************************************
          // Delete any existing files
          //*****************************************************
          if (Overwrite)
          {
            // A locked existing target stops the whole operation before any file is checked out.
            if (!DeleteFiles(sPath, m_lstExistingFiles))
            {
              return false;
            }
          }

          // Get all the files currently being processed
          ICKBFileVersion ipCKBFileVersion = null;

          //*****************************************************
          // Process the check-outs
          //*****************************************************
          for (int i = 0; i < Files.Count; i++)
          {
            ipCKBFileVersion = Files.Item(i);

            if (null != ipCKBFileVersion)
            {
              // Stops at the first file that fails; the remaining files are not attempted.
              if (!CheckOutFile(ipCKBFileVersion, sPath))
              {
                bProcessFailure = true;
                break;
              }
            }
          }

          // On failure the file manager's pending transactions are cancelled and the library is
          // not saved; the message includes the current user name.
          if (bProcessFailure)
          {
            // cancel cdb file transactions so edits due to undo checkout aren't saved.
            m_ipCKBFileManager.Cancel();

            // There is no shoulds here, if we have encountered any problems we need to warn the user and not perform 
            // the process.  
            MessageBox.Show(new Win32Window(this.Handle.ToInt32()), ProductionSolutionInternalDesktop.CKBFileCheckOutError + System.Environment.UserName,  
             ProductionSolutionInternalDesktop.CKBFileCheckOutCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
          }

          //*****************************************************
          // Save the Production File
          //*****************************************************
          // Save Catalog
          m_ipProductLibrary.Save(null,null);
          // Reached only after every file succeeded and the product library was saved.
          return true;
        }
      
        return false;
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
        return false;
      } 
    }
	
    /// <summary>
    /// Reads the checkbox directly; the CheckOutPath setter enables and checks it only when a
    /// target already exists.
    /// </summary>
    public bool Overwrite 
    {
      get
      {
        return m_oOverwriteCheckbox.Checked;
      }
    }

    /// <summary>
    /// The setter also recomputes the overwrite checkbox. It disables the box, then scans Files,
    /// and the first version whose display name exists in the folder as a file, or as a file
    /// geodatabase directory, enables and checks it. For example, setting a folder that already
    /// holds a file named like a selected version's display name turns Overwrite on. The setter
    /// needs Files to be non-null.
    /// </summary>
    public string CheckOutPath
    {
      get
      {
        return m_oLocationTextBox.Text;
      }
      set
      {
        m_oLocationTextBox.Text = value;
        m_oOverwriteCheckbox.Enabled = false;
        string strPath = value;
        for (int i = 0; i < Files.Count; i++)
        {
          ICKBFileVersion ipCKBFileVersion = Files.Item(i);
          if (null != ipCKBFileVersion)
          {
            string file = Path.Combine(strPath, ipCKBFileVersion.File.DisplayName);
            bool isTableFolder = DoesFileGdbExist(strPath, ipCKBFileVersion.File);
            if (System.IO.File.Exists(file) || isTableFolder)
            {
              m_oOverwriteCheckbox.Enabled = true;
              m_oOverwriteCheckbox.Checked = true;
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Besides the caption, this flag decides whether the OK handler checks ownership and whether
    /// CheckOutFile checks out or only copies.
    /// </summary>
    public bool CheckOutDialog
    {
      get
      {
        return m_bIsCheckOutDialog;
      }
      set
      {
        m_bIsCheckOutDialog = value;
        // Both this setter and IsPropertyDialog assign the caption, so whichever is set last
        // decides the title.
        if (m_bIsCheckOutDialog)
        {
          this.Text = ProductionSolutionInternalDesktop.CKBFileCheckOutCaption;
        }
        else
        {
          this.Text = ProductionSolutionInternalDesktop.CKBFileGetLatestCopyCaption;

        }
      }
    }

    public bool OpenFile 
    {
      get
      {
        return m_oOpenCheckBox.Checked;
      }
      set
      {
        m_oOpenCheckBox.Checked = value;
      }
    }

    public bool IsOpenFileEnabled 
    {
      get
      {
        return m_oOpenCheckBox.Enabled;
      }
      set
      {
        m_oOpenCheckBox.Enabled = value;
      }
    }
	
    /// <summary>
    /// With no Files the dialog closes and reports an error without calling base.OnShown. Otherwise
    /// the stored path goes through the CheckOutPath setter so the overwrite state matches the
    /// folder contents.
    /// </summary>
    protected override void OnShown(EventArgs e)
    {
      if (null == Files)
      {
        this.Close();
        MessageBox.Show(new Win32Window(this.Handle.ToInt32()), ProductionSolutionInternalDesktop.CKBFileNotSet, 
    			  ProductionSolutionInternalDesktop.CKBFileNotSetCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        if (null != this.m_strLastUsedPath) // If we had a path then set it up
        {
          CheckOutPath = m_strLastUsedPath; 
        }

        if (m_ipPCatEntry == null)
        {
          m_oOptionsButton.Visible = false;
        }

        base.OnShown (e);
      }
    }

    public override bool IsPropertyDialog
    {
      get
      {
        return base.IsPropertyDialog;
      }
      set
      {
        // When true, this replaces any caption set earlier by CheckOutDialog.
        base.IsPropertyDialog = value;
        if(base.IsPropertyDialog)
        {
          this.Text = ProductionSolutionInternalDesktop.CheckOutDialogCaption;
        }
      }
    }

    #endregion

    #region Button Events
	
    private void m_oBrowseButton_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Opens the folder browser at the last folder used, if there is one.
        if (null != m_strLastUsedPath)
        {
          m_oFolderBrowserDialog.SelectedPath = m_strLastUsedPath;
        }

        DialogResult dlgResult = m_oFolderBrowserDialog.ShowDialog();
        if (DialogResult.OK == dlgResult)
        {
          // The setter recomputes the overwrite checkbox for the new folder before the folder is
          // remembered and persisted.
          CheckOutPath = m_oFolderBrowserDialog.SelectedPath;
          m_strLastUsedPath = m_oFolderBrowserDialog.SelectedPath;
          SavePath(c_strPropertyFolder, c_strPropertyName);
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
      }
    }

    private void m_oOKButton_Click(object sender, System.EventArgs e)
    {
      try
      {
        string strCheckOutWarning = "";      
        string sPath = CheckOutPath;
        string strUserName = System.Environment.UserName.ToUpper();
          
        // Validation stops at the first problem and leaves the dialog open so the user can correct
        // the folder.
        if (null == sPath || "" == sPath)
        {
          MessageBox.Show(new Win32Window(this.Handle.ToInt32()), ProductionSolutionInternalDesktop.CKBFileLocationNotSet, 
              ProductionSolutionInternalDesktop.CKBFileOpenCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }
        
        if (!Directory.Exists(CheckOutPath))
        {
          MessageBox.Show(new Win32Window(this.Handle.ToInt32()), ProductionSolutionInternalDesktop.CKBFileLocationNotExist, 
            ProductionSolutionInternalDesktop.CKBFileOpenCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }

        // we've made it this far, the user can perform the checkout commands
        m_bProcessFiles = true;

        ICKBFileVersion ipCKBFileVersion = null;
        // Cleared so that the list reflects only the folder chosen at this OK click.
        m_lstExistingFiles.Clear();
        
        for(int i = 0; i < Files.Count; i++)
        {
          ipCKBFileVersion = Files.Item(i);
          if (null != ipCKBFileVersion)
          {
            // A stale zip copy is removed before checking whether the target already exists.
            DeleteZipFile(sPath, ipCKBFileVersion.File);
            string file = Path.Combine(sPath, ipCKBFileVersion.File.DisplayName);
            bool isTableFolder = DoesFileGdbExist(sPath, ipCKBFileVersion.File);
            if (System.IO.File.Exists(file) || isTableFolder)
            {
              m_lstExistingFiles.Add(ipCKBFileVersion);
            }

            // we've been asked to check files out from this dialog and the current file status is checked out
            // and the current owner doesn't match this process -> We've got an error
            if ((m_bIsCheckOutDialog) && (ipCKBFileVersion.File.Status == ckbFileStatus.ckbFileStatusCKedOut) && (ipCKBFileVersion.File.Editor.ToUpper() != strUserName))
            {
              // A file checked out by someone else (the editor is compared to the current user
              // name, ignoring case) blocks processing. Its name is added to a comma-separated
              // list, such as "a, b", for one warning.
              m_bProcessFiles = false;
              if ("" != strCheckOutWarning)
              {
                strCheckOutWarning += ", ";
              }
              strCheckOutWarning += ipCKBFileVersion.File.DisplayName;
            }  
          }
        }

        // OK on the warning lets processing go ahead despite the conflicts. Cancel keeps the
        // dialog open with processing off.
        if (strCheckOutWarning != "")
        {
          DialogResult result = MessageBox.Show(new Win32Window(this.Handle.ToInt32()), strCheckOutWarning + ":\n" + ProductionSolutionInternalDesktop.CKBFileCheckOutConflict, 
            ProductionSolutionInternalDesktop.CKBFileCheckOutConflictCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
          if (result == DialogResult.OK)
          {
            m_bProcessFiles = true;
          }
          else
          {
            m_bProcessFiles = false;
            return;
          }
        }

        // Fine we're out of here
        this.DialogResult = DialogResult.OK;
        // This is the only place the canceled flag is cleared.
        m_blnWasCanceled = false;
        this.Close();
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
        // An unexpected error closes the dialog with Abort rather than OK.
        this.DialogResult = DialogResult.Abort;
      }
    }

    /// <summary>
    /// Pending edit sessions on the file manager are cancelled before the dialog closes.
    /// </summary>
    private void m_oCancelButton_Click(object sender, System.EventArgs e)
    {
      // Cancel any pending workspace edit sessions
      if (null != m_ipCKBFileManager)
      {
        m_ipCKBFileManager.Cancel(); 
      }
      this.DialogResult = DialogResult.Cancel;
      this.Close();   
    }
    #endregion
    
    #region Local Methods

    /// <summary> Perform the check out of the designated file </summary>
    /// <param name="ipCKBFileVersion"> PCDB file version to check out </param>
    /// <param name="sPath"> The directory path to check the file out to </param>
    /// <returns> True - we've checked the file out, false we were not able to check the file out </returns>
    private bool CheckOutFile(ICKBFileVersion ipCKBFileVersion, string sPath)
    {
      bool bCheckedOut = false;
      // The status dialog always exists so that ProcessFinished can be called even when no
      // progress was shown.
      IStatusDialog ipStatusDialog = new StatusDialogClass();
      IPropertyManager ipPropMan = new PropertyManagerClass();
      try
      {
        if(null != ipCKBFileVersion && null != m_ipCKBFileManager)
        {
          ESRI.ArcGIS.esriSystem.ITrackCancel ipTrackCancel = null;
          // Below the size threshold ipTrackCancel stays null and no progress window appears.
          if (ipCKBFileVersion.FileSize > c_iMinimumFileSizeForProgressDialog)
          {
            ipStatusDialog.InitializeWithProgression(ProductionSolutionInternalDesktop.CKBFileOpenCaption, ProductionSolutionInternalDesktop.ProductionMapping, "",
            this.Handle.ToInt32(), productionProgressorType.productionStepProgressor);
            ipStatusDialog.DoModal();
            ipTrackCancel = ipStatusDialog.TrackCancel;
            ipStatusDialog.GPMessages.AddMessage(ProductionSolutionInternalDesktop.CKBFileGettingLatest);
          }

          try
          {
            // There are three paths. A file that is not yet checked out is checked out when this
            // is the check-out dialog. Otherwise the current version gets a plain local copy, and
            // an older version is copied and then renamed to its own version file name.
            if (m_bIsCheckOutDialog && (ipCKBFileVersion.File.Status != ckbFileStatus.ckbFileStatusCKedOut))
            {
              bCheckedOut = ipCKBFileVersion.File.CheckOut(sPath, ipTrackCancel, Overwrite);           
            }
            else if (ipCKBFileVersion == ipCKBFileVersion.File.CurrentVersion)
            {
              bCheckedOut = ipCKBFileVersion.File.GetLocalCopy(sPath, true, ipTrackCancel);
            }
            else
            {
              // An older version is first written under the display name and then moved to
              // GetFileName's name. Any file already holding either name is deleted first so the
              // move cannot collide.
              string currentDestinationFileName = Path.Combine(sPath, ipCKBFileVersion.File.DisplayName);
              string desiredDestinationFileName = Path.Combine(sPath, ipCKBFileVersion.GetFileName());
              if (SystemUtilities.System_FileExists(currentDestinationFileName))
              {
                SystemUtilities.System_DeleteFile(currentDestinationFileName);
              }
              bCheckedOut = ipCKBFileVersion.GetLocalCopy(sPath, ipTrackCancel);
              if (bCheckedOut)
              {
                if (SystemUtilities.System_FileExists(desiredDestinationFileName))
                {
                  SystemUtilities.System_DeleteFile(desiredDestinationFileName);
                }

                System.IO.File.Move(currentDestinationFileName, desiredDestinationFileName);
              }
            }
          }
          catch (COMException ex)
          {
            // These listed codes show a message and leave bCheckedOut false, so the caller treats
            // the file as failed. Any other COM error is rethrown to the outer handler, which
            // returns false.
            if (ex.ErrorCode == -2147220680 || ex.ErrorCode == -2147220678 || ex.ErrorCode == -2147191801)
            {
              MessageBox.Show(new Win32Window(this.Handle.ToInt32()), ipCKBFileVersion.File.Name + ":\n" + ProductionSolutionInternalDesktop.CKBFileCanNotOpenWrite,
                ProductionSolutionInternalDesktop.CKBFileOpenCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (ex.ErrorCode == -2147220681)
            {
              MessageBox.Show(new Win32Window(this.Handle.ToInt32()), ipCKBFileVersion.File.Name + ":\n" + ProductionSolutionInternalDesktop.CKBFileDataMissing,
                ProductionSolutionInternalDesktop.CKBFileDataMissingCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
              throw;
            }
          }

          // After success, a leftover copy stored under the file's Name is removed when Name
          // differs from DisplayName.
          if (bCheckedOut)
          {
            // Check if the file was stored under a name other than its display name
            if (ipCKBFileVersion.File.Name != ipCKBFileVersion.File.DisplayName)
            {
              // Remove the copy stored under the original file name
              string strOldName = System.IO.Path.Combine(sPath, ipCKBFileVersion.File.Name);
              if (System.IO.File.Exists(strOldName))
              {
                System.IO.File.Delete(strOldName);
              }
            }
          }
          ipStatusDialog.ProcessFinished();
        }
      }
      catch (Exception ex)
      {
        // Closes any progress window before the error is reported.
        ipStatusDialog.ProcessFinished();
        ExceptionHandler.HandleException(GetType().Namespace, ex);
        return false;
      }

      return bCheckedOut;
    }

		/// <summary>
		/// Deletes the file saved under the CKB file's Name when that name ends in ".zip" but
		/// FileType is not zip. For example, Name "roads.zip" with FileType "mxd" removes roads.zip
		/// from the folder. The extension comparison is case-sensitive, and errors are reported
		/// instead of thrown.
		/// </summary>
		private void DeleteZipFile(string sPath, ICKBFile ipCKBFile)
		{
			try
			{
				if(null != ipCKBFile && null != sPath && 0 < sPath.Length)
				{
					if (".zip" == System.IO.Path.GetExtension(ipCKBFile.Name) &&
						"zip" != ipCKBFile.FileType.ToLower())
					{
						string strFile = System.IO.Path.Combine(sPath, ipCKBFile.Name);

						if (System.IO.File.Exists(strFile))
						{
							System.IO.File.Delete(strFile);
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(GetType().Namespace, ex);
			}
		}

    /// <summary>
    /// Description: Delete any files that match the list that was passed in
    /// Overview: For each file in the list delete the file or folder with its display name
    /// in the target directory
    /// </summary>
    /// <param name="strPath"> The directory path to check the file check for existing files  </param>
    /// <param name="oFiles"> The files to delete if we find a match of the files in the path </param>
    /// <returns> true: all matching files were deleted, false: the target directory still has existing files</returns>
    private bool DeleteFiles(string strPath, List<ICKBFileVersion> oFiles)
    {
      try
      {
        // A null list or an empty path counts as success.
        if (null != oFiles && null != strPath && 0 < strPath.Length)
        {
          foreach (ICKBFileVersion oFile in oFiles)
          {
            if (null != oFile)
            {
              // Get the file to find a match 
              string strFile = oFile.File.DisplayName;
              string strSelectedFile = System.IO.Path.Combine(strPath, strFile);
              // Delete errors are only logged; the existence check that follows decides the
              // outcome.
              try
              {
                if (System.IO.File.Exists(strSelectedFile))
                {
                  System.IO.File.Delete(strSelectedFile);
                }
                else if (System.IO.Directory.Exists(strSelectedFile))
                {
                  // Recursive delete, because file geodatabases are stored as directories.
                  System.IO.Directory.Delete(strSelectedFile, true);
                }
              }
              catch (Exception ex)
              {
                ExceptionHandler.WriteMessage(GetType().Namespace, ex.Message);
              }
              
              // The first entry still present is reported as locked and ends the method with
              // false; later entries are not attempted.
              if (System.IO.File.Exists(strSelectedFile) || Directory.Exists(strSelectedFile))
              {
                MessageBox.Show(new Win32Window(this.Handle.ToInt32()), strFile + ":\n" + ProductionSolutionInternalDesktop.CKBFileLocked, ProductionSolutionInternalDesktop.CKBFileOpenCaption,
            		  MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
              }
                 
            }
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
        return false;
      }

      return true;
    }

    /// <summary>
    /// True only when the utility classifies the file as a file geodatabase and a directory with
    /// its display name exists in the folder. Errors give false.
    /// </summary>
    private bool DoesFileGdbExist(string strPath, ICKBFile ipCKBFile)
    {
      bool isFileGdb = false;
      try
      {
        if (ipCKBFile != null && strPath != null && strPath.Length != 0)
        {
          if (CDBDesktopUtilities.IsFileGdb(ipCKBFile))
          {
            string strSelectedFile = System.IO.Path.Combine(strPath, ipCKBFile.DisplayName);
            isFileGdb = Directory.Exists(strSelectedFile);
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
      }

      return isFileGdb;
    }

    private void m_oOptionsButton_Click(object sender, System.EventArgs e)
    {
      try
      {
        // The options dialog is modal and parented to this window's handle.
        m_oOptionDialog.DoModal( this.Handle.ToInt32() );
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
      }
    }

    /// <summary>
    /// Opens each existing target for writing to detect locks. The first failure shows a message
    /// and returns false, and each stream is closed in finally.
    /// </summary>
    private bool CanOpenWriteFiles(string strPath, List<ICKBFileVersion> oFiles)
    {
      try
      {
        if (null != oFiles && null != strPath && 0 < strPath.Length)
        {
          foreach (ICKBFileVersion oFile in oFiles)
          {
            if (null != oFile)
            {
              string strFile = oFile.File.DisplayName;
              string strSelectedFile = System.IO.Path.Combine(strPath, strFile);

              if (System.IO.File.Exists(strSelectedFile))
              {
                FileStream oFileStream = null;
                try
                {
                  oFileStream = System.IO.File.OpenWrite(strSelectedFile);
                }
                catch
                {
                  MessageBox.Show(new Win32Window(this.Handle.ToInt32()), strFile + ":" + System.Environment.NewLine + ProductionSolutionInternalDesktop.CKBFileCanNotOpenWrite, ProductionSolutionInternalDesktop.CKBFileOpenCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                  return false;
                }
                finally
                {
                  if (oFileStream != null)
                  {
                    oFileStream.Close();
                  }
                }
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
        return false;
      }

      return true;
    }
    #endregion

    #region Windows Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
		
    #endregion
		
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
		  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CKBFileOpenDialog));
      this.m_oLocationGroupBox = new System.Windows.Forms.GroupBox();
      this.m_oLocationLabel = new System.Windows.Forms.Label();
      this.m_oBrowseButton = new System.Windows.Forms.Button();
      this.m_oLocationTextBox = new System.Windows.Forms.TextBox();
      this.m_oOpenCheckBox = new System.Windows.Forms.CheckBox();
      this.m_oOKButton = new System.Windows.Forms.Button();
      this.m_oCancelButton = new System.Windows.Forms.Button();
      this.m_oFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.m_oOptionsButton = new System.Windows.Forms.Button();
      this.m_oOverwriteCheckbox = new System.Windows.Forms.CheckBox();
      this.m_oLocationGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_oLocationGroupBox
      // 
      resources.ApplyResources(this.m_oLocationGroupBox, "m_oLocationGroupBox");
      this.m_oLocationGroupBox.Controls.Add(this.m_oLocationLabel);
      this.m_oLocationGroupBox.Controls.Add(this.m_oBrowseButton);
      this.m_oLocationGroupBox.Controls.Add(this.m_oLocationTextBox);
      this.m_oLocationGroupBox.Name = "m_oLocationGroupBox";
      this.m_oLocationGroupBox.TabStop = false;
      // 
      // m_oLocationLabel
      // 
      resources.ApplyResources(this.m_oLocationLabel, "m_oLocationLabel");
      this.m_oLocationLabel.Name = "m_oLocationLabel";
      // 
      // m_oBrowseButton
      // 
      resources.ApplyResources(this.m_oBrowseButton, "m_oBrowseButton");
      this.m_oBrowseButton.Name = "m_oBrowseButton";
      this.m_oBrowseButton.UseVisualStyleBackColor = true;
      this.m_oBrowseButton.Click += new System.EventHandler(this.m_oBrowseButton_Click);
      // 
      // m_oLocationTextBox
      // 
      resources.ApplyResources(this.m_oLocationTextBox, "m_oLocationTextBox");
      this.m_oLocationTextBox.Name = "m_oLocationTextBox";
      this.m_oLocationTextBox.ReadOnly = true;
      // 
      // m_oOpenCheckBox
      // 
      resources.ApplyResources(this.m_oOpenCheckBox, "m_oOpenCheckBox");
      this.m_oOpenCheckBox.Name = "m_oOpenCheckBox";
      this.m_oOpenCheckBox.UseVisualStyleBackColor = true;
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
      this.m_oCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.m_oCancelButton.Name = "m_oCancelButton";
      this.m_oCancelButton.UseVisualStyleBackColor = true;
      this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
      // 
      // m_oOptionsButton
      // 
      resources.ApplyResources(this.m_oOptionsButton, "m_oOptionsButton");
      this.m_oOptionsButton.Name = "m_oOptionsButton";
      this.m_oOptionsButton.UseVisualStyleBackColor = true;
      this.m_oOptionsButton.Click += new System.EventHandler(this.m_oOptionsButton_Click);
      // 
      // m_oOverwriteCheckbox
      // 
      resources.ApplyResources(this.m_oOverwriteCheckbox, "m_oOverwriteCheckbox");
      this.m_oOverwriteCheckbox.Name = "m_oOverwriteCheckbox";
      this.m_oOverwriteCheckbox.UseVisualStyleBackColor = true;
      // 
      // CKBFileOpenDialog
      // 
      this.AcceptButton = this.m_oOKButton;
      resources.ApplyResources(this, "$this");
      this.CancelButton = this.m_oCancelButton;
      this.Controls.Add(this.m_oOverwriteCheckbox);
      this.Controls.Add(this.m_oOptionsButton);
      this.Controls.Add(this.m_oCancelButton);
      this.Controls.Add(this.m_oOKButton);
      this.Controls.Add(this.m_oOpenCheckBox);
      this.Controls.Add(this.m_oLocationGroupBox);
      this.DialogText = "Get Local Copy";
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CKBFileOpenDialog";
      this.ShowInTaskbar = false;
      this.m_oLocationGroupBox.ResumeLayout(false);
      this.m_oLocationGroupBox.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
	}

  #region CKBFileListViewItemSizeComparer class

  // Implements a Compare method by file size for CKBFileListViewItem class objects
  internal class CKBFileListViewItemSizeComparer : IComparer
  {
    /// <summary>
    /// The list order ranks units when two sizes use different suffixes: BYTE 0, BYTE(S) 1, BYTES
    /// 2, KB 3, MB 4, GB 5.
    /// </summary>
    private StringCollection m_oSizeSuffixes;
    private bool m_bAscending;

    public CKBFileListViewItemSizeComparer()
    {
      try
      {
        m_oSizeSuffixes = new StringCollection();
        m_oSizeSuffixes.Add("BYTE");
        m_oSizeSuffixes.Add("BYTE(S)");
        m_oSizeSuffixes.Add("BYTES");
        m_oSizeSuffixes.Add("KB");
        m_oSizeSuffixes.Add("MB");
        m_oSizeSuffixes.Add("GB");
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
      }
    }

    public bool Ascending
    {
      get
      {
        return m_bAscending;
      }
      set
      {
        m_bAscending = value;
      }
    }

    #region IComparer Members

    /// <summary>
    /// Each item's current version size is formatted into text and split into a number and a unit.
    /// Same units compare by number, and different units compare by suffix rank. For example, "900
    /// KB" against "1.2 MB" compares rank 3 with rank 4, so it gives -1 when ascending. A unit not
    /// in the list ranks -1. Null items or errors return 0.
    /// </summary>
    public int Compare(Object x, Object y)
    {
      int result = 0;
      try
      {
        if (x != null && null != y)
        {
          ICKBFile Fx = (x as CKBFileListViewItem).CKBFile;
          ICKBFile Fy = (y as CKBFileListViewItem).CKBFile;

          if (Fx != null && null != Fy)
          {
            string sSize1 = CDBDesktopUtilities.GetFileSize((uint)(Fx.CurrentVersion as ICKBFileVersion).FileSize, true);
            string sSize2 = CDBDesktopUtilities.GetFileSize((uint)(Fy.CurrentVersion as ICKBFileVersion).FileSize, true);
            if (null != sSize1 && 0 < sSize1.Length && null != sSize2 && 0 < sSize2.Length)
            {
              string num1 = ParseNumericPart(sSize1);
              string num2 = ParseNumericPart(sSize2);
              // The unit is what remains after removing the number text, with spaces stripped and
              // uppercased so it matches the suffix list.
              string unit1 = sSize1.Replace(num1, "");
              string unit2 = sSize2.Replace(num2, "");
              unit1 = unit1.Replace(" ", "");
              unit1 = unit1.ToUpper();
              unit2 = unit2.Replace(" ", "");
              unit2 = unit2.ToUpper();

              if (unit1 == unit2)
              {
                double dblNum1 = double.Parse(num1);
                double dblNum2 = double.Parse(num2);
                // Ascending order is reversed by swapping the operands, not by negating the
                // result.
                result = m_bAscending ? dblNum1.CompareTo(dblNum2) : dblNum2.CompareTo(dblNum1);
              }
              else
              {
                int suffixIndex1 = m_oSizeSuffixes.IndexOf(unit1);
                int suffixIndex2 = m_oSizeSuffixes.IndexOf(unit2);

                result = m_bAscending ? suffixIndex1.CompareTo(suffixIndex2) : suffixIndex2.CompareTo(suffixIndex1);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
      }

      return result;
    }

    /// <summary>
    /// Returns the leading run of digits and dots, for example "1.2" from "1.2 MB". Because the
    /// pattern can match an empty run, a string that does not start with a digit or dot yields an
    /// empty string rather than null.
    /// </summary>
    private string ParseNumericPart(string strSize)
    {
      string result = null;
      try
      {
        if (null != strSize && 0 < strSize.Length)
        {
          Match match = Regex.Match(strSize, @"[0-9.]*");

          if (match.Success)
          {
            result = match.Value;
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(GetType().Namespace, ex);
      }

      return result;
    }
    #endregion
  }

  #endregion
}
