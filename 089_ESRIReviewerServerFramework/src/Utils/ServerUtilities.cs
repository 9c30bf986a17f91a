using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using ESRI.ReviewerServer.Framework.Utils;
using Resources = ESRI.ReviewerServer.Framework.Utils.Resources;

namespace ESRI.ReviewerServer.Framework.Utils
{
  public static class ServerUtilities
  {
    private const string Namespace = "http://www.reviewer-services.example/ReviewerServer/10.6";

    /// <summary>
    /// Truncates a date time down to whole seconds.
    /// </summary>
    /// <param name="dt">The date time to truncate</param>
    /// <returns>return type is DateTime with one second resolution.</returns>
    public static DateTime RoundDateTimeToSeconds(DateTime dt)
    {
      // A tick is 100 ns, so 10,000,000 ticks make one second.
      const long Multiplier = 10 * 1000 * 1000; //this is one second in ticks
      // Remainder below the whole second, e.g. 12:00:05.7 leaves 7,000,000 ticks to drop.
      long Deviator = dt.Ticks % Multiplier;

      // Subtracting the remainder truncates rather than rounds, so 05.7 becomes 05.0, never 06.
      // The Kind is kept.
      return dt.AddTicks(-Deviator);
    }
    /// <summary>
    /// Truncates a nullable date time down to whole seconds.
    /// </summary>
    /// <param name="dt">The date time to truncate</param>
    /// <returns>return type is DateTime with one second resolution, or null.</returns>
    public static DateTime? RoundDateTimeToSeconds(DateTime? dt)
    {
      // Null passes through unchanged rather than becoming a default date.
      if (dt == null)
      {
        return dt;
      }
      return RoundDateTimeToSeconds((DateTime)dt);
    }

    /// <summary>
    /// Parse an enum text into a nullable enum type
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="enumValue"></param>
    /// <param name="ignoreCase"></param>
    /// <returns></returns>
    public static T? ParseEnum<T>(this string enumValue, bool ignoreCase = false) where T : struct
    {
      try
      {
        // Enum.Parse also accepts numeric text, so "42" yields a value even if no member has it.
        return (T?)(Enum.Parse(typeof(T), enumValue, ignoreCase));
      }
      catch
      {
        // Any failure, including null, empty or unknown text, gives null instead of throwing.
        return null;
      }
    }

    /// <summary>
    /// Get Server Object executing directory
    /// </summary>
    /// <returns>returns the location of the executing dll which contains the servce</returns>
    public static string GetWorkingDirectory()
    {
      // Resolves to the folder of the loaded dll, not the process current directory.
      return Directory.GetParent(Assembly.GetExecutingAssembly().Location).FullName;
    }

    /// <summary>
    /// Concat base url and service name for service url composition 
    /// </summary>
    /// <param name="urlLeft">base url, i.e., for ESRI.ReviewerServer the default base url is "ReviewerServer"</param>
    /// <param name="urlRight">service url, i.e., for restful api would beReviewServer</param>
    /// <returns>url path
    /// for example retful api service url is like this:
    /// .../arcgis/rest/services/Reviewer10.4/ReviewerServer</returns>
    public static string ConcatUrl(string urlLeft, string urlRight)
    {
      // Either side null gives null, not a partial url.
      if (urlLeft == null || urlRight == null)
      {
        return null;
      }

      urlLeft = urlLeft.Trim();
      urlRight = urlRight.Trim();

      // Trimming slashes on both joining ends leaves exactly one separator, e.g. "a/" and "/b"
      // give "a/b".
      urlLeft = urlLeft.TrimEnd('/');
      urlRight = urlRight.TrimStart('/');

      return urlLeft + "/" + urlRight;
    }

    /// <summary>
    /// Despite the name this returns all matching descendants at any depth, not only direct
    /// children.
    /// </summary>
    public static IEnumerable<XElement> GetChildren(XElement element, string elemName)
    {
      return element.Descendants(ToName(elemName));
    }

    public static IEnumerable<XElement> GetDescendants(XElement element, string elemName)
    {
      // Same result as GetChildren, but the name is rebuilt for every element compared.
      return element.Descendants().Where(p => p.Name == ToName(elemName));
    }

    public static XElement ToElement(string elemName, object[] content)
    {
      return new XElement(ToName(elemName), content);
    }

    public static XElement ToElement(string elemName, object content)
    {
      return new XElement(ToName(elemName), content);
    }

    public static XElement ToElement(string elemName)
    {
      return new XElement(ToName(elemName));
    }

    public static void WriteWsdlFile(string wsdlFilePath, string bindingWsdl, string portTypeWsdl,
                                     string messageWsdl, string typeWsdl)
    {
      // The template placeholders must match these tokens exactly, or they stay in the written
      // file.
      var wsdl = Resources.SoeWsdlTemplate;
      
      wsdl = wsdl.Replace("##BINDING_WSDL##", bindingWsdl).Replace("##PORT_TYPE_WSDL##", portTypeWsdl).
                Replace("##MESSAGE_WSDL##", messageWsdl).Replace("##TYPE_WSDL##", typeWsdl);
      
      // Overwrites any existing file at the path.
      File.WriteAllText(wsdlFilePath, wsdl, System.Text.Encoding.UTF8);
    }

    #region Helpers
    /// <summary>
    /// Every element name here is qualified with the service namespace, so unqualified lookups find
    /// nothing.
    /// </summary>
    private static XName ToName(string itemName)
    {
      return XName.Get(itemName, Namespace);
    }

    #endregion
  }
}
