namespace ESRI.ArcGIS
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Collections.Generic;
  using System.Globalization;

  /// <summary>
  /// The codes that represent all the possible products of the ArcGIS system.
  /// </summary>
  public enum ProductCode
  {
    /// <summary>
    /// A unique value which represents some product other than those listed in this enumeration
    /// </summary> 
    [EditorBrowsable(EditorBrowsableState.Never)]
    Unknown = -1,

    /// <summary>
    /// The ArcGIS system on which all products are built
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    ArcGIS = 0,

    /// <summary>
    /// ArcGIS Desktop 
    /// </summary>
    Desktop = 1,

    /// <summary>
    /// ArcGIS Engine 
    /// </summary>
    Engine = 2,

    /// <summary>
    /// ArcGIS Reader
    /// </summary>
    ArcReader = 3,

    /// <summary>
    /// ArcGIS Explorer
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    Explorer = 4,

    /// <summary>
    /// ArcGIS Server
    /// </summary>
    Server = 5,

    /// <summary>
    /// ArcGIS Desktop or ArcGIS Engine
    /// </summary>
    EngineOrDesktop = 100
  }

  /// <summary>
  /// Information about the runtimes provided by the RuntimeManager
  /// </summary>
  public sealed class RuntimeInfo
  {
    /// <summary>
    /// The constructor is internal, so RuntimeInfo instances come only from RuntimeManager.
    /// </summary>
    internal RuntimeInfo(ProductCode product, string version, string path)
    {
      Version = version;
      Product = product;
      Path = path;
    }

    /// <summary>
    /// The runtime's version (such as 9.2)
    /// </summary>
    public string Version { get; private set; }

    /// <summary>
    /// The location where the runtime has been installed
    /// </summary>
    public string Path { get; private set; }

    /// <summary>
    /// The product to which the runtime corresponds
    /// </summary>
    public ProductCode Product { get; private set; }
  }

  /// <summary>
  /// Used to query for the installed ArcGIS runtimes, including the currently active runtime, 
  /// and to bind to a runtime instance.  Corresponds to the IArcGISVersion interface.
  /// </summary>
  public static class RuntimeManager
  {
    // Reference to the singleton com component used to glue this class to 
    // its native implementation
    private static UCOMIArcGISVersion s_arcGISVersion = null;

    /// <summary>
    /// Get the ICOMIArcGISVersion singleton object
    /// </summary>
    private static UCOMIArcGISVersion GetArcGISVersion()
    {
      // The instance is cached only after it has been created and cast. If either step yields
      // null, the field stays null and the next call attempts the load again.
      if (s_arcGISVersion == null)
      {
        // The DllImport for DllGetClassObject names ArcGISVersion.dll without a path, so the
        // module is loaded first from the common program files folder. Windows then resolves the
        // P/Invoke to the module already in the process instead of searching the default paths.
        NativeInterop.LoadLibrary(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\ArcGIS\bin\ArcGISVersion.dll");
        object obj;
        Guid classId = Guids.ArcGISVersion;
        Guid interfaceId = Guids.IClassFactory;
        // PreserveSig is false on this import, so a failing HRESULT surfaces as an exception
        // rather than leaving obj null.
        NativeInterop.DllGetClassObject(ref classId, ref interfaceId, out obj);

        var cf = obj as ESRI.ArcGIS.UCOMIClassFactory;
        // The requested interface id comes from the Guid attribute on UCOMIArcGISVersion, so that
        // attribute must match the native interface.
        cf.CreateInstance(null, typeof(UCOMIArcGISVersion).GUID, out obj);
        s_arcGISVersion = obj as UCOMIArcGISVersion;
      }
      return s_arcGISVersion;
    }

    /// <summary>
    /// Maps the native esriProductCode to the corresponding managed ProductCode value
    /// </summary>
    private static ProductCode ToProductCode(esriProductCode nativeCode)
    {
      if (nativeCode == esriProductCode.elteLix)
        return ProductCode.ArcGIS;

      if (nativeCode == esriProductCode.elteLixEngine)
        return ProductCode.Engine;

      if (nativeCode == esriProductCode.elteLixDesktop)
        return ProductCode.Desktop;

      if (nativeCode == esriProductCode.elteLixReader)
        return ProductCode.ArcReader;

      if (nativeCode == esriProductCode.elteLixExplorer)
        return ProductCode.Explorer;

      if (nativeCode == esriProductCode.elteLixServer)
        return ProductCode.Server;

      // Native codes outside the known set map to Unknown, which BindLicense later rejects.
      return ProductCode.Unknown;
    }

    /// <summary>
    /// Maps the managed ProductCode to the corresponding native esriProductCode value
    /// </summary>
    private static esriProductCode FromProductCode(ProductCode managedCode)
    {
      if (managedCode == ProductCode.ArcGIS)
        return esriProductCode.elteLix;

      if (managedCode == ProductCode.Engine)
        return esriProductCode.elteLixEngine;

      if (managedCode == ProductCode.Desktop)
        return esriProductCode.elteLixDesktop;

      if (managedCode == ProductCode.ArcReader)
        return esriProductCode.elteLixReader;

      if (managedCode == ProductCode.Explorer)
        return esriProductCode.elteLixExplorer;

      if (managedCode == ProductCode.Server)
        return esriProductCode.elteLixServer;

      // EngineOrDesktop has no native counterpart, so it maps to a negative value no native code
      // uses. Bind handles EngineOrDesktop itself and never passes it here.
      if (managedCode == ProductCode.EngineOrDesktop)
        return (esriProductCode)(-100);

      // Any other managed value, including Unknown, maps to -1, mirroring ProductCode.Unknown.
      return (esriProductCode)(-1);
    }

    /// <summary>
    /// Returns current active runtime information.
    /// The returned RuntimeInfo.Product can be used to bind to the specified runtime.
    /// </summary>
    public static RuntimeInfo ActiveRuntime
    {
      get
      {
        UCOMIArcGISVersion version = GetArcGISVersion();
        if (version == null)
          return null;


        esriProductCode code;
        string ver = null;
        string path = null;
        version.GetActiveVersion(out code, out ver, out path);

        // An empty version or path means no runtime is active, so callers get null rather than a
        // partly filled RuntimeInfo.
        if (string.IsNullOrEmpty(ver) || string.IsNullOrEmpty(path))
          return null;

        return new RuntimeInfo(ToProductCode(code), ver, path);
      }
    }

    /// <summary>
    /// Returns information about the available runtimes.  Use RuntimeInfo.Product to bind to a 
    /// specific runtime. 
    /// </summary>
    public static IEnumerable<RuntimeInfo> InstalledRuntimes
    {
      get
      {
        // This is an iterator, so nothing runs until enumeration starts. Each new enumeration
        // fetches a fresh version list from the native side.
        UCOMIArcGISVersion version = GetArcGISVersion();
        if (version == null)
          yield break;

        UCOMIEnumVersions enumVersion = null;
        version.GetVersions(out enumVersion);

        if (enumVersion == null)
          yield break;

        while (true)
        {
          esriProductCode code;
          string ver = null;
          string path = null;

          try
          {
            // The enumerator has no explicit end marker. A thrown COM error ends the sequence
            // quietly, and so does an entry with an empty version or path.
            enumVersion.Next(out code, out ver, out path);
          }
          catch
          {
            yield break;
          }

          if (string.IsNullOrEmpty(ver) || string.IsNullOrEmpty(path))
            yield break;

          yield return new RuntimeInfo(ToProductCode(code), ver, path);
        }
      }
    }

    /// <summary>
    /// Like IArcGISVersion.LoadVersion(esriProductCode productCode, string engineVersion) but it takes a ProductCode enumeration as the first parameter 
    /// For example: RuntimeManager.Bind(ProductCode.Desktop)
    /// </summary>
    public static bool Bind(ProductCode code)
    {
      UCOMIArcGISVersion version = GetArcGISVersion();
      if (version == null)
        return false;

      // Engine is tried first, and Desktop only if Engine is not loaded or its load throws.
      // Swapping these two blocks changes which runtime wins when both are installed.
      if (code == ProductCode.EngineOrDesktop)
      {
        try
        {
          if (version.LoadVersion(esriProductCode.elteLixEngine, string.Empty))
            return true;
        }
        catch { }

        try
        {
          return version.LoadVersion(esriProductCode.elteLixDesktop, string.Empty);
        }
        catch
        {
          return false;
        }
      }

      try
      {
        // Load failures are swallowed so that Bind reports failure only through its return value.
        return version.LoadVersion(FromProductCode(code), string.Empty);
      }
      catch { }

      return false;
    }

    private static string LicenseProductCodeListToString(IEnumerable<esriLicenseProductCode> codes)
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      foreach (esriLicenseProductCode code in codes)
      {
        // Every entry after the first is prefixed with ", ". For example, Basic, Standard and
        // Advanced give "Basic, Standard, Advanced".
        sb.AppendFormat(string.Format(CultureInfo.CurrentCulture, "{1}{0}", LicenseProductCodeToString(code), (sb.Length > 0) ? ", " : string.Empty));
      }
      return sb.ToString();
    }

    private static string LicenseProductCodeToString(esriLicenseProductCode product)
    {
      switch (product)
      {
        case esriLicenseProductCode.esriLicenseProductCodeStandard:
          return "Standard";
        case esriLicenseProductCode.esriLicenseProductCodeAdvanced:
          return "Advanced";
        case esriLicenseProductCode.esriLicenseProductCodeArcServer:
          return "ArcServer";
        case esriLicenseProductCode.esriLicenseProductCodeBasic:
          return "Basic";
        case esriLicenseProductCode.esriLicenseProductCodeEngine:
          return "Engine";
        case esriLicenseProductCode.esriLicenseProductCodeEngineGeoDB:
          return "Engine Geodatabase Update";
        default:
          // Codes without a name become an empty string, which leaves a blank item in the joined
          // list.
          return string.Empty;
      }
    }

    /// <summary>
    /// Initializes an ArcGIS license.  License must be 'Standard' or greater for ArcGIS Desktop, and 
    /// ArcView or greater for ArcGIS Engine.  To override this behavior, use RuntimeManager.BindLicense(ProductCode code, LicenseLevel licenseLevel).
    /// </summary>
    /// <param name="code"></param>
    public static void BindLicense(ProductCode code)
    {
      // Standard is the default level when none is given.
      RuntimeManager.BindLicense(code, LicenseLevel.Standard);
    }

    /// <summary>
    /// Initializes an ArcGIS license using the specified process behavior.   
    /// For ArcGIS Desktop, if you specify LicenseLevel.Standard, Standard, Advanced or ArcInfo license may be initialized.  "Advanced" or "ArcInfo" for Desktop is the same license.  
    /// If you specify LicenseLevel.GeodatabaseUpdate, only Geodatabase Update licenses may be initialized in your process. 
    /// For ArcGIS Engine, if you specify LicenseLevel.Standard, ArcView or ArcEditor licenses may be initialized.  "ArcEditor" for Engine is the same license.
    /// If you specify LicenseLevel.GeodatabaseUpdate, only Geodatabase Update licenses may be initialized in your process. 
    /// Note: Runtime licenses of Engine, Basic, Server and Reader will always be Initialized.
    /// </summary>
    /// <param name="code"></param>
    public static void BindLicense(ProductCode code, LicenseLevel licenseLevel)
    {
      string productType = string.Empty;
      switch (code)
      {
        case ProductCode.Engine:
          productType = "Engine";
          break;
        case ProductCode.Desktop:
          productType = "Desktop";
          break;
        case ProductCode.Server:
          productType = "Server";
          break;
        case ProductCode.ArcReader:
          productType = "ArcReader";
          break;
        case ProductCode.EngineOrDesktop:
          productType = "Engine or Desktop";
          break;
        default:
          // Unknown, ArcGIS and Explorer are rejected here, before any runtime is bound.
          throw new ArgumentOutOfRangeException("ProductCode");
      }

      // Binding must succeed before AoInitialize is created, because that class comes from the
      // bound runtime.
      if (!Bind(code))
        throw new RuntimeManagerException("Failed to bind to an ArcGIS " + productType + " runtime. Ensure that the specified runtime is installed before running this application.");

      // ArcReader doesn't have an AoInitialize, hence no need to check licence.
      if (code == ProductCode.ArcReader)
        return;

      // This is read after a successful Bind and is used only to label error messages.
      String currentVer = ActiveRuntime.Version;

      // The object is created late-bound from its CLSID and then checked against the COM interface
      // before it is used.
      object obj = Activator.CreateInstance(Type.GetTypeFromCLSID(Guids.AoInitialize));

      if (obj == null || !(obj is UCOMIAoInitialize))
        throw new RuntimeManagerException("General binding failure. Ensure that the specified runtime is installed before running this application.");

      bool isEngine = false;
      bool isDesktop = false;

      List<esriLicenseProductCode> licenseCodes = new List<esriLicenseProductCode>();

      // The order in which codes are added is the order they are tried. The first one that checks
      // out wins.
      switch (code)
      {
        case ProductCode.Server:
          licenseCodes.Add(esriLicenseProductCode.esriLicenseProductCodeArcServer);

          break;
          //Other cases set these two Booleans by default to false.  The if statements test to see if one has been set to true, and then 
          //attempts to initialize licenses accordingly.
        case ProductCode.Engine:
          isEngine = true;
          break;
        case ProductCode.Desktop:
          isDesktop = true;
          break;
        case ProductCode.EngineOrDesktop:
          isEngine = isDesktop = true;
          break;
        case ProductCode.ArcReader:
        case ProductCode.Explorer:
          // ArcReader and ArcExplorer don't have an AoInitialize, hence no need to try checking in license codes.
          break;
      }

      // Here we populate the license codes based on Product for Engine.

      // If geodatabase update mode, use Engine geodatabase update; otherwise use the Engine product.

      if (isEngine)
      {
        // With GeodatabaseUpdate, Engine contributes only the geodatabase update code. Otherwise
        // it contributes the plain Engine code.
        licenseCodes.Add(licenseLevel == LicenseLevel.GeodatabaseUpdate ? esriLicenseProductCode.esriLicenseProductCodeEngineGeoDB : esriLicenseProductCode.esriLicenseProductCodeEngine);
      }

      // Based on the Product, populate the license codes for Desktop.

      // If geodatabase update mode, set the only priority on AE and AW.
      // Otherwise, if normal mode, set the priority on Basic first, and then AE and AW, in case an AE/AW 
      // user was wanting to just open, edit and save personal geodatabases.
      if (isDesktop)
      {
        // Basic is tried first only at the Standard level. For example, EngineOrDesktop at
        // Standard tries Engine, Basic, Standard, Advanced, while Desktop at GeodatabaseUpdate
        // tries Standard, then Advanced.
        if (licenseLevel != LicenseLevel.GeodatabaseUpdate)
          licenseCodes.Add(esriLicenseProductCode.esriLicenseProductCodeBasic);

        licenseCodes.Add(esriLicenseProductCode.esriLicenseProductCodeStandard);
        licenseCodes.Add(esriLicenseProductCode.esriLicenseProductCodeAdvanced);
      }

      // If the list is empty, the status stays NotLicensed and the not-found error is thrown.
      esriLicenseStatus licenseStatus = esriLicenseStatus.esriLicenseNotLicensed;

      foreach (esriLicenseProductCode product in licenseCodes)
      {
        try
        {
          if (((UCOMIAoInitialize)obj).IsProductCodeAvailable(product) == esriLicenseStatus.esriLicenseAvailable)
          {
            // Now initialize the product
            licenseStatus = ((UCOMIAoInitialize)obj).Initialize(product);
            // Only a checked-out or already-initialized result ends the search. Any other result
            // falls through to the reset below.
            if (licenseStatus == esriLicenseStatus.esriLicenseCheckedOut || licenseStatus == esriLicenseStatus.esriLicenseAlreadyInitialized)
              break;
          }
        }
        catch
        {
          // ignore and keep trying the next license
        }

        // The status is reset after every code that did not end the loop. After the loop it is
        // therefore NotLicensed, CheckedOut or AlreadyInitialized, and CheckedOut returns
        // normally.
        licenseStatus = esriLicenseStatus.esriLicenseNotLicensed;
      }
      if (licenseStatus == esriLicenseStatus.esriLicenseNotLicensed)
      {
        string licenseProductCodes = LicenseProductCodeListToString(licenseCodes);

        throw (new RuntimeManagerException(string.Format(CultureInfo.CurrentCulture, "Unable to initialize an ArcGIS {0} license. Could not find any of the following product license(s): {1}",
          currentVer, licenseProductCodes)));
      }
      else if (licenseStatus == esriLicenseStatus.esriLicenseAlreadyInitialized)
      {
        // If process is already initialized, all good we can carry on.  Otherwise lets throw.
        esriLicenseProductCode initializedProduct = ((UCOMIAoInitialize)obj).InitializedProduct();
        string productString, initializedProductString;

        foreach (esriLicenseProductCode product in licenseCodes)
        {
          // An earlier initialization in this process is accepted only if its product is one of
          // the codes requested for this call.
          if (initializedProduct == product)
            return;
        }

        productString = LicenseProductCodeListToString(licenseCodes);
        // An initialized product outside the named set prints as an empty string in the message.
        initializedProductString = LicenseProductCodeToString(initializedProduct);
        throw (new RuntimeManagerException(string.Format(CultureInfo.CurrentCulture, "Unable to initialize an ArcGIS {0} license. This process is already initialized to {1} which is not one of the requested licenses: {2}", currentVer, initializedProductString, productString)));
      }
    }
  }

  /// <summary>
  /// Specifies the behavior of the RuntimeManager when initializing an ArcObjects product license
  /// </summary>
  public enum LicenseLevel
  {
    /// <summary>
    /// For ArcGIS Desktop, Standard, Advanced or ArcInfo licenses may be initialized.  "Advanced" or "ArcInfo" for Desktop is the same license.  
    /// For ArcGIS Engine, ArcView or ArcEditor licenses may be initialized.  "ArcEditor" for Engine is the same license.
    /// Note: Runtime licenses of Engine, Basic, Server and Reader will always be Initialized.
    /// </summary>
    Standard = 0,
    /// <summary>
    /// Only Geodatabase Update licenses may be initialized in your process
    /// </summary>
    GeodatabaseUpdate = 1
  }

  /// <summary>
  /// An exception that indicates a problem with an ArcGIS runtime or license
  /// </summary>
  [Serializable()]
  public class RuntimeManagerException : System.Exception
  {
    /// <summary>
    /// The constructor is internal, so only this assembly raises this exception.
    /// </summary>
    internal RuntimeManagerException(string message) : base(message) { }
  }

  #region Definitions from other files

  #region esriLicenseProductCode (esriLicense.h)
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal enum esriLicenseProductCode
  {
    /// <summary>
    /// These values are passed straight to the native license calls and must keep these numbers.
    /// </summary>
    esriLicenseProductCodeEngine = 10,
    esriLicenseProductCodeEngineGeoDB = 20,
    esriLicenseProductCodeArcServer = 30,
    esriLicenseProductCodeBasic = 40,
    esriLicenseProductCodeStandard = 50,
    esriLicenseProductCodeAdvanced = 60
  }
  #endregion

  #region esriLicenseStatus (esriLicense.h)
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal enum esriLicenseStatus
  {
    /// <summary>
    /// These values are compared against native return values and must keep these numbers.
    /// </summary>
    esriLicenseAvailable = 10,
    esriLicenseNotLicensed = 20,
    esriLicenseUnavailable = 30,
    esriLicenseFailure = 40,
    esriLicenseAlreadyInitialized = 50,
    esriLicenseNotInitialized = 60,
    esriLicenseCheckedOut = 70,
    esriLicenseCheckedIn = 80,
  }
  #endregion

  #region esriProductCode (esriSystem.h)
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal enum esriProductCode
  {
    /// <summary>
    /// These values are cast to and from ProductCode, whose members 0 to 5 use the same numbers.
    /// </summary>
    elteLix = 0,
    elteLixDesktop = 1,
    elteLixEngine = 2,
    elteLixReader = 3,
    elteLixExplorer = 4,
    elteLixServer = 5
  }
  #endregion

  #region ArcGISVersion.idl
  /// <summary>
  /// For an IUnknown-based COM interface the member order fixes the vtable layout. Reordering or
  /// inserting members here calls the wrong native method.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [ComImport]
  [Guid("4b666ca0-021e-408c-9abe-a1cc182729fa")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  internal interface UCOMIArcGISVersion
  {
    bool LoadVersion(esriProductCode productCode, string engineVersion);
    void GetActiveVersion(out esriProductCode code, out string ver, out string path);
    void GetVersions(out UCOMIEnumVersions vers);
    string ProductNameFromCode(esriProductCode code);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [ComImport]
  [Guid("18f07a02-956a-4d44-979b-b006ecc81d93")]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  internal interface UCOMIEnumVersions
  {
    /// <summary>
    /// Declaring Next first keeps it in the first vtable slot and Reset in the second.
    /// </summary>
    void Next(out esriProductCode code, out string ver, out string path);
    void Reset();
  }
  #endregion

  #region AoInitialize.idl
  /// <summary>
  /// This member order must match the native interface for the same vtable reason, even for methods
  /// this file never calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [ComImport]
  [Guid("9AB6A638-ACA8-4820-830C-463EA11C8722")]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  internal interface UCOMIAoInitialize
  {
    esriLicenseStatus IsProductCodeAvailable(esriLicenseProductCode productCode);
    esriLicenseStatus IsExtensionCodeAvailable(esriLicenseProductCode productCode, int extensionCode);
    esriLicenseStatus Initialize(esriLicenseProductCode productCode);
    esriLicenseStatus CheckOutExtension(int extensionCode);
    esriLicenseStatus CheckInExtension(int extensionCode);
    void Shutdown();
    esriLicenseProductCode InitializedProduct();
    bool IsExtensionCheckedOut(int extensionCode);
  }
  #endregion

  [EditorBrowsable(EditorBrowsableState.Never)]
  internal static class Guids
  {
    /// <summary>
    /// These are class ids, used with DllGetClassObject and Type.GetTypeFromCLSID respectively.
    /// </summary>
    public static readonly Guid ArcGISVersion = new Guid("D0705D7D-0270-4607-BCDB-1D4F18624748");
    public static readonly Guid AoInitialize = new Guid("E01BE902-CC85-4B13-A828-02E789E0DDA9");

    /// <summary>
    /// This is the standard COM IID of IClassFactory and must equal the Guid on UCOMIClassFactory.
    /// </summary>
    public static readonly Guid IClassFactory = new Guid("00000001-0000-0000-C000-000000000046");
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Guid("00000001-0000-0000-C000-000000000046")]
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface UCOMIClassFactory
  {
    /// <summary>
    /// LPStruct marshals the Guid by reference, as the native REFIID parameter expects.
    /// CreateInstance must stay the first method after IUnknown.
    /// </summary>
    void CreateInstance([MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvObject);
    void LockServer([MarshalAs(UnmanagedType.Bool)] bool fLock);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  internal static class NativeInterop
  {
    [DllImport("kernel32", EntryPoint = "LoadLibrary")]
    internal extern static int LoadLibrary(string librayName);

    [DllImport("ArcGISVersion.dll", EntryPoint = "DllGetClassObject", PreserveSig = false)]
    internal extern static void DllGetClassObject([In] ref Guid rclsid, [In] ref Guid riid, [Out, MarshalAs(UnmanagedType.Interface)] out object ppv);
  }
  #endregion //Definitions from other files

}
