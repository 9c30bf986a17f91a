using System;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using System.Threading.Tasks;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// This is the root object for scripting from WebBrowser.  To expose the methods on this clas to HTML/JS, you must call WebBrowser.ObjectForScripting(...). 
    /// </summary>
    [ComVisible(true)]
    public class EmfObjectForScripting
    {
        /// <summary>
        /// An instance of the <see cref="EmfWidgetHost"/> class is used to relay events to subscribers.
        /// </summary>
        private EmfWidgetHost widgetHost;

        /// <summary>
        /// Initializes a new instance of the <see cref="EmfObjectForScripting"/> class.
        /// </summary>
        /// <param name="widgetHost">The <see cref="EmfWidgetHost"/> originating the calls.</param>
        public EmfObjectForScripting(EmfWidgetHost widgetHost)
        {
            // The host is not null-checked here; a null host fails on the first call from script.
            this.widgetHost = widgetHost;
        }

        /// <summary>
        /// Gets called from the JS to relay the widget event over.
        /// </summary>
        /// <param name="json">See <see cref="EmfObjectForScripting.EventJson"/> </param>
        public void OnEvent(String json)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            // The JSON must carry "name" and "args" fields matching EventJson; malformed JSON
            // throws back into the script caller.
            EventJson ej = (EventJson)js.Deserialize(json, typeof(EventJson));

            widgetHost.OnEvent(ej.name, ej.args);
        }

        public bool StartSignIn()
        {
            // Called from the page script; returns the host's result synchronously to the script.
            return widgetHost.OnSignIn();
        }

        /// <summary>
        /// So the JS widget can relay the message.
        /// </summary>
        public class EventJson
        {
            /// <summary>
            /// Public fields with lower-case names match the JSON keys the serializer binds to.
            /// </summary>
            public string name;
            public string[] args;
        }
    }

    public class EmfSignInEventArgs : EventArgs {
        /// <summary>
        /// Carries the asynchronous sign-in result to subscribers; the string result is whatever
        /// the sign-in handler completes with.
        /// </summary>
        public Task<string> SignInTask {
            get;
            set;
        }
    }
}
