/*
 * Binds the process to an installed ArcGIS runtime, initializes ArcObjects licensing with a
 * product license, and then decides whether a given extension can be used. When bound to Desktop,
 * it also checks that extension out. The constructor runs the whole sequence and turns any failure
 * into IsLicensed being false. CheckOutExtension, CheckInExtension and IsExtensionCodeAvailable
 * throw unless InitializeArcObjects has succeeded, because they rely on the AoInitialize object
 * and product codes it stores. The finalizer checks an extension back in only when the constructor
 * itself checked one out.
 */
using System;
using System.Collections.Generic;

using ESRI.ArcGIS.esriSystem;


namespace ESRI.Production.CustomSteps.Engine
{
  public class CheckLicense
  {
    #region members

    /// <summary>
    /// Version string of the active runtime, captured during initialization and empty until then.
    /// </summary>
    private string m_strRuntimeVersion = "";

    /// <summary>
    /// Replaced by the bound runtime's product after initialization succeeds. Check-out and
    /// check-in are allowed only while this is Desktop.
    /// </summary>
    private ESRI.ArcGIS.ProductCode m_ProductCode = ESRI.ArcGIS.ProductCode.Desktop;
    /// <summary>
    /// Product license passed to Initialize. IsExtensionCodeAvailable asks about extensions
    /// relative to this value.
    /// </summary>
    private ESRI.ArcGIS.esriSystem.esriLicenseProductCode m_LicenseProductCode = ESRI.ArcGIS.esriSystem.esriLicenseProductCode.esriLicenseProductCodeAdvanced;
    /// <summary>
    /// Set only after this instance checks an extension out. An extension that was already checked
    /// out leaves this false, so the finalizer leaves that extension alone.
    /// </summary>
    private bool m_bExtensionCheckedOut = false;
    /// <summary>
    /// Created in InitializeArcObjects; null before that and after finalization.
    /// </summary>
    private ESRI.ArcGIS.esriSystem.IAoInitialize m_ipAoInitialize;
    /// <summary>
    /// Stops InitializeArcObjects from repeating the bind and license setup, and gates the other
    /// public methods.
    /// </summary>
    private bool m_bIsInitialized = false;
    //Variables added for QaProductionOptimizer and are to be used for the adding of operation.
    private bool m_bIsLicensed = false;
    /// <summary>
    /// The finalizer checks in this extension. The constructor never assigns it, so it keeps its
    /// declared default.
    /// </summary>
    private esriLicenseExtensionCode m_eExtensionCode = ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode.esriLicenseExtensionCodeDataReviewer;
    #endregion

    #region constructors

    /// <summary>
    /// 
    /// </summary>
    /// <param name="eExtensionCode"></param>
    public CheckLicense(ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode eExtensionCode)
    {
      // Exceptions from InitializeArcObjects and from the license calls are caught below, so a
      // failed bind or license leaves IsLicensed false instead of propagating.
      try
      {
        InitializeArcObjects();

        // An extension is checked out only under Desktop. Under any other runtime, availability
        // alone decides IsLicensed.
        if (ESRI.ArcGIS.RuntimeManager.Bind(ESRI.ArcGIS.ProductCode.Desktop))
        {
          if (IsExtensionCodeAvailable(eExtensionCode))
          {
            // An extension already checked out in this process counts as licensed without a second
            // check-out.
            if (this.m_ipAoInitialize.IsExtensionCheckedOut(eExtensionCode) == true)
            {
              this.m_bIsLicensed = true;
            }
            else
            {
              this.CheckOutExtension(eExtensionCode);
              this.m_bExtensionCheckedOut = true;
              this.m_bIsLicensed = true;
            }
          }
          else
          {
            this.m_bIsLicensed = false;
          }
        }
        else
        {
          if (IsExtensionCodeAvailable(eExtensionCode))
          {
            this.m_bIsLicensed = true;
          }
          else
          {
            this.m_bIsLicensed = false;
          }

        }
      }
      catch (System.Exception)
      {
        m_bIsLicensed = false;
      }
    }


