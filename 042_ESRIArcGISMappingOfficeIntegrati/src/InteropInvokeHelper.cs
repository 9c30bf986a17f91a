/*
 * Calls methods in a page hosted by a WinForms WebBrowser through its invokeJavaScript script
 * function, passing the arguments as JSON. When a completion handler is given, the helper
 * registers itself in a static dictionary under a random request id. It also adds that id and the
 * name of the completion method to the arguments. Code holding the reply can find the helper by
 * that id with FindInstance, and OnInteropInvokeRequestCompleted then runs the handler and
 * unregisters it. Calls without a handler are not tracked.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Forms;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class InteropInvokeResponseArgs : EventArgs
    {
        public InteropInvokeResponseArgs(string id, string result, string error)
        {
            RequestId = id;
            Result = result;
            Error = error;
        }

        public string RequestId { get; set; }
        public string Result { get; set; }
        public string Error { get; set; }

        /// <summary>
        /// Parses Result as JSON into a new dictionary on each access; yields null when Result is
        /// null or empty.
        /// </summary>
        public Dictionary<string, object> Response
        {
            get 
            {
                if (!string.IsNullOrEmpty(Result))
                    return ExcelUtilities.JsonToDictionary(Result);
                else
                    return null;
            }
        }
    }

    public class InteropInvokeHelper
    {
        #region Public Methods

        /// <summary>
        /// Created lazily and shared by all instances, keyed by RequestId; it holds only helpers
        /// still waiting for completion.
        /// </summary>
        private static Dictionary<string, InteropInvokeHelper> _interopInvokeHelpers = null;
        private EventHandler<InteropInvokeResponseArgs> OnCompleteCallback = null;

        private void InsertInstance()
        {
            if (_interopInvokeHelpers == null)
                _interopInvokeHelpers = new Dictionary<string, InteropInvokeHelper>();
            lock (_interopInvokeHelpers)
            {
                // Indexer assignment means a repeated id replaces the earlier entry instead of
                // throwing.
                _interopInvokeHelpers[this.RequestId] = this;
            }
        }

        private void RemoveInstance()
        {
            if (_interopInvokeHelpers != null)
            {
                lock (_interopInvokeHelpers)
                {
                    _interopInvokeHelpers.Remove(this.RequestId);
                }
            }
        }

        public static InteropInvokeHelper FindInstance(string requestId)
        {
            if (_interopInvokeHelpers != null)
            {
                lock (_interopInvokeHelpers)
                {
                    if (_interopInvokeHelpers.ContainsKey(requestId))
                        return (InteropInvokeHelper)_interopInvokeHelpers[requestId];
                }
            }
            return null;
        }

        public static InteropInvokeHelper CreateInstance()
        {
            return new InteropInvokeHelper();
        }

        #endregion

        public string RequestId
        {
            get;
            set;
        }

        /// <summary>
        /// Private so instances come from CreateInstance, each with its own id.
        /// </summary>
        private InteropInvokeHelper()
        {
            // The "N" format gives 32 hex digits without hyphens, used as this helper's dictionary
            // key.
            RequestId = Guid.NewGuid().ToString("N");
        }

        public void Invoke(WebBrowser browser, string method, EventHandler<InteropInvokeResponseArgs> onComplete = null, Dictionary<string, object> args = null)
        {
            if (browser == null || browser.Document == null)
                return;

            // Fall back to the method that don't handle the onComplete handler if it is not specified.
            if (onComplete == null)
            {
                this.Invoke(browser, method, args);
                return;
            }

            // Completion tracking needs the browser's scripting object to be a ScriptingHelper;
            // otherwise the call is dropped before anything is registered.
            ScriptingHelper helper = browser.ObjectForScripting as ScriptingHelper;
            if (helper == null)
                return;

            var javaScriptSerializer = new JavaScriptSerializer {MaxJsonLength = int.MaxValue};
            var arg = new Dictionary<string, object>();
            // Caller arguments are copied after these two keys, so a caller key named
            // completedCallBack or requestId overrides them.
            arg["completedCallBack"] = "OnInteropInvokeRequestCompleted";
            arg["requestId"] = this.RequestId;

            if (args != null && args.Count > 0)
            {
                foreach (string key in args.Keys)
                    arg[key] = args[key];
            }

            // Registration and the handler are in place before the script runs, so a reply during
            // InvokeScript can already find this instance.
            this.InsertInstance();
            this.OnCompleteCallback = onComplete;
            String strArgs = javaScriptSerializer.Serialize(arg);
            browser.Document.InvokeScript("invokeJavaScript", new object[] { method, strArgs });
        }

        /// <summary>
        /// The handler runs before removal; afterwards FindInstance returns null for this id.
        /// </summary>
        public void OnInteropInvokeRequestCompleted(InteropInvokeResponseArgs args)
        {
            if (this.OnCompleteCallback != null)
                this.OnCompleteCallback(this, args);
            this.RemoveInstance();
        }

        /// <summary>
        /// With null or empty args only the method name is passed, so the script receives no
        /// argument string.
        /// </summary>
        public void Invoke(WebBrowser browser, string method, Dictionary<string, object> args = null)
        {
            if (browser == null || browser.Document == null)
                return;

            if (args != null && args.Count > 0)
            {
                var javaScriptSerializer = new JavaScriptSerializer {MaxJsonLength = int.MaxValue};
                String strArgs = javaScriptSerializer.Serialize(args);
                browser.Document.InvokeScript("invokeJavaScript", new object[] {method, strArgs});
            }
            else
                browser.Document.InvokeScript("invokeJavaScript", new object[] { method });
        }
    }
}
