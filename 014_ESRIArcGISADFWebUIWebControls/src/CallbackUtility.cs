using System.Collections.Specialized;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Provides a method for transforming MapPagesCallbackResultFactory results back into NameValuCollections if needed. 
    /// these collections are used by the built-in ADF components.
    /// </summary>
    public class CallbackUtility
    {
      /// <summary>
      /// Turns a URL or delimited string response from a callback into a NameValueCollection.
      /// </summary>
      /// <param name="responseString"></param>
      /// <returns>NameValueCollection</returns>
      public static NameValueCollection ParseStringIntoNameValueCollection(string responseString)
      {
        // The true argument is passed through unchanged to the shared parser.
        return Web.Utility.ParseStringIntoNameValueCollection(responseString, true);
      }
    }
}
