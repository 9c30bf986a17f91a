/*
 * Shows a version picker for editing and applies the picked version through a callback. Rendering
 * writes a drop-down of the task's version IDs and a button whose script sends the selected value
 * back to the server. GetCallbackResult handles that request: it calls ParentEditor.SetVersion,
 * refreshes the enclosing floating panel, and starts editing. Rendering and the callback both
 * check for a missing map resource first. In that case they show an error instead.
 */
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    using ESRI.ArcGIS.ADF.Web.UI.WebControls;
    using System;
    using System.Collections.Specialized;
    using System.Web.UI;

    [Serializable]
    public class VersionIDPanel : EditorPanel
    {
        public VersionIDPanel(EditorTask task) : base(EditorUtilities.GetStringResource("EditTaskVersionID"), task, "VersionIDPanel")
        {
        }

        public override string GetCallbackResult()
        {
            if (base.ParentEditor.MapResource == null)
            {
                // With no map resource there is nothing to version, so the error message and a
                // refreshed panel are returned and the callback arguments are never parsed.
                EditorUtilities.ReturnErrorMessage(this, string.Format(EditorUtilities.GetStringResource("EditAttributesPanelMapResourceIsNotAvailable"), this.Task.Resource));
                base.Refresh();
                return this.CallbackResults.ToString();
            }
            // Only EventArg "SetVersion" is handled; a missing or different EventArg falls through
            // to return an empty string.
            NameValueCollection callbackParams = (NameValueCollection) CallbackUtility.ParseStringIntoNameValueCollection(base.CallbackEventArgument);
            string str = callbackParams["EventArg"];
            string str2 = str;
            if ((str != null) && (str2 == "SetVersion"))
            {
                string version = callbackParams["version"];
                bool flag = base.ParentEditor.SetVersion(version);
                // The cast requires this panel's grandparent to be a FloatingPanel, otherwise it
                // throws InvalidCastException.
                FloatingPanel parent = (FloatingPanel) base.Parent.Parent;
                parent.Refresh();
                // Without a ScriptManager, the floating panel's refresh output is copied into this
                // panel's results so it reaches the client in the returned string.
                if (base.ScriptManager == null)
                {
                    this.CallbackResults.CopyFrom(parent.CallbackResults);
                }
                // The map is redrawn only when SetVersion reports true, but StartEditing below
                // runs either way.
                if (flag)
                {
                    EditorUtilities.RefreshMap(base.ParentEditor, this.CallbackResults);
                }
                EditorUtilities.StartEditing(this.Task.Editor);
                return this.CallbackResults.ToString();
            }
            return "";
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The key check registers the edVersionText script block once per page even if several
            // panels render.
            if (!base.Page.ClientScript.IsClientScriptBlockRegistered("versionText"))
            {
                string str = string.Format("edVersionText = '{0}';", EditorUtilities.GetStringResource("EditTaskSettingVersion"));
                base.Page.ClientScript.RegisterClientScriptBlock(typeof(VersionIDPanel), "versionText", str, true);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (base.ParentEditor.MapResource == null)
            {
                string format = string.Format("<strong>{0}</strong>", EditorUtilities.GetStringResource("ServerActionBaseMapResourceNotAvailable"));
                // The resource text inside the strong tag is itself a format string whose {0}
                // receives the task's resource.
                writer.Write(string.Format(format, this.Task.Resource));
            }
            else
            {
                writer.WriteLine(EditorUtilities.GetStringResource("EditTaskSelectVersionID"));
                writer.AddAttribute(HtmlTextWriterAttribute.Id, "editorVersionID");
                writer.RenderBeginTag(HtmlTextWriterTag.Select);
                foreach (string str in this.Task.VersionIDs)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Value, str);
                    writer.RenderBeginTag(HtmlTextWriterTag.Option);
                    writer.Write(str);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
                writer.WriteBreak();
                // The button script sends the selected option's value, the element whose ID is
                // this control's ClientID plus "_Contents", and this panel's callback function
                // string to editorSetVersion.
                string str2 = string.Format("javascript:editorSetVersion(getElementById('editorVersionID').value, getElementById('{0}'), \"{1}\")", base.ClientID + "_Contents", this.CallbackFunctionString);
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, str2);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, EditorUtilities.GetStringResource("EditTaskStartEditing"));
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
        }
    }
}
