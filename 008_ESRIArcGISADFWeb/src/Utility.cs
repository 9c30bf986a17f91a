using System;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;

using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web
{
  public class VSUtility 
  {
    #region constructor

    public VSUtility()
    {
    }

    #endregion

    #region VisualStudio80 utilities

    /// <summary>VisualStudio utility class</summary>
    /// <remarks>The reason why we do things via reflection is that
    ///          if we assume the VisualStudio80Utility assembly is there
    //           all the time, this WebADF.dll will not work for
    //           customers with the ArcGIS 9.2 Server because the referenced Assembly
    //           will not exist</remarks>
    public static Type VS80UtilityClass
    {
      get
      {
        // Late binding keeps this assembly loadable where the Visual Studio utility assembly is
        // absent; null then means help is unavailable.
        Assembly visualStudioUtilityAssembly = Assembly.LoadWithPartialName(
              "VisualStudio80Utility, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86");
        if (visualStudioUtilityAssembly == null)
        {
          return null;
        }
        return visualStudioUtilityAssembly.GetType("VisualStudio80Utility.Utility");
      }
    }

    public static void DisplayMSHelp2(string helpNameSpace, string url)
    {
      // Help silently does nothing when the utility assembly, or a static DisplayMSHelp2 in it,
      // cannot be found.
      Type vsUtilityClass = VS80UtilityClass;
      if (vsUtilityClass == null)
      {
        return;
      }

      if (string.IsNullOrEmpty(helpNameSpace))
      {
        helpNameSpace = AGS_92_HELP_NAMESPACE;
      }
      MethodInfo displayHelp = vsUtilityClass.GetMethod("DisplayMSHelp2");
      if (displayHelp == null || !displayHelp.IsStatic)
      {
        return;
      }
      object[] args = new object[2];
      args[0] = helpNameSpace;
      args[1] = url;
      try
      {
        displayHelp.Invoke(null, args);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        // Rethrowing with "throw ex" resets the stack trace to this point.
        throw ex;
      }
    }

    public static string AGS_92_HELP_NAMESPACE = @"ms-help://ESRI.EDNv10.0";
    #endregion
  }
  /**
   * @remarks General methods that are static in nature and used inside ADF.
   */
  public class Utility : ESRI.ArcGIS.ADF.Utility
  {
    /// <summary>
    /// Shared across all requests in the app domain, as are the random generator and the resource
    /// manager.
    /// </summary>
    private static Hashtable m_toolList = new Hashtable(3);
    private static Hashtable m_mapList = new Hashtable(3);

    private static Random random = null;

    private static ResourceManager _ResourceManager = null;


    public Utility()
    {
    }

    ~Utility()
    {
      m_toolList = null;
    }

    #region Serialization

    /// <summary>
    /// Serializes an Object into a base64 string 
    /// using the binary serializer
    /// </summary>
    /// <param name="o">Object to serialize</param>
    /// <returns>the base64 representation</returns>
    internal static string BinarySerialize(Object o)
    {
      BinaryFormatter bin = new BinaryFormatter();
      string base64String = "";

      // Any serialization failure is only logged to the console, and an empty string is returned
      // instead.
      using (MemoryStream ms = new MemoryStream(8000))
      {
        try
        {
          bin.Serialize(ms, o);
          byte[] fwd = ms.ToArray();

          base64String = Convert.ToBase64String(fwd);
        }
        catch (Exception ex)
        {
          Console.WriteLine(ex.Message);
        }
      }
      return base64String;

    }

    /// <summary>
    /// Derializes a object from a base64 string previously serialized with the
    /// Utility.BinarySerialize method. It uses the default binary deserializer
    /// class (BinaryFormatter)
    /// This is needed for session state serialization persistence
    /// as well as aspnet caching serialization persistence
    /// </summary>
    /// <param name="s">base64 string argument</param>
    /// <returns>the objet deserialized</returns>
    internal static Object BinaryDeserialize(string s)
    {
      BinaryFormatter bin = new BinaryFormatter();
      // Bad base64 throws here, outside the try; a failure during deserialization instead yields
      // null.
      byte[] bd = Convert.FromBase64String(s);
      Object deser = null;

      using (MemoryStream ms = new MemoryStream(bd))
      {
        try
        {
          ms.Position = 0;
          deser = bin.Deserialize(ms);
        }
        catch
        {
        }
      }
      return deser;
    }

    #endregion
    #region Javascript and Webcontrols helper

    public static bool IsSessionStateEnabled(Page page)
    {
      if (Utility.CurrentHttpSession != null)
      {
        return true;
      }
      return false;
    }

    internal static ResourceManager GetResourceManager()
    {
      // Lazy init without a lock; concurrent first calls may each create a manager, and the last
      // one created is kept.
      if (_ResourceManager == null)
      {
        Type type = typeof(Utility);
        string resourceFile = type.Namespace + ".Resources.Resources";
        _ResourceManager = new ResourceManager(resourceFile, type.Module.Assembly);
      }
      return _ResourceManager;
    }

    /**
     * @remarks Method to return data from the prop file.
     */
    public static string GetStringResource(string name)
    {
      // Returns null when the resource is missing or is not a string.
      string retObj = GetResourceManager().GetObject(name) as string;
      return retObj;
    }

    /**
     * @remarks Converts the nromal Font.Size into the HTML equivalent.
    */
    public static string ConvertToHtmlFontSize(FontUnit fu)
    {
      if (fu.Type > FontSize.Larger)
      {
        // Maps the named sizes above Larger onto HTML sizes 1 to 7 by shifting the enum value by
        // 3.
        return ((int)(fu.Type - 3)).ToString();
      }
      else if (fu.Type == FontSize.AsUnit)
      {
        if (fu.Unit.Type == UnitType.Point)
        {
          // Point sizes are bucketed into HTML sizes 1 to 7, for example 11pt gives "3" and 30pt
          // gives "7"; other units and the smaller named sizes return null.
          if (fu.Unit.Value <= 8)
          {
            return "1";
          }
          if (fu.Unit.Value <= 10)
          {
            return "2";
          }
          if (fu.Unit.Value <= 12)
          {
            return "3";
          }
          if (fu.Unit.Value <= 14)
          {
            return "4";
          }
          if (fu.Unit.Value <= 18)
          {
            return "5";
          }
          if (fu.Unit.Value <= 24)
          {
            return "6";
          }

          return "7";
        }
      }
      return null;
    }

    #endregion

    #region Color Methods

    /**
     * @remarks Simple method to emit a System.Drawing.Color that
     * is random (basically this it to help with the Floating JavaScript
     * library until there is some serverside support).
     */
    public static System.Drawing.Color GetRandomColor()
    {
      if (random == null)
      {
        random = new Random();
      }
      // Next(255) returns 0 to 254, so full intensity 255 is never produced.
      int r = random.Next(255);
      int g = random.Next(255);
      int b = random.Next(255);

      System.Drawing.Color newC = System.Drawing.Color.FromArgb(r, g, b);
      return newC;
    }

    /**
     * @remarks Simple method to emit a System.Drawing.Color that
     * is random (basically this it to help with the Floating JavaScript
     * library until there is some serverside support).
     */
    public static System.Drawing.Color GetRandomColor(int alpha)
    {
      if (random == null)
      {
        random = new Random();
      }
      int r = random.Next(255);
      int g = random.Next(255);
      int b = random.Next(255);

      // FromArgb throws if alpha is outside 0 to 255.
      System.Drawing.Color newC = System.Drawing.Color.FromArgb(alpha, r, g, b);
      return newC;
    }
    #endregion

    #region Geometry/Data helpers

    public static FeatureType GetFeatureType(Geometry.Geometry geom)
    {
      // A null or unrecognized geometry is treated as a point.
      FeatureType type = FeatureType.Point; ;

      //Envelopes can't be drawn but we'll default to them as being polygons
      if (geom is Envelope || geom is Polygon)
      {
        type = FeatureType.Polygon;
      }
      else if (geom is Multipoint || geom is Geometry.Point)
      {
        type = FeatureType.Point;
      }
      else if (geom is Polyline)
      {
        type = FeatureType.Line;
      }
      return type;
    }

    /// <summary>
    /// Creates a clone of the incoming data column. NOTE: .NET does not allow the  
    /// ordinal to be set when creating a clone, so any calls to this method may have
    /// difficulty if the layer requires columns to enumerate in a certain order - i.e.
    /// Create -> set ordinal -> set maxlength -> etc..
    /// </summary>
    /// <param name="toClone">DataColumn to duplicate.</param>
    /// <returns>A new DataColumn that has the specified data from the column to clone.</returns>
    public static DataColumn CloneColumn(DataColumn toClone)
    {
      // Creates the same runtime type, so DataColumn subclasses are kept; the column is not
      // attached to any table.
      DataColumn clone = (DataColumn)Activator.CreateInstance(toClone.GetType());
      
      clone.AllowDBNull = toClone.AllowDBNull;
      clone.AutoIncrement = toClone.AutoIncrement;
      clone.AutoIncrementStep = toClone.AutoIncrementStep;
      clone.AutoIncrementSeed = toClone.AutoIncrementSeed;
      clone.Caption = toClone.Caption;
      clone.ColumnName = toClone.ColumnName;
      // DataType is set before DefaultValue so the default is checked against the copied type.
      clone.DataType = toClone.DataType;
      clone.DefaultValue = toClone.DefaultValue;
      clone.ColumnMapping = toClone.ColumnMapping;
      clone.ReadOnly = toClone.ReadOnly;
      clone.MaxLength = toClone.MaxLength;
      clone.DateTimeMode = toClone.DateTimeMode;
      clone.Namespace = toClone.Namespace;
      clone.Prefix = toClone.Prefix;
      clone.Unique = toClone.Unique;
      
      // Copy any extended properties
      if (toClone.ExtendedProperties != null)
      {
        foreach (Object key in toClone.ExtendedProperties.Keys)
        {
          // Values are copied by reference, so mutable extended property objects are shared with
          // the original.
          clone.ExtendedProperties[key] = toClone.ExtendedProperties[key];
        }
      }
      return clone;
    }
    #endregion

    #region Session Methods

    /**
     * @remarks If this is called within the context of a Server, it will return the Session object.
     */
    public static HttpSessionState CurrentHttpSession
    {
      get
      {
        HttpSessionState mySession = null;
        // Any failure while reading the session is taken to mean that there is no session.
        try
        {
          HttpContext currContext = HttpContext.Current;
          if (currContext != null)
          {
            mySession = currContext.Session;
          }
        }
        catch
        {
          // do nothing we can't get the session, so just return null
        }
        return mySession;
      }
    }

    #endregion
   
       #region Client scripts

    /// <summary>
    /// Denotes the root directory of the client JavaScripts and all its resources
    /// </summary>
    public static string ROOT_CLIENT_SCRIPTS_LOCATION = "/aspnet_client/ESRI/WebADF/";

    public enum ScriptsLocation
    {
      JavaScript,
      ToolbarScripts,
      ToolbarImages,
      Images,
      Styles,
      Root,
      JavaScriptFilesDirectory = JavaScript,
      ADFFrameworkClientScriptsLocation = JavaScript,
      WebResourcePath = Images,
      Relative = Root
    }

    /// <summary>
    /// used to return the root of the client JavaScript location
    /// so as e.g. Toolbar can find out where all its 
    /// js and css and images live (css is used to refer to image names)
    /// </summary>
    public static string GetClientScriptsLocation(ScriptsLocation defaultLocation)
    {
      string path = "";
      switch (defaultLocation)
      {
        case ScriptsLocation.Images:
          path = ROOT_CLIENT_SCRIPTS_LOCATION + "images/";
          break;
        case ScriptsLocation.JavaScript:
          path = Utility.ROOT_CLIENT_SCRIPTS_LOCATION + "JavaScript/";
          break;
        case ScriptsLocation.Styles:
          path = Utility.ROOT_CLIENT_SCRIPTS_LOCATION + "Styles/";
          break;
        case ScriptsLocation.ToolbarScripts:
          path = Utility.ROOT_CLIENT_SCRIPTS_LOCATION + "ToolBar/ArcGIS/JavaScript/";
          break;
        case ScriptsLocation.ToolbarImages:
          path = Utility.ROOT_CLIENT_SCRIPTS_LOCATION + "ToolBar/ArcGIS/images/";
          break;
        case ScriptsLocation.Root:
        default:
          path = Utility.ROOT_CLIENT_SCRIPTS_LOCATION;
          break;
      }
      return path;
    }

    /// <summary>
    /// Use to get the root folder for the client scripts
    /// </summary>
    public static string GetClientScriptsLocation()
    {
      return Utility.ROOT_CLIENT_SCRIPTS_LOCATION;
    }

    #endregion

    #region callback helpers
    /// <summary>
    /// Given a string of callback parameters, and assuming it is being 
    /// called in response to a JavaScript request, will reconstruct the likely 
    /// NameValueCollection containing keys and values.
    /// </summary>
    /// <param name="responseString">The string containing parameter values
    /// e.g. logicalmap_postback="0"&logicalmap_focuslayer="null"&logicalmap_insertat="null"&
    /// logicalmap_command="updateResult"&logicalmap_commandarguments="f2"</param>
    /// <param name="undoCallbackEscapes"> NOTE: the query>where clauses are double encoded 
    /// (on the client ' -> __apos__ -> '%27%27%27 on server %27%27%27-> %27'%27 -> '
    /// JavaScript has no way to handle this so leaving this as true (default value)
    /// fixes the problem.</param>
    public static NameValueCollection ParseStringIntoNameValueCollection(
            string responseString,
            bool undoCallbackEscapes)
    {
      NameValueCollection collection = new NameValueCollection();

      string txt = responseString;

      // Empty segments, as from a trailing '&', are skipped.
      foreach (string subtext in txt.Split(
        new char[] { '&' },
        StringSplitOptions.RemoveEmptyEntries))
      {
        // A segment without '=' gives -1 here, and Substring then throws.
        int i = subtext.IndexOf('=');
        string key = subtext.Substring(0, i);
        string value = subtext.Substring(i + 1);
        if (undoCallbackEscapes)
        {
          key = unEscapeCallbacks(key);
          value = unEscapeCallbacks(value);
        }
        // Add keeps duplicate keys, and GetValues returns every value for them.
        collection.Add(key, value);
      }
      return collection;
    }

    /// <summary>
    /// Contains all unescapes to make for 
    /// the callback mechanisms that are not covered in URL decoding
    /// </summary>
    private static string unEscapeCallbacks(string toUnEscape)
    {
      if (!string.IsNullOrEmpty(toUnEscape))
      {
        // Restores '&' characters that the client escaped so they would not split the parameter
        // string.
        return toUnEscape.Replace("__amp__", "&");
      }
      return toUnEscape;
    }
    #endregion

    #region System Methods

    public static bool IsFileSystemWebSite()
    {
      HttpContext context = HttpContext.Current;
      bool? isFsws = null;
      if (context != null)
      {
        if (context.Application != null)
        {
          // The result is cached per application, so the server check runs once, apart from when
          // it gave no answer.
          isFsws = context.Application["ESRI_ADF_IsFileSystemWebSite"] as bool?;
        }
      }
      if (isFsws == null)
      {
        if (context == null)
        {
          isFsws = DesignUtil.IsFileSystemWebSite();
        }
        else
        {
          // if the server software is anything other than IIS, it must be using the FSWS
          // the local development web server
          string serverSoftware = context.Request.ServerVariables["SERVER_SOFTWARE"];
          // Any server software whose name contains "iis" counts as IIS, and so not as the
          // development server.
          if (!string.IsNullOrEmpty(serverSoftware) && serverSoftware.ToLower().Contains("iis"))
          {
            isFsws = false;
          }
          else 
          {
            // Special build servers don't have IIS installed,
            // so we need to check if they are the local host or not to be able to tell if it
            // is the local develpoment web server
            string serverName = context.Request.ServerVariables["SERVER_NAME"];
            if (!string.IsNullOrEmpty(serverName) && serverName == "localhost")
            {
              isFsws = true;
            }
          }
          // Stores the answer, possibly null, so an undecided result is checked again on the next
          // call.
          if (context.Application != null)
            context.Application["ESRI_ADF_IsFileSystemWebSite"] = isFsws;
        }
        if (isFsws == null)
        {
          // An undecided result defaults to not a file-system website.
          isFsws = false;
        }
      }
      return (bool)isFsws;
    }

    #endregion
  }
}
