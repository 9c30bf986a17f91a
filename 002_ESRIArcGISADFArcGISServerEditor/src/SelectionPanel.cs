using System;
using System.Collections.Specialized;

using System.Web.UI;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Defines the settings panel for the feature selection: the selection mode, the selection
    /// tolerance in pixels and the most features one selection may hold.
    /// </summary>
    [Serializable]
    public class SelectionPanel : EditorPanel
    {
        /// <summary>
        /// Initializes a new instance of the SelectionPanel class.
        /// </summary>
        /// <param name="task">The Editor task hosting the panel.</param>
        public SelectionPanel(EditorTask task)
            : base(EditorUtilities.GetStringResource("EditTaskSelectionPanelTitle"), task, "selectionPanel")
        {
            // The panel starts collapsed.
            Expanded = false;
        }

        /// <summary>
        /// The callback result from the server action triggered by client javascript when settings are changed.
        /// </summary>
        public override string GetCallbackResult()
        {
            // int.Parse and Enum.Parse throw on a missing or malformed value.
            NameValueCollection callbackParams = ADF.Web.UI.WebControls.CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventArg = callbackParams["EventArg"];

            switch (eventArg)
            {
                case "SetSelectionMode":
                    Task.FeatureSelectionMode = (FeatureSelectionMode)Enum.Parse(typeof(FeatureSelectionMode), callbackParams["mode"]);
                    break;

                case "SetSelectionTolerance":
                    Task.SelectionTolerance = int.Parse(callbackParams["value"]);
                    break;

                case "SetSelectionLimit":
                    Task.SelectionLimit = int.Parse(callbackParams["value"]);
                    break;

                default:
                    return base.GetCallbackResult();
            }

            return "";
        }

        /// <summary>
        /// Overridden to initialize the panel size.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Width == Unit.Empty)
            {
                Width = new Unit(300.0, UnitType.Pixel);
            }
        }

        /// <summary>
        /// Overridden to render the selection settings.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            bool settingsEnabled = Task.EnableChangeSettings;

            // {0} is the event name; the changed input's value is appended as the named argument.
            string callback = "javascript:var argument='EventArg={0}&{1}='+this.value; var context=null; " + CallbackFunctionString;

            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            // selection mode
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "edSettingTD");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(EditorUtilities.GetStringResource("SelectionPanelSelectionMode"));
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.AddAttribute(HtmlTextWriterAttribute.Onchange, string.Format(callback, "SetSelectionMode", "mode"));
            if (!settingsEnabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            writer.RenderBeginTag(HtmlTextWriterTag.Select);
            foreach (FeatureSelectionMode mode in Enum.GetValues(typeof(FeatureSelectionMode)))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, mode.ToString());
                if (mode == Task.FeatureSelectionMode)
                    writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.Write(EditorUtilities.GetStringResource("SelectionPanelMode" + mode.ToString()));
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();

            RenderIntSetting(writer, "SettingsOptionsSelectionTolerance", string.Format(callback, "SetSelectionTolerance", "value"), Task.SelectionTolerance, " " + EditorUtilities.GetStringResource("SettingsOptionsPixels"), settingsEnabled);
            RenderIntSetting(writer, "SettingsOptionsSelectionLimit", string.Format(callback, "SetSelectionLimit", "value"), Task.SelectionLimit, "", settingsEnabled);

            writer.RenderEndTag();
        }

        // One table row: the label, then an input box (or the plain value when settings are locked).
        private void RenderIntSetting(HtmlTextWriter writer, string labelKey, string onChange, int value, string suffix, bool enabled)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "edSettingTD");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(EditorUtilities.GetStringResource(labelKey));
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            if (enabled)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, value.ToString());
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, onChange);
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "32px");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.Write(suffix);
            }
            else
            {
                writer.Write(value.ToString());
                writer.Write(suffix);
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            if (!Task.EnableChangeSettings)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
        }
    }
}
