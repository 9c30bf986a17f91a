/*
 * Implements a workflow custom step that copies product files between a job and its product.
 * InvokeEditor edits the step arguments through a step-type form. Do_Execute shows a job-time
 * dialog built from those arguments, reads the chosen direction and option from it, and hands the
 * copy to PLUtilities. ValidateArguments accepts any arguments.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.CustomSteps.Engine
{
  /// <summary>
  /// Registered for COM in the same way as the Reviewer session step, under the category that Reg
  /// adds.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("ProductionMappingSteps.SyncProductFiles")]
  [Guid("3A9E44A7-17D7-417E-904C-752E56163200")]
	public class SyncProductFiles : BaseCustomStep
	{
    #region Component Category
		//Custom step registration
    [ComRegisterFunction]
    private static void Reg(string regKey)
    {
      // Strips the first 18 characters of the registration key path and opens its Implemented
      // Categories subkey under HKEY_CLASSES_ROOT; if that key cannot be opened, nothing happens.
      string subkey = regKey.Remove(0, 18) + "\\\\Implemented Categories\\\\";
      var categoryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(subkey, true);
      if (categoryKey != null)
      {
        categoryKey.CreateSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
      }
    }

    [ComUnregisterFunction]
    private static void Unreg(string regKey)
    {
      string subkey = regKey.Remove(0, 18) + "\\\\Implemented Categories\\\\";
      var categoryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(subkey, true);
      if (categoryKey != null)
      {
        // Removes the category subkey that Reg added.
        categoryKey.DeleteSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
      }
    }
    #endregion

    #region Members
    public enum Args
    {
      SyncDirection = 0,
      SyncOption
    }
    /// <summary>
    /// Maps each argument key to its name in the step arguments.
    /// </summary>
    Dictionary<Args, String> m_expectedArgs = null;

    #endregion

    #region Constructor
    public SyncProductFiles()
      : base()
		{
      m_expectedArgs = new Dictionary<Args, String>();
      m_expectedArgs.Add(Args.SyncDirection, "SyncDirection");
      m_expectedArgs.Add(Args.SyncOption, "SyncOption");
    }
    #endregion

    #region CustomStep
    //indicates what type of extension this custom step utilizes. Required for all custom steps.
    //altering this value in the derived custom step may lead to un-intended consequences.
    public override ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode RequiredExtensionCode
    {
      // The step requires the Production Mapping license extension.
      get { return esriLicenseExtensionCode.esriLicenseExtensionCodeProductionMapping; }
    }

    //provides a description of the expected arguments
    public override string ArgumentDescriptions
    {
      get
      {
        // The text is the header, a blank line, and then two detail lines from the resources.
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(CustomStepsResource.PLExpectedArgumentsHeader);
        sb.AppendLine("");

        sb.AppendLine(CustomStepsResource.PLExpectedArgumentsDetails1);

        sb.AppendLine(CustomStepsResource.PLExpectedArgumentsDetails2);

        return sb.ToString();
      }
    }

    //function that is invoked to Execute the step
    public override int Do_Execute(int iJobID, int iStepID, ref object[] argv, ref ESRI.ArcGIS.JTX.IJTXCustomStepFeedback ipFeedback)
    {
      //JobID not set
      if (iJobID <= 0)
        throw new ArgumentOutOfRangeException("JobID", iJobID, CustomStepsResource.ErrorInvalidJobID);

      PLUtilities plUtilities = new PLUtilities();
      SyncProductFilesInJob syncProductFilesInJob = new SyncProductFilesInJob();
      // The dialog is shown at execution time with the configured arguments; cancelling returns 1,
      // the same code as a failed copy, and copies nothing.
      if (syncProductFilesInJob.ShowDialog(argv) != System.Windows.Forms.DialogResult.OK)
      {
        return 1;
      }

      try
      {
        productionSyncDirection syncDir = syncProductFilesInJob.SyncDirection;
        productionSyncOption syncOption = syncProductFilesInJob.SyncOption;

        // FromProduct copies product files into the job; every other direction value copies job
        // files to the product.
        if (syncDir == productionSyncDirection.productionSyncDirectionFromProduct)
        {
          plUtilities.CopyFilesFromProductToJob(m_ipDatabase, iJobID, syncOption);
        }
        else
        {
          plUtilities.CopyFilesFromJobToProduct(m_ipDatabase, iJobID, syncOption);
        }
      }
      catch (Exception err)
      {
        // Errors are posted as a job message and turned into return code 1 instead of being
        // thrown.
        RevUtilities.AddMessage(m_ipDatabase, iJobID, iStepID, err.Message);
        return 1;
      }

      return 0;
    }

    //overridable function to provide a user interface for the step
    public override object[] InvokeEditor(int hWndParent, object[] argsIn)
    {
      ESRI.ArcGIS.JTX.IJTXDatabaseManager jtxDatabaseManager = new ESRI.ArcGIS.JTX.JTXDatabaseManagerClass();

      SyncProductFilesInStepType syncProductFilesInStepType =
        new SyncProductFilesInStepType(jtxDatabaseManager.GetActiveDatabase(false));
      object[] argsOut = null;
      // Cancelling the form keeps the original arguments.
      DialogResult res = syncProductFilesInStepType.ShowDialog(argsIn, out argsOut);
      if (res != DialogResult.OK)
      {
        return argsIn;
      }
      return argsOut;
    }
    //validates the passed in arguments.
    //should provide no user interface
    public override bool ValidateArguments(ref object[] argv) // from ICustomStep
    {
      //nothing to check
      return true;
    }

    #endregion
  }
}
