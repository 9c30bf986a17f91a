using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Converts script tags into callback results
  /// </summary>
  public class Converter : ESRI.ArcGIS.ADF.Web.Converter
  {
    /// <summary>
    /// Converts an array of script tags into a callback result collection
    /// </summary>
    /// <param name="scriptTags">Script tags to convert</param>
    /// <returns>The callback results, or null if there are none</returns>
    public static CallbackResultCollection ToCallbackResults(ScriptTag[] scriptTags)
    {
      if (scriptTags != null)
      {
        CallbackResultCollection results = new CallbackResultCollection();
        foreach (ScriptTag scriptTag in scriptTags)
        {
          CallbackResult result = ToCallbackResult(scriptTag);
          // A null script tag gives no result and is skipped.
          if (result != null)
            results.Add(result);
        }
        // An empty result is returned as null rather than as an empty collection, so callers must
        // check for null.
        if (results.Count > 0)
          return results;
      }
      return null;
    }

    /// <summary>
    /// Converts a script tag into a javascript callback result
    /// </summary>
    /// <param name="scriptTag">Script tag to convert</param>
    /// <returns>The callback result, or null if no script tag was passed</returns>
    public static CallbackResult ToCallbackResult(ScriptTag scriptTag)
    {
      if (scriptTag != null)
        return new CallbackResult((string)null, (string)null, "javascript", new object[] { scriptTag.GetAddToPageScript() });
      return null;
    }
  }
}
