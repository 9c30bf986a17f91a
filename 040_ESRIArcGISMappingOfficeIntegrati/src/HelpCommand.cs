/*
 * Opens online help for the current culture when the help site answers, and otherwise falls back
 * to the user guide under the configured web root. Execute logs the help event, probes the online
 * page with a synchronous HTTP request, and picks between the two addresses from the status code
 * or the kind of failure.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System;
using ESRI.ArcGIS.Mapping.EUEI;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Properties;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources;
using System.Diagnostics;
using System.Net;
using Res = ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources.Strings;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Get Help command - opens web page for online help.
    /// </summary>
    public class HelpCommand : RibbonCommandBase, IDoesNotRequireSubscription
    {
        private const string HELP_URL = @"http://help.example/{0}/maps-for-office";

        public HelpCommand()
            : base("Help", Res.Help, Res.Help, Properties.Resources.Help32, Res.HelpSupertip)
        {
        }

        private void StartLocalHelpFile()
        {
            string culture = ApplicationUtils.GetHelpFileThreadCultureString();
            string toolVersion = AppConfigHelper.GetValue("Version");
            // Trailing slashes or backslashes are trimmed from the web root so the path joins with
            // a single slash: root "R/" and version V give
            // R/office/V/Documentation/culture/UserGuide/index.html.
            Process.Start(string.Format(@"{0}/office/{1}/Documentation/{2}/UserGuide/index.html", ApplicationSettings.Instance.EsriMapsWebRoot.TrimEnd(new char[] { '/', '\\' }), toolVersion, culture));
        }

        public override void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.esriUEHelp, Id, "");

            var cultureName = ApplicationUtils.GetCultureNameForUrl();
            // An empty culture name falls back to en, so the formatted address never has an empty
            // segment.
            if (string.IsNullOrEmpty(cultureName))
                cultureName = "en";

            string url = string.Format(HELP_URL, cultureName);

            try
            {
                var response = WebRequest.Create(url) as HttpWebRequest;
                var resp = (HttpWebResponse)response.GetResponse();
                var statusCode = resp.StatusCode;
                // The response is closed before the browser is launched so the connection is
                // released; only the status code is kept.
                resp.Close();
                if (statusCode == HttpStatusCode.OK)
                {
                    Process.Start(url);
                }
                else
                {
                    StartLocalHelpFile();
                }
            }
            catch (Exception ex)
            {
                // A proxy that demands authentication (status 407, read from the WebException
                // response or, for other exceptions, from the message text) still sends the user
                // to the online page; any other failure opens the local guide.
                bool procssStart = true;

                var webException = ex as WebException;
                if (webException != null)
                {
                    var errorResponse = webException.Response as HttpWebResponse;
                    if (errorResponse != null && errorResponse.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                        procssStart = false;
                }
                else if (!string.IsNullOrEmpty(ex.Message))
                {
                    string exceptionMessage = ex.Message.ToLower();
                    if (exceptionMessage.Contains("(407)") || exceptionMessage.Contains("proxy authentication required"))
                        procssStart = false;
                }
                // Otherwise we have an error, likely no internet access.
                if (procssStart)
                {
                    StartLocalHelpFile();
                }
                else
                {
                    Process.Start(url);
                }
            }
        }
    }
}
