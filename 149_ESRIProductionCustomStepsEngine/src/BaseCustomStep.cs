/*
 * Abstract base for job custom steps. The host calls OnCreate first to hand over the job database,
 * then calls Execute. Execute checks the extension license named by the subclass's
 * RequiredExtensionCode and hands the work to Do_Execute, which each concrete step overrides. The
 * remaining interface members provide defaults: a two-line argument description, no editor and no
 * argument validation.
 */
using System;
using System.Text;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX;

namespace ESRI.Production.CustomSteps.Engine
{
  public abstract class BaseCustomStep : ESRI.ArcGIS.JTX.IJTXCustomStep
  {
    #region Member Variables
    /// <summary>
    /// Set by OnCreate and null until then; it is also null when the supplied database is not an
    /// IJTXDatabase2.
    /// </summary>
    public IJTXDatabase2 m_ipDatabase; 
 
    #endregion

    /// <summary>
    /// Each concrete step names here the extension that Execute must license before running.
    /// </summary>
    public abstract ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode RequiredExtensionCode
    {
      get;
    }

    #region IJTXCustomStep Members

    #region Interface Properties
 

    /// <summary>
    /// Returns a blank line followed by the two resource messages, each on its own line.
    /// </summary>
    public virtual string ArgumentDescriptions
    {
      get
      {
        StringBuilder argumentDescription = new StringBuilder();
        argumentDescription.AppendLine("");
        argumentDescription.AppendLine(CustomStepsResource.RevExpectedArgumentsMsg1);
        argumentDescription.AppendLine(CustomStepsResource.RevExpectedArgumentsMsg2);

        return argumentDescription.ToString();
      }
    }
    #endregion


    /// <summary>
    /// License first, then work. Do_Execute runs only when IsLicensed returns true, and its return
    /// value is passed back to the host unchanged.
    /// </summary>
    public virtual int Execute(int JobID, int StepID, ref object[] argv, ref IJTXCustomStepFeedback ipFeedback)
    {
      try
      {

        if (this.IsLicensed(this.RequiredExtensionCode))
        {
          return Do_Execute(JobID, StepID, ref argv, ref ipFeedback);
        }
        else
        {
          throw new StepException("Error: Unable to get " + ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode.esriLicenseExtensionCodeProd.ToString() + " license");
        }


      }
      catch (System.Exception e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Steps without an editor dialog rely on this default, which always throws.
    /// </summary>
    public virtual object[] InvokeEditor(int hWndParent, object[] argsIn)
    {
      throw new NotImplementedException(CustomStepsResource.ErrorNoEditDialog);
    }

    /// <summary>
    /// Must run before Execute, because derived steps read m_ipDatabase.
    /// </summary>
    public virtual void OnCreate(ESRI.ArcGIS.JTX.IJTXDatabase ipDatabase)
    {
      m_ipDatabase = ipDatabase as IJTXDatabase2;
    }

    /// <summary>
    /// The default accepts any argument list, including an empty one.
    /// </summary>
    public virtual bool ValidateArguments(ref object[] argv)
    {
       return true;   
    }


    #endregion

    #region Methods


    /// <summary>
    /// Returns true as soon as a CheckLicense attempt reports licensed. If the second attempt also
    /// fails, it builds a readable extension name and throws a StepException instead of returning.
    /// </summary>
    public virtual bool IsLicensed(ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode eExtensionCode)
    {
      CheckLicense oCheckLicense = null;
      //for some reason 10.1 was not wanting to pick-up the optimizer license
      oCheckLicense = new CheckLicense(eExtensionCode);
      if (oCheckLicense.IsLicensed == true) return true;

      //this line is needed to clean up the ao initalize
      oCheckLicense = new CheckLicense(eExtensionCode);
      if (oCheckLicense.IsLicensed == false)
      {
        //Try to get the display name of the extension so that we can display the appropriate error message in the case.
        string sExtensionName = "";
        // AoInitialize is created here only to look up a display name for the error message.
        ESRI.ArcGIS.esriSystem.IAoInitialize ipAoInitialize = new ESRI.ArcGIS.esriSystem.AoInitializeClass();
        var oLicenseInformation = ipAoInitialize as ESRI.ArcGIS.esriSystem.ILicenseInformation;
        if (oLicenseInformation != null)
        {
          // Two extension codes get fixed display names. Any other code is looked up through
          // ILicenseInformation, and if that interface is unavailable the enum name is used.
          if (eExtensionCode == ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode.esriLicenseExtensionCodeDataInteropPro)
          {
            sExtensionName = "Production Mapping";
          }
          else if (eExtensionCode == ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode.esriLicenseExtensionCodeDataReviewer)
          {
            sExtensionName = "Data Reviewer";
          }
          else
          {
            sExtensionName = oLicenseInformation.GetLicenseExtensionName(eExtensionCode);
          }
        }
        else
        {
          sExtensionName = eExtensionCode.ToString();
        }

        throw new ESRI.Production.CustomSteps.Engine.StepException("Error: Unable to get " + sExtensionName + " license");
      }

      return false;
    }
    /// <summary>
    /// Main method that derived steps must implement.
    /// </summary>
    /// <param name="JobID"></param>
    /// <param name="StepID"></param>
    /// <param name="argv"></param>
    /// <param name="ipFeedback"></param>
    /// <returns></returns>
    public virtual int Do_Execute(int JobID, int StepID, ref object[] argv, ref IJTXCustomStepFeedback ipFeedback)
    {
      // Derived steps must override this, because the base version always throws.
      throw new NotImplementedException(CustomStepsResource.ExecuteNotImpl);
    }
    #endregion
  }
}
