/*
 * Renders an editor settings panel as HTML and applies the user's changes through client
 * callbacks. Most properties pass straight through to m_configurator, while the per-layer snap
 * settings and the named color list are cached in StateManager. RenderContents lays out the
 * edit-permission, selection and snapping sections. Each checkbox or text box sends a callback
 * whose EventArg names a case in GetCallbackResult, and that case updates one setting.
 * TagAttributes turns the non-default settings into markup attributes. Child controls must exist
 * before rendering, because the tolerance and limit inputs reference the hidden fields' client
 * IDs.
 */
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// m_configurator, StateManager, CallbackFunctionString and _callbackArg are not declared here
    /// and come from the base class chain. The only state this class holds itself is the three
    /// hidden fields.
    /// </summary>
    internal class SettingsOptions : EditorTaskOptions
    {
        /// <summary>
        /// Hidden field whose client ID is passed to the snap tolerance box's updateIntField
        /// handler. It is created in CreateChildControls and rendered at the top of the snapping
        /// section.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField m_hiddenSnapTol;
        /// <summary>
        /// Hidden field paired with the selection tolerance box, which passes its client ID to
        /// updateIntField with event SetSelTol.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField m_hiddenSelTol;
        /// <summary>
        /// Hidden field paired with the selection limit box, used the same way with event
        /// SetSelLim. Its starting value comes from DEF_TOLERANCE as well.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField m_hiddenSelLim;
        // The default snapping and selection tolerance, in pixels.
        private const int DEF_TOLERANCE = 6;
        /// <summary>
        /// The properties below read and write m_configurator, so every change made through this
        /// panel goes straight to the configurator object.
        /// </summary>
        public SettingsOptions(EditorTaskWebConfigurator configurator) : base(configurator) { }

        /// <summary>
        /// Builds a markup attribute string that holds only settings differing from their defaults:
        /// tolerances 6, limit 20, cyan color, snap circle off and the four enable flags on. Each
        /// attribute ends in a space so that they concatenate. Example: SnapTolerance 10 with
        /// feature creation disabled gives "SnapTolerance='10' EnableNewFeatureCreation='false' ".
        /// When every setting is at its default and no layer snaps, the result is an empty string.
        /// </summary>
        public override string TagAttributes
        {
            get
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The literals 6 and 20 are the default values that each setting is compared
                // against.
                if (SnapTolerance != 6)
                    sb.AppendFormat("SnapTolerance='{0}' ", SnapTolerance);
                if (SelectionTolerance != 6)
                    sb.AppendFormat("SelectionTolerance='{0}' ", SelectionTolerance);
                if (SelectionLimit != 20)
                    sb.AppendFormat("SelectionLimit='{0}' ", SelectionLimit);
                // A named color is written by name, for example 'Red'. Any other color is written
                // as decimal R,G,B, for example '255,128,0', and its alpha is dropped.
                if (SelectionColor != System.Drawing.Color.Cyan)
                {
                    if (SelectionColor.IsNamedColor)
                        sb.AppendFormat("FeatureSelectionColor='{0}' ", SelectionColor.Name);
                    else
                        sb.AppendFormat("FeatureSelectionColor='{0},{1},{2}' ", SelectionColor.R, SelectionColor.G, SelectionColor.B);
                }

                // Reading the snapping attribute touches SnapSettings, which builds and caches the
                // per-layer list if state does not hold one yet. The result is empty when no layer
                // snaps, and then the attribute is left out.
                string snap = GetSnappingAttribute();
                if (!string.IsNullOrEmpty(snap))
                    sb.AppendFormat("Snapping='{0}' ", snap);
                if (ShowSnapCircle)
                    sb.Append("ShowSnapCircle='true' ");
                if (!CreateFeatureEnabled)
                    sb.Append("EnableNewFeatureCreation='false' ");
                if (!EditGeomEnabled)
                    sb.Append("EnableEditExistingFeature='false' ");
                if (!EditAttribEnabled)
                    sb.Append("EnableEditAttributes='false' ");
                if (!ChangeSettingsEnabled)
                    sb.Append("EnableChangeSettings='false' ");
                return sb.ToString();
            }
        }

        #region Snapping Options
        /// <summary>
        /// Passes through to the configurator. Its value also seeds the tolerance text box in
        /// RenderSnappingOptions.
        /// </summary>
        internal int SnapTolerance
        {
            get { return m_configurator.SnapTolerance; }
            set { m_configurator.SnapTolerance = value; }
        }
        private bool ShowSnapCircle
        {
            get { return m_configurator.ShowSnapCircle; }
            set { m_configurator.ShowSnapCircle = value; }
        }

        /// <summary>
        /// Per-map-resource list of layer snap settings, cached in StateManager under
        /// "snapSettings" plus the map resource, so each resource keeps its own list. On a miss,
        /// the list is built from the configurator's local map resource and Snapping value, then
        /// stored. If MapResource is null the list stays null and null is stored, so the next read
        /// tries again. GetCallbackResult changes the returned objects in place rather than storing
        /// the list again.
        /// </summary>
        private System.Collections.Generic.List<SnapLayerSetting> SnapSettings
        {
            get
            {
                string key = "snapSettings" + m_configurator.MapResource;
                System.Collections.Generic.List<SnapLayerSetting> snaps = StateManager.GetProperty(key) as System.Collections.Generic.List<SnapLayerSetting>;
                if (snaps == null)
                {
                    if (m_configurator.MapResource != null)
                        snaps = EditorUtilities.CreateSnapSettings(m_configurator.MapResourceLocal, m_configurator.Snapping);
                    StateManager.SetProperty(key, snaps);
                }
                return snaps;
            }
        }

        /// <summary>
        /// Linear search of SnapSettings by layer ID. It returns the first match, or null when no
        /// layer has that ID; GetCallbackResult treats null as a no-op.
        /// </summary>
        private SnapLayerSetting GetSnapSetting(int layerID)
        {
            foreach (SnapLayerSetting setting in SnapSettings)
            {
                if (setting.LayerID == layerID) return setting;
            }
            return null;
        }

        /// <summary>
        /// Encodes every layer whose SnapType is not None as "layerID::SnapType", joined by
        /// semicolons. Example: layer 2 Vertex, layer 5 None and layer 7 End give
        /// "2::Vertex;7::End". It returns null when there is no list and an empty string when every
        /// layer is None.
        /// </summary>
        private string GetSnappingAttribute()
        {
            System.Collections.Generic.List<SnapLayerSetting> settings = SnapSettings;
            if (settings == null) return null;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The separator goes before each entry except the first, so the result never starts or
            // ends with a semicolon.
            bool needsSep = false;
            foreach (SnapLayerSetting setting in settings)
            {
                if (setting.SnapType == SnapType.None) continue;
                if (needsSep) sb.Append(";");
                else needsSep = true;
                sb.AppendFormat("{0}::{1}", setting.LayerID.ToString(), setting.SnapType.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the snapping section in this order: the snap tolerance hidden field, a heading, a
        /// grid with one header row and one row per layer, then the tolerance box and the
        /// snap-circle checkbox. It is only called from RenderContents, after MapResource has been
        /// checked and child controls ensured, so m_hiddenSnapTol exists.
        /// </summary>
        private void RenderSnappingOptions(System.Web.UI.HtmlTextWriter writer)
        {
            m_hiddenSnapTol.RenderControl(writer);

            writer.Write(EditorUtilities.GetStringResource("SettingsOptionsSnappingRules"));

            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigContainer");
            // Only a browser reported as "Netscape" gets overflow:auto. The class and style are
            // queued on the writer and land on the div begun next.
            if (Page.Request.Browser.Browser == "Netscape")
            {
                writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Overflow, "auto");
            }
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
            {//Header
                // The header uses the same column classes as the rows from AddSnapSettingRow, so
                // the Vertex, Edge and End headings line up over their checkboxes.
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigRow");
                writer.AddStyleAttribute("border-bottom", "solid 1px black");
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                {//Layer
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigLayerCol");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                    writer.Write(EditorUtilities.GetStringResource("Layer"));
                    writer.RenderEndTag();
                    //checkboxes
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigCheckboxCol");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                    writer.Write(EditorUtilities.GetStringResource("SnappingPanelVertex"));
                    writer.RenderEndTag();
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigCheckboxCol");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                    writer.Write(EditorUtilities.GetStringResource("SettingsOptionsEdge"));
                    writer.RenderEndTag();
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigCheckboxCol");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                    writer.Write(EditorUtilities.GetStringResource("SettingsOptionsEnd"));
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            { //Content pane
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigBody");
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                foreach (SnapLayerSetting sls in SnapSettings)
                {
                    AddSnapSettingRow(writer, sls);
                }
                writer.RenderEndTag();
            }

            writer.RenderEndTag(); // for div container

            {//snapping tolerance for features
                // On change, the box calls client function updateIntField with the hidden field's
                // client ID, the event name SetSnapTolerance and the callback string.
                // GetCallbackResult handles that event by reading the "value" entry.
                string onChange = string.Format("javascript:updateIntField(this,'{0}','SetSnapTolerance',\"{1}\");", m_hiddenSnapTol.ClientID, CallbackFunctionString);
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigTol");
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                writer.Write(string.Format("{0} ", EditorUtilities.GetStringResource("SettingsOptionsSnappingTolerance")));
                // The box is seeded from the configurator's current value, not from the hidden
                // field.
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Value, SnapTolerance.ToString());
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onchange, onChange);
                writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, "24px");
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                writer.Write(" " + EditorUtilities.GetStringResource("SettingsOptionsPixels"));
                writer.RenderEndTag();
                writer.RenderEndTag();

                // The checkbox sends EventArg=snapCircle with enabled set to this.checked.
                // JavaScript turns a boolean into "true" or "false", which bool.Parse in
                // GetCallbackResult accepts.
                onChange = string.Format("javascript:var argument='EventArg=snapCircle&enabled='+this.checked; var context=null; {0}", CallbackFunctionString);
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigTol");
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onchange, onChange);
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Type, "checkbox");
                // The checked attribute is added only when the value is true, because HTML has no
                // false form of it.
                if (ShowSnapCircle) writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Checked, "checked");
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                writer.Write(EditorUtilities.GetStringResource("SettingsOptionsShowSnappingTolCircle"));
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// Writes one grid row: the layer name and three checkboxes for Vertex, Edge and End. Each
        /// checkbox's onclick fills {0} with its event name and {1} with the layer ID. Example:
        /// clicking Edge for layer 4 sends EventArg=SetEdgeSnapping&amp;layerID=4&amp;snap=true or
        /// false. Inside an inline handler, the bare name checked resolves to the clicked
        /// checkbox's own property.
        /// </summary>
        private void AddSnapSettingRow(System.Web.UI.HtmlTextWriter writer, SnapLayerSetting sls)
        {
            string jscript = "javascript:var argument='EventArg={0}&layerID={1}&snap='+checked; var context=null; " + CallbackFunctionString;
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigRow");
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
            {//Layer name
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigLayerCol");
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                // Adds a <wbr> break opportunity after every dot, so a long name such as a.b.c can
                // wrap in the narrow column. The name is written as raw HTML.
                writer.Write(sls.LayerName.Replace(".", ".<wbr>"));
                writer.RenderEndTag();

                {// checkboxen
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigCheckboxCol");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onclick, string.Format(jscript, "SetVertexSnapping", sls.LayerID));
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Type, "checkbox");
                    // Each box is checked when its flag bit is set in SnapType. A layer with
                    // Vertex and End set checks the first and third boxes.
                    if ((sls.SnapType & SnapType.Vertex) == SnapType.Vertex)
                        writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Checked, "checked");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                    writer.RenderEndTag();
                    writer.RenderEndTag();

                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigCheckboxCol");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onclick, string.Format(jscript, "SetEdgeSnapping", sls.LayerID));
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Type, "checkbox");
                    if ((sls.SnapType & SnapType.Edge) == SnapType.Edge)
                        writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Checked, "checked");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                    writer.RenderEndTag();
                    writer.RenderEndTag();

                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, "snapConfigCheckboxCol");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onclick, string.Format(jscript, "SetEndSnapping", sls.LayerID));
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Type, "checkbox");
                    if ((sls.SnapType & SnapType.End) == SnapType.End)
                        writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Checked, "checked");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }
            }
            // for row
            writer.RenderEndTag();
        }
        #endregion

        #region Editing Panel Options

        /// <summary>
        /// These four flags are read and written straight through the configurator. They render as
        /// checkboxes and are set by the update callbacks in GetCallbackResult.
        /// </summary>
        private bool EditGeomEnabled { get { return m_configurator.EnableEditExistingFeature; } set { m_configurator.EnableEditExistingFeature = value; } }
        private bool EditAttribEnabled { get { return m_configurator.EnableEditAttributes; } set { m_configurator.EnableEditAttributes = value; } }
        private bool CreateFeatureEnabled { get { return m_configurator.EnableNewFeatureCreation; } set { m_configurator.EnableNewFeatureCreation = value; } }
        private bool ChangeSettingsEnabled { get { return m_configurator.EnableChangeSettings; } set { m_configurator.EnableChangeSettings = value; } }

        /// <summary>
        /// Writes the edits-allowed table. The first row holds feature creation and attribute
        /// editing, and the second holds geometry editing. The template takes an event name and the
        /// callback string, and this.checked becomes the enabled value. The event names match the
        /// first three cases in GetCallbackResult.
        /// </summary>
        private void RenderEditPanelOptions(System.Web.UI.HtmlTextWriter writer)
        {
            string jscript = "javascript:var argument='EventArg={0}&enabled='+this.checked; var context=null; {1}";
            writer.Write(EditorUtilities.GetStringResource("SettingsOptionsEditsAllowedLabel"));
            // Both margins apply to the table begun next.
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.MarginLeft, "10px");
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.MarginBottom, "32px");
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Table);
            {
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Tr);
                {
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                    string enableCreateChange = string.Format(jscript, "updateEnableFeatureCreation", CallbackFunctionString);
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Type, "checkbox");
                    if (CreateFeatureEnabled) writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Checked, "checked");
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onchange, enableCreateChange);
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                    writer.Write(EditorUtilities.GetStringResource("EditorTaskAddFeatures"));
                    writer.RenderEndTag();
                    writer.RenderEndTag();

                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                    string enableEditAttribChange = string.Format(jscript, "updateEnableEditAttributes", CallbackFunctionString);
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Type, "checkbox");
                    if (EditAttribEnabled) writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Checked, "checked");
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onchange, enableEditAttribChange);
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                    writer.Write(EditorUtilities.GetStringResource("SettingsOptionsEditAttributes"));
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();//row
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Tr);
                {
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                    string enableEditGeomChange = string.Format(jscript, "updateEditFeature", CallbackFunctionString);
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Type, "checkbox");
                    if (EditGeomEnabled) writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Checked, "checked");
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onchange, enableEditGeomChange);
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                    writer.Write(EditorUtilities.GetStringResource("SettingsOptionsEditFeatures"));
                    writer.RenderEndTag();//input
                    writer.RenderEndTag();//td
                }
                writer.RenderEndTag();//row
            }
            writer.RenderEndTag();//Table
        }

        #endregion

        #region Selection Options
        /// <summary>
        /// Passes through to the configurator. Its value seeds the selection tolerance box, and
        /// TagAttributes treats 6 as its default.
        /// </summary>
        internal int SelectionTolerance
        {
            get { return m_configurator.SelectionTolerance;   }
            set { m_configurator.SelectionTolerance= value; }
        }

        /// <summary>
        /// Passes through to the configurator. TagAttributes treats 20 as its default, while the
        /// paired hidden field starts at DEF_TOLERANCE.
        /// </summary>
        internal int SelectionLimit
        {
            get { return m_configurator.SelectionLimit; }
            set { m_configurator.SelectionLimit = value; }
        }

        /// <summary>
        /// Names of properties on System.Drawing.Color, built by reflection once and cached in
        /// StateManager under the single key "colors". The names feed the swatches in
        /// RenderColorPicker and come back in the SetColor callback, where they must parse as
        /// KnownColor member names.
        /// </summary>
        private System.Collections.Generic.List<string> NamedColors
        {
            get
            {
                System.Collections.Generic.List<string> clrs = StateManager.GetProperty("colors") as System.Collections.Generic.List<string>;
                if (clrs == null)
                {
                    clrs = new System.Collections.Generic.List<string>();
                    System.Type t = typeof(System.Drawing.Color);
                    System.Reflection.PropertyInfo[] props = t.GetProperties();
                    // The loop starts at index 1, so whatever GetProperties returns first is never
                    // listed. YellowGreen itself is added before the loop stops.
                    for (int i = 1; i < props.Length; i++)
                    {
                        clrs.Add(props[i].Name);
                        if (props[i].Name == "YellowGreen")
                            break; // Stop adding at first non-simple color
                    }
                    StateManager.SetProperty("colors", clrs);
                }
                return clrs;
            }
        }

        /// <summary>
        /// Passes through to FeatureSelectionColor. It seeds the swatch in RenderSelectionOptions
        /// and is changed by the SetColor callback.
        /// </summary>
        internal System.Drawing.Color SelectionColor
        {
            get {return m_configurator.FeatureSelectionColor ;  }
            set { m_configurator.FeatureSelectionColor = value; }
        }

        /// <summary>
        /// Writes both selection hidden fields, then a table with tolerance, limit and color rows,
        /// then the hidden color picker after the table. The picker's ID "selClr" must match the
        /// one given to RenderColorOption, because the swatch and button open the picker through
        /// showColorOptions with that ID.
        /// </summary>
        private void RenderSelectionOptions(System.Web.UI.HtmlTextWriter writer)
        {
            m_hiddenSelTol.RenderControl(writer);
            m_hiddenSelLim.RenderControl(writer);

            writer.Write(EditorUtilities.GetStringResource("SelectionOptions"));
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.MarginLeft, "10px");
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Table);
            {//Selection Tolerance
                // Same pattern as the snap tolerance box: updateIntField gets the hidden field's
                // client ID and the event name SetSelTol, which GetCallbackResult handles.
                string onChange = string.Format("javascript:updateIntField(this,'{0}','SetSelTol', \"{1}\");", m_hiddenSelTol.ClientID, CallbackFunctionString);
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                writer.Write(EditorUtilities.GetStringResource("SettingsOptionsToleranceLabel"));
                writer.RenderEndTag();
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, "32px");
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Value, SelectionTolerance.ToString());
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onchange, onChange);
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                writer.Write(" " + EditorUtilities.GetStringResource("SettingsOptionsPixels"));
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            {//Selection limit
                // The event name SetSelLim ties this box to the SelectionLimit case in
                // GetCallbackResult.
                string onChange = string.Format("javascript:updateIntField(this,'{0}','SetSelLim', \"{1}\");", m_hiddenSelLim.ClientID, CallbackFunctionString);
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Tr);
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                writer.Write(EditorUtilities.GetStringResource("SettingsOptionsLimitSelectionTo"));
                writer.RenderEndTag();
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, "32px");
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Value, SelectionLimit.ToString());
                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onchange, onChange);
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                writer.Write(" " + EditorUtilities.GetStringResource("SelectionPanelFeatures"));
                writer.RenderEndTag();
                writer.RenderEndTag();
                writer.RenderEndTag();
            }

            {//Selection color
                RenderColorOption(writer, SelectionColor, EditorUtilities.GetStringResource("SettingsOptionsSelectionColorLabel"), "selClr");
            }
            writer.RenderEndTag();
            // Rendered outside the table as a div that starts hidden.
            RenderColorPicker(writer, "selClr");
        }

        /// <summary>
        /// Writes a row with the label, then a bordered inner table holding a 48x24 px swatch
        /// filled with initialColor as a hex string, plus a "V" button. The swatch calls
        /// showColorOptions(false, id) and the button calls showColorOptions(true, id). Element IDs
        /// are id plus "colorDiv" and id plus "Button".
        /// </summary>
        private void RenderColorOption(System.Web.UI.HtmlTextWriter writer, System.Drawing.Color initialColor, string label, string id)
        {
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Tr);
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
            writer.Write(label);
            writer.RenderEndTag();
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Border, "1");
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.BorderColor, "black");
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.BorderCollapse, "collapse");
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Table);
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Tr);

            // These styles, the onclick and the ID all go onto the swatch cell begun next.
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.BorderWidth, "1px");
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.BorderColor, "black");
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, "48px");
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Height, "24px");
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.BackgroundColor, ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.ColorToHexString(initialColor));
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onclick, string.Format("showColorOptions(false,'{0}')", id));
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, id + "colorDiv");
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
            writer.RenderEndTag();
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, id + "Button");
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Type, "button");
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Value, "V");
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, "16px");
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Height, "24px");
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onclick, string.Format("showColorOptions(true,'{0}')", id));
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
            // The six closing calls end, in order, the input, the button cell, the inner row, the
            // inner table, the outer cell and the outer row.
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        /// <summary>
        /// Writes a hidden div with ID id holding one 20x10 px swatch per NamedColors entry. Each
        /// swatch uses the color name as its CSS background and its tooltip. On click it calls
        /// setClrOp with the name and id.
        /// </summary>
        private void RenderColorPicker(System.Web.UI.HtmlTextWriter writer, string id)
        {
            writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Display, "none");
            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, id);
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
            foreach (string clr in NamedColors)
            {
                writer.Write("<div style='float:left; margin:1px; background-color:{0}; width:20px; height:10px; border:solid 1px black;' title='{1}' onclick='setClrOp(\"{2}\",\"{3}\");'></div>\n", clr, clr, clr, id);
            }
            writer.RenderEndTag();
        }
        #endregion
        
        /// <summary>
        /// Registers a startup script that sets the global edColorCallback to this control's
        /// callback string, making it available to page scripts. Registration is keyed by type and
        /// "colorPicker", so the script is emitted once per page even if several instances render.
        /// </summary>
        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);

            string script = string.Format("edColorCallback = \"{0}\";", CallbackFunctionString);
            Page.ClientScript.RegisterStartupScript(typeof(SettingsOptions), "colorPicker", script, true);
        }

        /// <summary>
        /// Creates the three hidden fields with the fixed IDs snapTol, selTol and selLim, each
        /// starting at DEF_TOLERANCE's value. Adding them to Controls lets their ClientIDs be used
        /// in the onchange scripts. The base runs first.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            m_hiddenSnapTol = new System.Web.UI.WebControls.HiddenField();
            m_hiddenSnapTol.ID = "snapTol";
            m_hiddenSnapTol.Value = DEF_TOLERANCE.ToString();
            Controls.Add(m_hiddenSnapTol);

            m_hiddenSelTol = new System.Web.UI.WebControls.HiddenField();
            m_hiddenSelTol.ID = "selTol";
            m_hiddenSelTol.Value = DEF_TOLERANCE.ToString();

            Controls.Add(m_hiddenSelTol);

            m_hiddenSelLim = new System.Web.UI.WebControls.HiddenField();
            m_hiddenSelLim.ID = "selLim";
            m_hiddenSelLim.Value = DEF_TOLERANCE.ToString();

            Controls.Add(m_hiddenSelLim);
        }

        /// <summary>
        /// Draws the whole panel. With no map resource, it writes only a bold italic message built
        /// from the configurator's Resource and returns, so child controls are never ensured or
        /// rendered. Otherwise, the first row's left 280px cell holds the edit and selection
        /// options and its right cell holds snapping. A full-width row with the
        /// allow-change-settings checkbox follows.
        /// </summary>
        protected override void RenderContents(System.Web.UI.HtmlTextWriter writer)
        {
            if (m_configurator.MapResource == null)
            {
                string message = string.Format(EditorUtilities.GetStringResource("SettingsOptionsCouldNotConnect"), m_configurator.Resource);
                writer.Write(string.Format("<strong><em>{0}</em></strong>", message));
                return;
            }

            // Must run before the section renderers call RenderControl and ClientID on the hidden
            // fields.
            EnsureChildControls();

            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Table);
            {
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Tr);
                {
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Valign, "top");
                    writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, "280px");    
                    writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.PaddingRight, "18px");
                    writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.PaddingBottom, "36px");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                    RenderEditPanelOptions(writer);
                    RenderSelectionOptions(writer);
                    writer.RenderEndTag();

                    {//snapping options
                        writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Valign, "top");
                        writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                        RenderSnappingOptions(writer);
                        writer.RenderEndTag();
                    }
                }
                writer.RenderEndTag();
                {//Option for whether changes to settings are allowed

                    // Sends updateEnableChangeSettings with this.checked. The colspan of 2
                    // stretches the cell under both columns above.
                    string changeSettingsChange = "javascript:var argument='EventArg=updateEnableChangeSettings&enabled='+this.checked; var context=null; {0}";
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Tr);
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Colspan, "2");
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                    // Attributes queue until RenderBeginTag, so adding checked before type still
                    // lands on the same input.
                    if (ChangeSettingsEnabled)
                        writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Checked, "checked");
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Type, "checkbox");
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onchange, string.Format(changeSettingsChange, CallbackFunctionString));
                    writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Input);
                    writer.Write(string.Format("<nobr>{0}</nobr>",EditorUtilities.GetStringResource( "SettingsOptionsAllowChangeOptions")));
                    writer.RenderEndTag(); 
                    writer.RenderEndTag(); 
                    writer.RenderEndTag();
                }
            }
            writer.RenderEndTag();
        }

        /// <summary>
        /// Handles the callbacks sent by the controls rendered above. _callbackArg is parsed into a
        /// name/value list, and EventArg picks the case. Each case updates one setting and returns
        /// an empty string; any other EventArg goes to the base. Values go through bool.Parse,
        /// int.Parse or Enum.Parse, so a missing or malformed entry throws instead of being
        /// ignored.
        /// </summary>
        public override string GetCallbackResult()
        {
            System.Collections.Specialized.NameValueCollection nvc = ESRI.ArcGIS.ADF.Web.UI.WebControls.CallbackUtility.ParseStringIntoNameValueCollection(_callbackArg);
            string eventArg = nvc["EventArg"];
            switch (eventArg)
            {
                case "updateEnableFeatureCreation":
                    CreateFeatureEnabled = bool.Parse(nvc["enabled"]);
                    return "";

                case "updateEditFeature":
                    EditGeomEnabled = bool.Parse(nvc["enabled"]);
                    return "";

                case "updateEnableEditAttributes":
                    EditAttribEnabled = bool.Parse(nvc["enabled"]);
                    return "";

                case "updateEnableChangeSettings":
                    ChangeSettingsEnabled = bool.Parse(nvc["enabled"]);
                    return "";

                // Example: layerID=3&snap=true ORs the Vertex bit into layer 3's SnapType, and
                // snap=false clears it with AND NOT, leaving Edge and End untouched. An unknown
                // layer ID changes nothing. The change is made on the object inside the cached
                // SnapSettings list, so it persists with that list.
                case "SetVertexSnapping":
                    int id = int.Parse(nvc["layerID"]);
                    bool snap = bool.Parse(nvc["snap"]);
                    SnapLayerSetting sls = GetSnapSetting(id);
                    if (sls == null) return "";
                    if (snap) sls.SnapType |= SnapType.Vertex; else sls.SnapType &= ~SnapType.Vertex;
                    return "";

                // Same as the vertex case but for the Edge bit. The variables need distinct names
                // because all switch sections share one scope.
                case "SetEdgeSnapping":
                    int id2 = int.Parse(nvc["layerID"]);
                    bool snap2 = bool.Parse(nvc["snap"]);
                    SnapLayerSetting sls2 = GetSnapSetting(id2);
                    if (sls2 == null) return "";
                    if (snap2) sls2.SnapType |= SnapType.Edge; else sls2.SnapType &= ~SnapType.Edge;
                    return "";

                // Same as the vertex case but for the End bit.
                case "SetEndSnapping":
                    int id3 = int.Parse(nvc["layerID"]);
                    bool snap3 = bool.Parse(nvc["snap"]);
                    SnapLayerSetting sls3 = GetSnapSetting(id3);
                    if (sls3 == null) return "";
                    if (snap3) sls3.SnapType |= SnapType.End; else sls3.SnapType &= ~SnapType.End;
                    return "";

                // Writes the configurator directly, which is also what the SnapTolerance property
                // does.
                case "SetSnapTolerance":
                    m_configurator.SnapTolerance = int.Parse(nvc["value"]);
                    return "";

                case "SetSelTol":
                    SelectionTolerance = int.Parse(nvc["value"]);
                    return "";

                case "snapCircle":
                    ShowSnapCircle = bool.Parse(nvc["enabled"]);
                    return "";

                case "SetSelLim":
                    SelectionLimit = int.Parse(nvc["value"]);
                    return "";

                // The color name must match a KnownColor member exactly, since Enum.Parse is
                // case-sensitive here. The picker sends names taken from NamedColors.
                case "SetColor":
                    string clrName = nvc["color"];
                    System.Drawing.Color clr = System.Drawing.Color.FromKnownColor((System.Drawing.KnownColor)System.Enum.Parse(typeof(System.Drawing.KnownColor), clrName));
                    SelectionColor = clr;
                    return "";
            }
            return base.GetCallbackResult();
        }
    }
}
