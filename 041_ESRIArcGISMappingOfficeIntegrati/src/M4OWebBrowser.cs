// Written from its callers.
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using CefSharp;
using CefSharp.WinForms;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// The embedded browser a map window shows the map page in. The page reaches the add-in through the
    /// scripting object (the map's ScriptingHelper); the add-in calls the page's interop functions by name.
    /// </summary>
    public class M4OWebBrowser : ChromiumWebBrowser
    {
        public M4OWebBrowser(string address = "")
            : base(address)
        {
            RequestHandler = new RequestHandler();
        }

        /// <summary>The object the page calls into (bound as the page's bridge to the workbook).</summary>
        public ScriptingHelper ObjectForScripting { get; set; }

        /// <summary>Calls one of the page's interop functions (MapSettings, ...) with no arguments.</summary>
        public Task<JavascriptResponse> InvokeInterOp(string function)
        {
            return EvaluateScriptAsync(string.Format("invokeInterOp({0})", new JavaScriptSerializer().Serialize(function)));
        }
    }
}
