/*
 * Builds the editor's snapping settings panel and applies the changes the browser sends back.
 * RenderContents writes a table with one row per entry in the parent editor's shared
 * SnappingSettings list, holding vertex, edge and end checkboxes, followed by a tolerance input
 * and a show-snap-circle checkbox. Client clicks send a callback string to GetCallbackResult,
 * which parses it and either flips SnapType bits on the matching layer setting or sets properties
 * on the editor task. CreateChildControls must run before RenderContents, because rendering uses
 * the hidden field it creates. When Task.EnableChangeSettings is false, the controls are rendered
 * disabled and greyed out.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;

using System.Web.UI;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Defines the panel for editing snapping tolerance and snapping features on or off for individual layers
    /// </summary>
	[Serializable]
	public class SnappingPanel : EditorPanel
	{
        /// <summary>
        /// Created in CreateChildControls and null until then; its ClientID is passed to the client
        /// tolerance scripts so they can find it.
        /// </summary>
        HiddenField m_hiddenField;
        /// <summary>
        /// Initializes a new instance of the SnappingPanel class.
        /// </summary>
        /// <param name="task">The Editor task hosting the panel.</param>
		public SnappingPanel(EditorTask task)
			: base(EditorUtilities.GetStringResource("EditTaskSnappingPanelTitle"), task, "snappingPanel")
		{
            // The panel starts collapsed.
            Expanded = false;
		}


        /// <summary>
        /// The callback result from the server action triggered by client javascript when settings are changed.
        /// </summary>
        public override string GetCallbackResult()
        {
            // The argument is a query-like string such as
            // "EventArg=SetVertexSnapping&layerID=3&snap=true", built by the checkbox onclick
            // script in RenderContents.
            NameValueCollection callbackParams = ADF.Web.UI.WebControls.CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string eventArg = callbackParams["EventArg"];

            // Captured before any change so that, after the switch, the code can tell whether this
            // edit flipped the result of HasActiveSnapLayerSetting.
            var wasActiveSnapLayer = EditorUtilities.HasActiveSnapLayerSetting(SnappingSettings);

            switch (eventArg)
            {
                case "SetVertexSnapping":
                    {
                        // int.Parse and bool.Parse throw if the parameter is missing or malformed,
                        // and nothing here catches the exception.
                        var layerId = int.Parse(callbackParams["layerID"]);
                        var enabled = bool.Parse(callbackParams["snap"]);

                        // An unknown layer ID gives null, and the callback then changes nothing.
                        var snapSetting = GetSnapSetting(layerId);
                        if (snapSetting != null)
                        {
                            // SnapType is used as bit flags: OR sets the vertex bit and AND with
                            // its complement clears it, leaving the other bits alone. For example,
                            // Vertex|Edge with enabled=false becomes Edge.
                            if (enabled)
                                snapSetting.SnapType |= SnapType.Vertex;
                            else
                                snapSetting.SnapType &= ~SnapType.Vertex;
                        }
                    }
                    break;

                // Same bit pattern as vertex snapping, applied to the Edge flag.
                case "SetEdgeSnapping":
                    {
                        var layerId = int.Parse(callbackParams["layerID"]);
                        var enabled = bool.Parse(callbackParams["snap"]);

                        var snapSetting = GetSnapSetting(layerId);
                        if (snapSetting != null)
                        {
                            if (enabled)
                                snapSetting.SnapType |= SnapType.Edge;
                            else
                                snapSetting.SnapType &= ~SnapType.Edge;
                        }
                    }
                    break;

                // Same bit pattern, applied to the End flag.
                case "SetEndSnapping":
                    {
                        var layerId = int.Parse(callbackParams["layerID"]);
                        var enabled = bool.Parse(callbackParams["snap"]);

                        var snapSetting = GetSnapSetting(layerId);
                        if (snapSetting != null)
                        {
                            if (enabled)
                                snapSetting.SnapType |= SnapType.End;
                            else
                                snapSetting.SnapType &= ~SnapType.End;
                        }
                    }
                    break;

                case "SetSnapTolerance":
                    {
                        // The tolerance is a single value on the editor task, not per layer, so it
                        // leaves SnappingSettings and the active-layer comparison below unchanged.
                        var snapTolerance = int.Parse(callbackParams["snapTol"]);
                        ParentEditor.EditorTask.SnapTolerance = snapTolerance;
                    }
                    break;

                case "ShowCircle":
                    {
                        // Stored on the editor task and read back by RenderContents to set the
                        // circle checkbox's checked state.
                        var showCircle = bool.Parse(callbackParams["show"]);
                        ParentEditor.EditorTask.ShowSnapCircle = showCircle;
                    }
                    break;

                default:
                    // Unrecognised events go to the base panel and skip the active-layer
                    // comparison.
                    return base.GetCallbackResult();
            }

            var isActiveSnapLayer = EditorUtilities.HasActiveSnapLayerSetting(SnappingSettings);

            // Only when the yes/no result flips is a script sent back. For example, if it was
            // false and this change made it true, the client runs "<SnapRulesVarName> = true".
            if (wasActiveSnapLayer != isActiveSnapLayer)
            {
                CallbackResults.Add(new ADF.Web.UI.WebControls.CallbackResult(this, "javascript",
                    new[] { string.Format("{0} = {1}", ParentEditor.SnapRulesVarName, isActiveSnapLayer ? "true" : "false") })); 

                return CallbackResults.ToString();
            }

            // An empty result means the client has nothing to update.
            return "";
        }


        /// <summary>
        /// Finds the SnapLayerSetting object for the specified map layer.
        /// </summary>
        /// <param name="layerID">The map layer ID for the snapping setting.</param>
        /// <returns>The SnapLayerSetting object to return.</returns>
        public SnapLayerSetting GetSnapSetting(int layerID)
        {
            // Linear scan that returns the first match, so a duplicate LayerID after the first is
            // never reached.
            foreach (var setting in SnappingSettings)
            {
                if (setting.LayerID == layerID)
                    return setting;
            }
            // Returns null when no setting has that layer ID; callers must check for it.
            return null;
        }


        /// <summary>
        /// The edit task snapping settings.
        /// </summary>
        public List<SnapLayerSetting> SnappingSettings
        { get { return ParentEditor.SnappingSettings; } }


        /// <summary>
        /// Overridden to initialize the panel size.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The 300-pixel default applies only when no width was set, so an explicit width is
            // kept.
            if (Width == Unit.Empty)
            {
                Width = new Unit(300.0, UnitType.Pixel);
            }
        }


        /// <summary>
        /// Overridden to create the snap tolerance hidden field.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            m_hiddenField = new HiddenField();
            m_hiddenField.ID = "snapTol";
            // The hidden field starts at 6, while the visible input is filled from
            // Task.SnapTolerance.
            m_hiddenField.Value = 6.ToString();
            Controls.Add(m_hiddenField);
        }


        /// <summary>
        /// Overridden to render the bulk of the panel.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Without a map resource nothing is written, not even the disabled wrapper, so the
            // tags stay balanced.
            if (ParentEditor.MapResource == null)
                return;

            var snappingEnabled = Task.EnableChangeSettings;

            // When settings are locked, everything is wrapped in a grey, disabled div. The
            // matching end tag is written at the end of this method under the same condition.
            if(snappingEnabled == false)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Color, "gray");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
            }

            m_hiddenField.RenderControl(writer);

            // {0} takes the event name and {1} the layer ID; the checkbox's checked state is
            // appended when clicked. For example: "EventArg=SetEdgeSnapping&layerID=2&snap=true".
            var callback = "javascript:var argument='EventArg={0}&layerID={1}&snap='+checked; var context=null; " + CallbackFunctionString;
            // Pending attributes attach to the next RenderBeginTag, not to the Write call. So this
            // disabled attribute and the style attributes below all land on the layer-list div.
            if (!Task.EnableChangeSettings)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");

            // render snap layers checkboxes

            writer.Write(EditorUtilities.GetStringResource("SnapingRules"));
            // With more than ten layers, the list gets a fixed height of 260px and scrolls instead
            // of growing.
            if (SnappingSettings.Count > 10)
            {
                writer.AddStyleAttribute("height", "260px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
            }

            writer.AddStyleAttribute(HtmlTextWriterStyle.Margin, "0 0 8px 12px");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            // The table has a header row of four column titles, then one row per snap setting with
            // the layer name and three checkboxes.
            writer.RenderBeginTag(HtmlTextWriterTag.Table);

            // title row
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(HtmlTextWriterTag.Th);
            writer.Write(EditorUtilities.GetStringResource("SettingsOptionsLayer"));
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Th);
            writer.Write(EditorUtilities.GetStringResource("SnappingPanelVertex"));
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Th);
            writer.Write(EditorUtilities.GetStringResource("SettingsOptionsEdge"));
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Th);
            writer.Write(EditorUtilities.GetStringResource("SettingsOptionsEnd"));
            writer.RenderEndTag();
            writer.RenderEndTag();

            // snap layer rows
            foreach (var snapSetting in SnappingSettings)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.Write(snapSetting.LayerName);
                writer.RenderEndTag();

                // snap to vertex
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "40px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                writer.AddAttribute(HtmlTextWriterAttribute.Onclick,
                    string.Format(callback, "SetVertexSnapping", snapSetting.LayerID));
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                // The box is checked when the vertex bit is set, whatever the other bits are.
                if ((snapSetting.SnapType & SnapType.Vertex) == SnapType.Vertex)
                    writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                if (!snappingEnabled)
                    writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.RenderEndTag();

                // snap to Edges
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "40px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick,
                    string.Format(callback, "SetEdgeSnapping", snapSetting.LayerID));
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                // The same mask test, here for the Edge bit.
                if ((snapSetting.SnapType & SnapType.Edge) == SnapType.Edge)
                    writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                if (!snappingEnabled)
                    writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.RenderEndTag();

                // snap to End
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "40px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                // Two attribute calls share this line: the End-snapping onclick and the checkbox
                // type.
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, string.Format(callback, "SetEndSnapping", snapSetting.LayerID)); writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                // The same mask test, here for the End bit.
                if ((snapSetting.SnapType & SnapType.End) == SnapType.End)
                    writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                if (!snappingEnabled)
                    writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.RenderEndTag();

                // Closes this layer's row.
                writer.RenderEndTag();
            }

            // Closes the layer table, then the layer-list div.
            writer.RenderEndTag();
            writer.RenderEndTag();

            // render tolerance input box

            const string toleranceChange =
                "javascript:SnapTolChange(this,'{0}','{1}');";

            // The callback variable is reused for the tolerance box's keyup script. That script
            // gets the hidden field's ClientID, the editor's ClientID and the callback function
            // string.
            callback = string.Format(
                "javascript:SnapTolKeyUp(this,'{0}','{1}',\"{2}\");",
                    m_hiddenField.ClientID, ParentEditor.ClientID, CallbackFunctionString);
           
            writer.Write(EditorUtilities.GetStringResource("EditTaskSnappingSettingsLabel"));
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "edSettingTD");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.Write(EditorUtilities.GetStringResource("SettingsOptionsToleranceLabel"));
            writer.RenderEndTag();

            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            // An editable input is rendered only when settings can change; otherwise the current
            // tolerance is shown as plain text.
            if (Task.EnableChangeSettings)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, Task.SnapTolerance.ToString());
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, string.Format(toleranceChange, m_hiddenField.ClientID, ParentEditor.ClientID));
                // The keydown handler's return value is returned to the browser, so the script can
                // cancel a key press.
                writer.AddAttribute("onkeydown", "return SnapTolKeyDown(event)");
                writer.AddAttribute("onkeyup", callback);
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "24px");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.Write(" " + EditorUtilities.GetStringResource("SettingsOptionsPixels"));
                writer.RenderEndTag();
            }
            else
            {
                writer.Write(Task.SnapTolerance.ToString());
                writer.Write(" " + EditorUtilities.GetStringResource("SettingsOptionsPixels"));
            }

            writer.RenderEndTag();
          
            writer.RenderEndTag();
            
            // The circle checkbox calls the client editor component found by ClientID, passing its
            // checked state and the callback function string.
            callback = string.Format("javascript:$find('{0}')._showSnapCircle(this.checked, \"{1}\",this.checked);", 
                ParentEditor.ClientID, CallbackFunctionString);

            // render show snap circle option
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "edSettingTD");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, callback);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            if (Task.ShowSnapCircle)
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            // Uses the value cached at the top of the method, which reads the same flag as the
            // other checks.
            if (!snappingEnabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.Write(EditorUtilities.GetStringResource("SnappingPanelShowSnapCircle"));
            writer.RenderEndTag();
            writer.RenderEndTag();

            // finish tolerance table
            writer.RenderEndTag();
            
	        // Closes the disabled wrapper div. This matches the opening condition, because both
	        // read Task.EnableChangeSettings.
	        if (!Task.EnableChangeSettings)
                writer.RenderEndTag();
        }


        /// <summary>
        /// Overridden to disable settings if specified in the Editor task.
        /// </summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            // Also marks the panel's outer element as disabled, on top of the inner wrapper
            // written by RenderContents.
            if (!Task.EnableChangeSettings)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
        }
	}
}
