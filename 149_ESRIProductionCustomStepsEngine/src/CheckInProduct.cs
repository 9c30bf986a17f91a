/*
 * COM-registered job custom step that checks a job's product into the product library. The base
 * Execute first licenses the DataInteropPro extension named here and then calls Do_Execute.
 * Do_Execute works on the database passed to OnCreate. The step takes no arguments and offers no
 * editor.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
  using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.DataSourcesGDB;
  using ESRI.Production.Engine;

  

namespace ESRI.Production.CustomSteps.Engine
{
  [Guid("C9D0EF7B-8BDB-4ed3-9873-E8627E7E26EE")]
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("ProductionMappingSteps.CheckInProduct")]
  public class CheckInProduct : BaseCustomStep
  {
    #region COM Registration Functions

    /// <summary>
    /// Removes the leading "HKEY_CLASSES_ROOT\" (18 characters) from the key that COM registration
    /// passes, so the rest can be opened under Registry.ClassesRoot. It then adds the fixed
    /// category subkey under Implemented Categories. If the key cannot be opened, nothing is
    /// written.
    /// </summary>
    [ComRegisterFunction()]
    static private void Reg(string regKey)
    {
      string KeyName = regKey.Remove(0, 18);
      KeyName = KeyName + "\\\\Implemented Categories\\\\";

      RegistryKey regKey1 = Registry.ClassesRoot.OpenSubKey(KeyName, true);

      if (regKey1 != null)
      {
        regKey1.CreateSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
      }
    }

    /// <summary>
    /// Reverses Reg by deleting the same category subkey.
    /// </summary>
    [ComUnregisterFunction()]
    static private void Unreg(string regKey)
    {
      string KeyName = regKey.Remove(0, 18);
      KeyName = KeyName + "\\\\Implemented Categories\\\\";

      RegistryKey regKey1 = Registry.ClassesRoot.OpenSubKey(KeyName, true);

      if (regKey1 != null)
      {
        regKey1.DeleteSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
      }
    }
    #endregion

    /// <summary>
    /// Overridden property to return the license required.
    /// </summary>
    public override esriLicenseExtensionCode RequiredExtensionCode
    {
      get 
      {
        // IsLicensed in the base class reports this code as "Production Mapping" when it cannot be
        // licensed.
        return esriLicenseExtensionCode.esriLicenseExtensionCodeDataInteropPro; 
      }
    }

    #region IJTXCustomStep members

    public override string ArgumentDescriptions
    {
      get
      {
        return CustomStepsResource.ArgDescriptionDefaultMsg;
      }
    }

    /// <summary>
    /// Required method for IJTXCustomStep
    /// </summary>
    /// <param name="jobID"></param>
    /// <param name="stepID"></param>
    /// <param name="argv"></param>
    /// <param name="ipFeedback"></param>
    /// <returns></returns>
    public override int Do_Execute(int jobID, int stepID, ref object[] argv, ref ESRI.ArcGIS.JTX.IJTXCustomStepFeedback ipFeedback) //return 0 for sucess, 1 for faliure)
    {
      // Returns 0 when CheckInToProductLibrary reports true for this job, and 1 otherwise. It
      // depends on m_ipDatabase having been set by OnCreate.
      ESRI.Production.CustomSteps.Engine.PLUtilities oPLUtilities = new PLUtilities();
      bool isProb = false;
      bool bRes = oPLUtilities.CheckInToProductLibrary(m_ipDatabase, jobID, out isProb);

      if (bRes == true)
      {
        return 0;
      }

      return 1;
    }

    /// <summary>
    /// Required Method for IJTXCustomStep
    /// </summary>
    /// <param name="hWndParent"></param>
    /// <param name="argsIn"></param>
    /// <returns></returns>
    public override object[] InvokeEditor(int hWndParent, object[] argsIn)
    {
      throw new NotImplementedException(CustomStepsResource.ErrorNoEditDialog);
    }

    /// <summary>
    /// Accepts any argument list, since this step reads no arguments.
    /// </summary>
    public override bool ValidateArguments(ref object[] argv)
    {
      return true;
      
    }
    #endregion
  }
}
