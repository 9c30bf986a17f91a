using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A button whose click goes to the server as a callback (or a partial postback under a script manager) of the
    /// button itself and raises Clicked there; the results go back through its callback results.
    /// </summary>
    [ToolboxData("<{0}:CallbackButton runat=\"server\"></{0}:CallbackButton>")]
    public class CallbackButton : CompositeControl
    {
        /// <summary>Raised on the server when the button was clicked.</summary>
        public event CallbackButtonClickEventHandler Clicked;

        /// <summary>
        /// Gets or sets the button's text.
        /// </summary>
        [DefaultValue("")]
        public string Text
        {
            get
            {
                object o = StateManager.GetProperty("text");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("text", value); }
        }

        /// <summary>
        /// Raises Clicked.
        /// </summary>
        protected virtual void OnClicked(EventArgs args)
        {
            if (Clicked != null)
                Clicked(this, args);
        }

        /// <summary>
        /// A click callback raises Clicked and returns the callback results.
        /// </summary>
        public override string GetCallbackResult()
        {
            NameValueCollection col = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            if (col["EventArg"] == "click")
            {
                OnClicked(EventArgs.Empty);
                return CallbackResults.ToString();
            }
            return base.GetCallbackResult();
        }

        /// <summary>
        /// A click sent as a (partial) postback raises Clicked.
        /// </summary>
        public override void RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument != null && eventArgument.Contains("EventArg=click"))
                OnClicked(EventArgs.Empty);
            else
                base.RaisePostBackEvent(eventArgument);
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Input; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
            if (!DesignMode && Page != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, string.Format("var argument='EventArg=click';var context=null;{0};", CallbackFunctionString));
        }
    }
}