    /// <summary>
    /// m_bExtensionCheckedOut becomes true only after a Desktop check-out on an initialized
    /// instance, which are the conditions CheckInExtension needs. The finalizer runs at garbage
    /// collection, not at a fixed point in the caller's code.
    /// </summary>
    ~CheckLicense()
    {
      if (this.m_bExtensionCheckedOut == true)
      {
        this.CheckInExtension(this.m_eExtensionCode);
      }
      this.m_bIsLicensed = false;
      this.m_ipAoInitialize = null;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Returns boolean indicating whether a QA Prod extension could be checked out or not.
    /// </summary>
    public bool IsLicensed
    {
      get { return m_bIsLicensed; }
    }

    #endregion

    /// <summary>
    /// Does nothing after a successful earlier call. Otherwise it binds a runtime, picks a product
    /// license, initializes it if needed, and records the result for the later methods.
    /// </summary>
    public void InitializeArcObjects()
    {
      if (this.m_bIsInitialized == false)
      {
        // Tries Desktop, then Engine, then Server, and stops at the first that binds. If none
        // binds, it throws with each installed runtime's product and version appended.
        if (!ESRI.ArcGIS.RuntimeManager.Bind(ESRI.ArcGIS.ProductCode.Desktop) && !ESRI.ArcGIS.RuntimeManager.Bind(ESRI.ArcGIS.ProductCode.Engine) && !ESRI.ArcGIS.RuntimeManager.Bind(ESRI.ArcGIS.ProductCode.Server))
        {
          System.Collections.Generic.IEnumerable<ESRI.ArcGIS.RuntimeInfo> infos = ESRI.ArcGIS.RuntimeManager.InstalledRuntimes;
          string sMessage = "Unable to bind to ArcGIS runtime. Application will be shut down.\r\n Available runtimes are :\r\n";
          foreach (ESRI.ArcGIS.RuntimeInfo runtime in infos)
          {
            sMessage += runtime.Product.ToString();
            sMessage += runtime.Version.ToString();
            sMessage += "\r\n";
          }

          throw new System.Exception(sMessage);
        }  

        //At this point we have a runtime
        this.m_ipAoInitialize = new ESRI.ArcGIS.esriSystem.AoInitializeClass();
        ESRI.ArcGIS.RuntimeInfo oRunTimeInfo = ESRI.ArcGIS.RuntimeManager.ActiveRuntime;
        this.m_strRuntimeVersion = oRunTimeInfo.Version;

        ESRI.ArcGIS.esriSystem.esriLicenseProductCode eProductCode = ESRI.ArcGIS.esriSystem.esriLicenseProductCode.esriLicenseProductCodeAdvanced;
        // Engine maps to the Engine license and Server to ArcServer. Desktop maps to Standard when
        // Standard is available or already initialized, and to Advanced otherwise. Any other
        // product keeps the Advanced default.
        switch (oRunTimeInfo.Product)
        {
          case ESRI.ArcGIS.ProductCode.Engine:
            eProductCode = ESRI.ArcGIS.esriSystem.esriLicenseProductCode.esriLicenseProductCodeEngine;
            break;
          case ESRI.ArcGIS.ProductCode.Server:
            eProductCode = ESRI.ArcGIS.esriSystem.esriLicenseProductCode.esriLicenseProductCodeArcServer;
            break;
          case ESRI.ArcGIS.ProductCode.Desktop:
            if ((ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseAvailable == this.m_ipAoInitialize.IsProductCodeAvailable(esriLicenseProductCode.esriLicenseProductCodeStandard)) ||
                (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseAlreadyInitialized == this.m_ipAoInitialize.IsProductCodeAvailable(esriLicenseProductCode.esriLicenseProductCodeStandard)))
            {
              eProductCode = ESRI.ArcGIS.esriSystem.esriLicenseProductCode.esriLicenseProductCodeStandard;
            }
            else
            {
              eProductCode = ESRI.ArcGIS.esriSystem.esriLicenseProductCode.esriLicenseProductCodeAdvanced;
            }

            break;
        }

        // Available and already-initialized lead to Initialize. Unavailable, not licensed and
        // failure throw. Any other status, or an Initialize result not tested below, returns
        // without throwing but leaves m_bIsInitialized false, so later calls throw "not been
        // initialized".
        ESRI.ArcGIS.esriSystem.esriLicenseStatus eAvailability = this.m_ipAoInitialize.IsProductCodeAvailable(eProductCode);

        //return the following ArcGIS desktop license types.
        if ((ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseAvailable == eAvailability) || (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseAlreadyInitialized == eAvailability))
        {
          ESRI.ArcGIS.esriSystem.esriLicenseStatus eSIRes = eAvailability;
          // Initialize is skipped when the product is already initialized, and that status is
          // treated as success.
          if (eAvailability != ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseAlreadyInitialized)
          {
            eSIRes = this.m_ipAoInitialize.Initialize(eProductCode);
          }

          // Success stores the runtime product and license code that CheckOutExtension,
          // CheckInExtension and IsExtensionCodeAvailable depend on.
          if ((ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseCheckedOut == eSIRes) || (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseAlreadyInitialized == eSIRes))
          {

            this.m_bIsInitialized = true;
            this.m_ProductCode = oRunTimeInfo.Product;
            this.m_LicenseProductCode = eProductCode;  //set member variable for later calls.
            return;
          }
          else if (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseFailure == eSIRes)
          {
            throw new System.Exception("There has been a license failure during initialization, prehaps the license server went down?");
          }
          else if (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseNotLicensed == eSIRes)
          {
            throw new System.Exception("The license for " + System.Enum.GetName(typeof(ESRI.ArcGIS.esriSystem.esriLicenseProductCode), eProductCode) + " is not licensed.");
          }
          else if (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseUnavailable == eSIRes)
          {
            throw new System.Exception("The license for " + System.Enum.GetName(typeof(ESRI.ArcGIS.esriSystem.esriLicenseProductCode), eProductCode) + " is not availiable");
          }


        }
        else if (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseUnavailable == eAvailability)
        {
          throw new System.Exception("There is no " + System.Enum.GetName(typeof(ESRI.ArcGIS.esriSystem.esriLicenseProductCode), eProductCode) + " license available");
        }
        else if (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseNotLicensed == eAvailability)
        {
          throw new System.Exception("This machine is not licensed for " + System.Enum.GetName(typeof(ESRI.ArcGIS.esriSystem.esriLicenseProductCode), eProductCode));
        }
        else if (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseFailure == eAvailability)
        {
          throw new System.Exception("There has been a license failure, prehaps the license server is unavailiable?");

        }

      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="eExtensionCode"></param>
    public void CheckInExtension(ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode eExtensionCode)
    {
      // Throws unless InitializeArcObjects succeeded, because the runtime product checked below is
      // known only after that.
      if (this.m_bIsInitialized == false)
      {
        throw new System.Exception("ArcObjects have not been initialized.");
      }

      // Extensions can only be unloaded when bound to ArcGIS Desktop. Get the
      // license version currently being used and unload the extension.
      if (this.m_ProductCode == ESRI.ArcGIS.ProductCode.Desktop)
      {
        this.m_ipAoInitialize.CheckInExtension(eExtensionCode);
      }
      else
      {
        //Error since we can not check-in when we are not in ArcGIS Desktop mode
        throw new System.Exception("Cannot check in extension when Active Runtime Product is: " + System.Enum.GetName(typeof(ESRI.ArcGIS.ProductCode), this.m_ProductCode));
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="eExtensionCode"></param>
    public void CheckOutExtension(ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode eExtensionCode)
    {
      if (this.m_bIsInitialized == false)
      {
        throw new System.Exception("ArcObjects have not been initialized.");
      }

      // Follows the same Desktop-only rule as check-in. Under any other runtime it throws with the
      // product name.
      if  (ESRI.ArcGIS.ProductCode.Desktop == this.m_ProductCode)
      {
        this.m_ipAoInitialize.CheckOutExtension(eExtensionCode);
      }
      else
      {
        //we cannot check-out extension if we are not in desktop mode.
        throw new System.Exception("Cannot check out extension when Active Runtime Product is: " + System.Enum.GetName(typeof(ESRI.ArcGIS.ProductCode), this.m_ProductCode));
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="eExtensionCode"></param>
    /// <returns></returns>
    public bool IsExtensionCodeAvailable(ESRI.ArcGIS.esriSystem.esriLicenseExtensionCode eExtensionCode)
    {
      if (this.m_bIsInitialized == false)
      {
        throw new System.Exception("ArcObjects have not been initialized.");
      }
      // Availability is judged for m_LicenseProductCode. Available and already initialized both
      // count as true; every other status counts as false.
      ESRI.ArcGIS.esriSystem.esriLicenseStatus eAvailable = this.m_ipAoInitialize.IsExtensionCodeAvailable(this.m_LicenseProductCode, eExtensionCode);
      //if the extension is available to be used.
      if ((ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseAvailable == eAvailable) || (ESRI.ArcGIS.esriSystem.esriLicenseStatus.esriLicenseAlreadyInitialized == eAvailable))
      {
        return true;
      }

      //extension is not availiable to checkout.
      return false;
    }

    /// <summary>
    /// RuntimeVersion, ProductCode and LicenseProductCode hold their field defaults until
    /// initialization succeeds.
    /// </summary>
    public string RuntimeVersion
    {
      get
      {
        return this.m_strRuntimeVersion;
      }
    }

    public ESRI.ArcGIS.ProductCode ProductCode
    {
      get
      {
        return this.m_ProductCode;
      }
    }

    public ESRI.ArcGIS.esriSystem.esriLicenseProductCode LicenseProductCode
    {
      get
      {
        return this.m_LicenseProductCode;
      }
    }
  }
}
