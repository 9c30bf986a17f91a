/*
 * Defines a task-framework web control that shows a marker label beside a text input and attaches
 * a client-side ESRI.ADF.Validator component that checks the input's value against a declared
 * type. Settings live in StateManager and feed getCreateScript, which builds the $create call
 * carrying the type, range limits and error message. On a full page load OnPreRender registers
 * that script as startup code; on callbacks Refresh and RefreshScript send it back as JavaScript.
 * GetCallbackResult handles "validate" requests from the client and pushes a setValidity call when
 * the result changes. CreateInputAndValidationControls builds an input and, for numeric or date
 * types, its matching validator.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Text;
using System.Collections.Specialized;
using System.Web.UI.HtmlControls;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Links the control to its client script, so that ESRI.ADF.Validator exists in the browser
    /// before the $create call from getCreateScript runs.
    /// </summary>
    [AjaxControlToolkit.ClientScriptResource("ESRI.ADF.Validator", "ESRI.ArcGIS.ADF.Tasks.Runtime.JavaScript.ESRI.ADF.Validator.js")]
    internal class Validator : WebControl
    {
        #region Constructor

        public Validator()
            : base()
        {
        }

        #endregion

        #region Properties

        [NotifyParentProperty(true)]
        [System.ComponentModel.DefaultValue("*")]
        [ResCategory("WebControlCategoryAppearance")]
        public string Text
        {
            // Falls back to "*" when no text has been stored, so the marker label is never empty
            // by default.
            get
            {
                object textObj = StateManager.GetProperty("text");
                if (textObj != null) return textObj as string;

                return "*";
            }
            set
            {
                StateManager.SetProperty("text", value);
            }
        }

        [System.ComponentModel.DefaultValue("")]
        [NotifyParentProperty(true)]
        [ResCategory("WebControlCategoryAppearance")]
        public string ErrorMessage
        {
            // Returns null, not the declared empty default, when no message was stored;
            // getCreateScript then leaves out the errorMessage key.
            get
            {
                object errObj = StateManager.GetProperty("msg");

                return errObj as string;
            }
            set
            {
                StateManager.SetProperty("msg", value);
            }
        }

        public bool IsValid
        {
            // An unset value counts as valid, so a new validator renders hidden until it is marked
            // invalid.
            get 
            {
                object valObj = StateManager.GetProperty("isvalid");

                return (valObj == null) ? true : (bool)valObj;
            }
            set
            {
                StateManager.SetProperty("isvalid", value );
            }
        }

        [System.ComponentModel.DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ControlToValidateClientID
        {
            // Returns an empty string when unset, which makes the client script call $get("") for
            // controlToValidate.
            get
            {
                object CtrlObj = StateManager.GetProperty("ctl");
                if (CtrlObj != null) return (CtrlObj as string);

                return String.Empty;
            }
            set
            {
                StateManager.SetProperty("ctl", value);
            }
        }

        public ValidatorType Type
        {
            // Defaults to Int32 when no type was stored, which also picks the Int32 range in
            // getEdgeVal.
            get
            {
                object TypeObj = StateManager.GetProperty("type");
                if ( TypeObj != null) return (ValidatorType)TypeObj;

                return ValidatorType.Int32;
            }
            set 
            {
                StateManager.SetProperty("type", value);
            }
        }

        #endregion

        #region Render

        /// <summary>
        /// Render the html
        /// </summary>
        /// <param name="writer">Output Stream</param>
        protected override void Render(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            // A valid state hides the label with display:none; an invalid state clears the display
            // style so the label shows.
            if (IsValid)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            }
            else
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "");
            }

            writer.RenderBeginTag(HtmlTextWriterTag.Label);
            writer.Write(Text);
            writer.RenderEndTag();
        }

        #endregion

        #region Validator Methods

        protected override void OnPreRender(EventArgs e)
        {
            EnsureChildControls();
            base.OnPreRender(e);

            // During async callbacks the script goes out through RefreshScript instead, because
            // startup scripts only run on a full page load.
            if (!IsAsync)
            {
                ScriptManager.RegisterStartupScript(this, // Control
                                  typeof(Validator),  // Type
                                  ClientID + "_startup",       // Unique Id
                                  getCreateScript(),
                                  true);
            }
        }

        public override void Refresh()
        {
            base.Refresh();

            RefreshScript();
        }

        internal void RefreshScript()
        {
            StringBuilder script = new StringBuilder();

            // Disposes any client component already registered under ClientID before creating it
            // again, so the new $create does not clash with the old instance.
            script.AppendFormat("var validator = $find('{0}');", ClientID);
            script.Append("if (validator != null) {{ validator.dispose();}}");
            script.AppendFormat("{0} validator = $find('{1}');", getCreateScript(), ClientID);
            CallbackResults.Add(CallbackResult.CreateJavaScript(script.ToString()));
        }

        private string getCreateScript()
        {
            StringBuilder script = new StringBuilder();
            // Full page loads defer creation to Sys.Application init so the DOM and client types
            // exist first; in callbacks the $create runs at once.
            if (!IsAsync)
            {
                script.Append("Sys.Application.add_init(function() {");
            }
            script.Append("$create(ESRI.ADF.Validator,");
            script.AppendFormat("{{\"callbackFunctionString\":\"{0}\"", CallbackFunctionString);
            script.AppendFormat(",\"controlToValidate\":$get(\"{0}\")", ControlToValidateClientID);
            script.AppendFormat(",\"type\":\"{0}\"", Type);
            
            // Types without a range, such as DateTime, return null, and the minVal and maxVal keys
            // are then left out.
            string edgeValue = getEdgeVal(true, Type);
            if (edgeValue != null) script.AppendFormat(",\"minVal\":\"{0}\"", edgeValue);

            edgeValue = getEdgeVal(false, Type);
            if (edgeValue != null) script.AppendFormat(",\"maxVal\":\"{0}\"", edgeValue);

            // Double quotes are escaped so the message stays inside its quoted JSON-style value.
            if (!String.IsNullOrEmpty(ErrorMessage))
                script.AppendFormat(",\"errorMessage\":\"{0}\"", ErrorMessage.Replace("\"", "\\\""));

            script.AppendFormat("}}, null, null, $get('{0}'));", ClientID);
            if (!IsAsync)
            {
                script.AppendLine("});");
            }
            return script.ToString();
        }

        private static string getEdgeVal(bool min, ValidatorType type)
        {
            string edgeValue = null;
            switch (type)
            {
                case ValidatorType.Double:
                    // Double limits are written as fixed literal strings, not formatted at run
                    // time.
                    edgeValue = min ? "-1.79769313486231E+308" : "1.79769313486231E+308";
                    break;
                case ValidatorType.Single:
                    // Single limits use fixed-point "F" formatting, so the client gets plain
                    // digits instead of an exponent.
                    edgeValue = (min ? Single.MinValue : Single.MaxValue).ToString("F");
                    break;
                case ValidatorType.Int16:
                    edgeValue = (min ? Int16.MinValue : Int16.MaxValue).ToString();
                    break;
                case ValidatorType.Int32:
                    edgeValue = (min ? Int32.MinValue : Int32.MaxValue).ToString();
                    break;
            }
            return edgeValue;
        }

        #endregion

        #region Callback
        public override string GetCallbackResult()
        {
            // The callback argument carries EventArg, naming the action, and val, holding the
            // input's current text.
            NameValueCollection args = CallbackUtility.ParseStringIntoNameValueCollection(_callbackArg);
            string eventArg = args["EventArg"];
            string value = args["val"];

            switch (eventArg)
            {
                case "validate":
                    bool isValid = false;
                    // Only DateTime is parsed here; for any other type isValid stays false.
                    switch (Type)
                    {
                        case ValidatorType.DateTime:
                            DateTime parsedDate;
                            isValid = DateTime.TryParse(value, out parsedDate);
                            break;
                    }
                    // Script is only sent when validity changes, so repeated checks with the same
                    // result add nothing to CallbackResults.
                    if (IsValid != isValid)
                    {
                        IsValid = isValid;
                        StringBuilder script = new StringBuilder();
                        script.AppendFormat("var validator = $find('{0}');", ClientID);
                        script.AppendFormat("if (validator != null) validator.setValidity({0});",isValid ? "true" : "false");
                        CallbackResults.Add(CallbackResult.CreateJavaScript(script.ToString()));
                    }
                    break;
            }

            return CallbackResults.ToString();
        }
        #endregion

        #region Static methods
        /// <summary>
        /// Adds the input to the collection first, then returns the validator unattached to any
        /// parent other than that same collection; callers get null for validator when type is
        /// "String" or unrecognised.
        /// </summary>
        internal static void CreateInputAndValidationControls(string id, string type, string defaultValue, ControlCollection controlsToAddTo,
            out HtmlInputText inputControl, out Validator validator)
        {
            inputControl = null;
            validator = null;
            HtmlInputText input = new HtmlInputText();
            input.ID = id;
            input.Value = defaultValue;
            inputControl = input;
            // The input joins the collection before its ClientID is read below, so that ID
            // reflects its naming container.
            controlsToAddTo.Add(inputControl);

            switch (type)
            {
                case "Int32":
                case "Int16":
                case "Double":
                case "Single":
                case "DateTime":
                    validator = new Validator();
                    // Enum.Parse only ever sees the case labels above, which match ValidatorType
                    // member names. For example, "Double" parses to ValidatorType.Double.
                    validator.Type = (ValidatorType)Enum.Parse(typeof(ValidatorType), type);
                    // For example, id "Distance" gives a validator ID of "Distance_validator".
                    validator.ID = input.ID + "_validator";
                    validator.ControlToValidateClientID = input.ClientID;
                    validator.ErrorMessage = String.Format(ESRI.ArcGIS.ADF.Tasks.Utility.GetStringResource("Arg0InvalidValue"), id);
                    validator.Style[HtmlTextWriterStyle.Color] = "red";
                    controlsToAddTo.Add(validator);
                    break;
                case "String":
                    break;
            }
        }
        #endregion
    }
}
