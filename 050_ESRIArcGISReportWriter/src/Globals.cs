/*
 * Works out and caches, in static fields, the per-user and install-side folders the report writer
 * keeps its files and styles in, and the name of the active product runtime that the per-user path
 * is built from. Each folder property builds its path on first access, tries to create the
 * directory, and returns the same string afterwards. It also supplies a fixed number format for
 * values that must read back the same whatever the user's culture, the editable names of two
 * report functions, and a licence string decrypted on request through RijndaelHelper.
 */
namespace ESRI.ArcGIS.ReportWriter
{
  using System;
  using System.IO;
  using System.Globalization;
  using System.IO.Compression;
  using System.Security.Cryptography;
  using ESRI.ArcGIS.esriSystem;
  using System.Windows.Forms;

  class Globals
  {
    #region constants
    //Encrypted licence string; fill in the real value.
    readonly static byte[] DDLCypher = new byte[64];
    internal const string ESRI = "\\ESRI\\";
    #endregion constants

    #region readonly properties
    internal static string UserFolder 
    {
      get
      {
        // The empty string marks the path as not yet built, so the path is built and the directory
        // created only on the first access.
        if (userPath == "")
        {
          // Gives the AppData folder, then \ESRI\, then the product-and-version string, for
          // example "<AppData>\ESRI\<product><version>", with no trailing backslash.
          userPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + ESRI + ESRIActiveProduct;
          // Failures while creating the folder are swallowed, so the path is cached and returned
          // even when the directory could not be made.
          try
          {
            if (!Directory.Exists(userPath))
            {
              Directory.CreateDirectory(userPath);
            }
          }
          catch { }
        }
        return userPath;
      }
    }
    internal static string SystemStylesFolder
    {
      get
      {
        if (stylesPath == "")
        {
          // The executable path is upper-cased so that the search for \BIN matches any casing; as
          // a result the cached styles path is upper-case too.
          string tmpBin = Application.ExecutablePath.ToUpper();
          int binIndex = tmpBin.IndexOf("\\BIN");

          // For example "C:\App\bin\x.exe" becomes "C:\APP\BIN\X.EXE", \BIN is found at index 6,
          // and the styles path becomes "C:\APP\Styles\ReportWriter\". With no \BIN the whole
          // executable path, file name included, is used as the base.
          stylesPath = binIndex == -1 ? tmpBin : tmpBin.Substring(0, binIndex);
          stylesPath = stylesPath + "\\Styles\\ReportWriter\\";
          try
          {
            if (!Directory.Exists(stylesPath))
            {
              Directory.CreateDirectory(stylesPath);
            }
          }
          catch { }
        }
        return stylesPath;
      }
    }
    internal static string UserStylesFolder
    {
      get 
      {
        if (userStylesPath == "")
        {
          // UserFolder ends without a separator, so the leading backslash here supplies it.
          userStylesPath = UserFolder + "\\ReportWriter\\Styles\\";
          try
          {
            if (!Directory.Exists(userStylesPath))
            {
              Directory.CreateDirectory(userStylesPath);
            }
          }
          catch { }
        }
        return userStylesPath; 
      }
    }
    static private string stylesPath = "";
    static private string userPath = "";
    static private string userStylesPath = "";
    #endregion readonly properties

    #region static properties
    /// <summary>
    /// Default function names, which callers may replace through the setters below.
    /// </summary>
    static private string rwFuncGetLeftChars = "ESRIGetLeftChars";
    static private string rwFuncDateFormat = "ESRIDateFormat";
    internal static bool IsRightToLeft
    {
      get { return RTLHelper.IsRightToLeft; }
    }
    internal static string RWFuncGetLeftChars
    {
      get { return rwFuncGetLeftChars; }
      set { rwFuncGetLeftChars = value; }
    }
    internal static string RWFuncDateFormat
    {
      get { return rwFuncDateFormat; }
      set { rwFuncDateFormat = value; }
    }
    static NumberFormatInfo persistNumberFormatInfo = null;
    /// <summary>
    /// Uses fixed separators so persisted numbers do not depend on the user's culture: with
    /// NumberDecimalDigits 2, the value 1234.5 formatted as "N" gives "1,234.50". The instance is
    /// built once and then shared.
    /// </summary>
    internal static NumberFormatInfo PersistNumberFormatInfo
    {
      get
      {
        if (persistNumberFormatInfo == null)
        {
          persistNumberFormatInfo = new NumberFormatInfo();
          persistNumberFormatInfo.CurrencyDecimalDigits = 2;
          persistNumberFormatInfo.CurrencyDecimalSeparator = ".";
          persistNumberFormatInfo.CurrencyGroupSeparator = ",";
          persistNumberFormatInfo.CurrencyGroupSizes = new int[] { 3 };
          persistNumberFormatInfo.CurrencyNegativePattern = 0;
          persistNumberFormatInfo.CurrencyPositivePattern = 0;
          persistNumberFormatInfo.CurrencySymbol = "$";
          persistNumberFormatInfo.DigitSubstitution = DigitShapes.None;
          persistNumberFormatInfo.NaNSymbol = "NaN";
          persistNumberFormatInfo.NativeDigits = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
          persistNumberFormatInfo.NegativeInfinitySymbol = "=-Infinity";
          persistNumberFormatInfo.NegativeSign = "-";
          persistNumberFormatInfo.NumberDecimalDigits = 2;
          persistNumberFormatInfo.NumberDecimalSeparator = ".";
          persistNumberFormatInfo.NumberGroupSeparator = ",";
          persistNumberFormatInfo.NumberGroupSizes = new int[] { 3 };
          persistNumberFormatInfo.NumberNegativePattern = 1;
          persistNumberFormatInfo.PercentDecimalDigits = 2;
          persistNumberFormatInfo.PercentDecimalSeparator = ".";
          persistNumberFormatInfo.PercentGroupSeparator = ",";
          persistNumberFormatInfo.PercentGroupSizes = new int[] { 3 };
          persistNumberFormatInfo.PercentNegativePattern = 0;
          persistNumberFormatInfo.PercentPositivePattern = 0;
          persistNumberFormatInfo.PercentSymbol = "%";
          persistNumberFormatInfo.PerMilleSymbol = "‰";
          persistNumberFormatInfo.PositiveInfinitySymbol = "Infinity";
          persistNumberFormatInfo.PositiveSign = "+";
        }
        return persistNumberFormatInfo;
      }
    }
    static string esriActiveProduct = "";
    internal static string ESRIActiveProduct
    {
      get 
      {
        // An empty name triggers a reload, so if no runtime was found, the next access tries
        // again.
        if (esriActiveProduct.Length == 0)
        {
          LoadESRIActiveProduct();
        }
        return esriActiveProduct;
      }
    }
    #endregion

    #region static methods
    internal static string GetDDL()
    {
      // Uses RijndaelHelper's built-in key and IV.
      return RijndaelHelper.Decrypt(DDLCypher);
    }
    #region LoadESRIActiveProduct
    public static void LoadESRIActiveProduct()
    {
      esriActiveProduct = string.Empty;
      RuntimeInfo activeRuntime = RuntimeManager.ActiveRuntime;
      // With no active runtime, the name stays empty and nothing is bound.
      if (activeRuntime == null) return;

      esriActiveProduct = activeRuntime.Product.ToString();
      string esriProductVer = activeRuntime.Version.ToString();
      // If either string is empty, the Desktop runtime is bound and both values are read again
      // from the new active runtime.
      if (esriActiveProduct.Length <= 0 || esriProductVer.Length <= 0)
      {
        RuntimeManager.Bind(ProductCode.Desktop);
        activeRuntime = RuntimeManager.ActiveRuntime;
        esriActiveProduct = activeRuntime.Product.ToString();
        esriProductVer = activeRuntime.Version.ToString();
      }
      // The version is appended with no separator, giving for example "<product><version>".
      if (esriProductVer.Length > 0) esriActiveProduct += esriProductVer;
    }
    #endregion
    #endregion
  }
}
