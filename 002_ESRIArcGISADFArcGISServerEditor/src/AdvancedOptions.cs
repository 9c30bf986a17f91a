/*
 * Renders the editor's advanced conflict options as HTML radio buttons and a checkbox, and applies
 * the user's choices when the client calls back. The three private properties read and write
 * straight through to the shared configurator. As a result, the checked states, the TagAttributes
 * string and the callback updates all act on the same stored settings. Each input's change script
 * builds an argument string naming the setting and its new value, and GetCallbackResult parses
 * that same format back into the configurator. When the SDE string marks the database as not
 * versioned, every input is rendered disabled inside a grayed wrapper.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// An attachment to the primary Snapping toolbar for displaying Advanced Options for
    /// editing.
    /// </summary>
    class AdvancedOptions : EditorTaskOptions
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="configurator">an Configurator</param>
        public AdvancedOptions(EditorTaskWebConfigurator configurator) : base(configurator)
        {
            ID = "AdvancedOptions";
        }

        /// <summary>
        /// The attributes used when initializing the client-side.
        /// </summary>
        public override string TagAttributes
        {
            get
            {
                // Only three choices produce text: Column, EditVersion and a true notify flag each
                // append one attribute, while Row, TargetVersion and false append nothing. For
                // example Column with notification on yields "ConflictLevel='Column'
                // NotifyOnConflicts = 'True' ", and Row, TargetVersion and false together yield an
                // empty string.
                StringBuilder sb = new StringBuilder();
                if (ConflictLevel == ConflictLevel.Column)
                {
                    sb.Append("ConflictLevel='Column' ");
                }
                if (ConflictResolution == ConflictResolution.EditVersion)
                {
                    sb.Append("ConflictResolution='EditVersion' ");
                }
                if (NotifyOnConflicts)
                {
                    sb.Append("NotifyOnConflicts = 'True' ");
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Conflict level to set for editing
        /// </summary>
        private ConflictLevel ConflictLevel
        {
            // Stored on the shared configurator rather than in this control, so rendering,
            // TagAttributes and the callback handler all see the same value; the two properties
            // below work the same way.
            get { return m_configurator.ConflictLevel; }
            set { m_configurator.ConflictLevel = value; }
        }

        /// <summary>
        /// Conflict resolution methodology to set for editing
        /// </summary>
        private ConflictResolution ConflictResolution
        {
            get { return m_configurator.ConflictResolution; }
            set { m_configurator.ConflictResolution = value; }
        }

        /// <summary>
        /// Notify on conflict setting
        /// </summary>
        private bool NotifyOnConflicts
        {
            get { return m_configurator.NotifyOnConflicts; }
            set { m_configurator.NotifyOnConflicts = value; }
        }

        /// <summary>
        /// Render the advanced options panel
        /// </summary>
        /// <param name="writer">A text writer</param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            // versioned is decided by a text search on the configurator's SDE string: it is false
            // only when that string contains "[not versioned]", otherwise true.
            bool versioned = false;
            //not versioned displays '[not versioned]' as part of the sde string.
            if (m_configurator.SDE.IndexOf("[not versioned]") != -1)
            {
                versioned = false;
            }
            else
            {
                versioned = true;
            }
            //only display the 'disabled' panel if the database is not versioned
            if (!versioned)
            {
                // The wrapper div is opened only in the not-versioned case; its matching
                // RenderEndTag at the end of the method is guarded by the same test, so the open
                // and close tags stay balanced.
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Color, "gray");  //change color appearance to "disabled"
                writer.AddAttribute(HtmlTextWriterAttribute.Id, "edAdvOps");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
            }

            // Create Conflict Level and Selection Level Radio Buttons
            string onclick = string.Format("javascript:var argument='EventArg=conLvl&option='+this.value; var context=null; {0}", CallbackFunctionString);
            // The script built above sets argument to EventArg=conLvl&option= plus the changed
            // radio's value and context to null, then runs the text of CallbackFunctionString;
            // choosing the second button therefore sends option=Column.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "advOpRadio");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.Write(EditorUtilities.GetStringResource("AdvancedOptionsDefineConflictsLabel"));
            writer.WriteBreak();
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "radio");
            // Both conflict-level radios share the name group1, so the browser lets only one of
            // them be selected at a time.
            writer.AddAttribute(HtmlTextWriterAttribute.Name, "group1");
            // The value is the enum member name, which GetCallbackResult turns back into a
            // ConflictLevel with Enum.Parse, so the text written here must stay an exact member
            // name.
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Enum.GetName(typeof(ConflictLevel), ConflictLevel.Row));
            if (ConflictLevel == ConflictLevel.Row)
            {
                // An empty value is enough here: the presence of the checked attribute marks the
                // radio as selected.
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "");
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Onchange, onclick);
            if (!versioned)
            {
                // Each input gets its own disabled attribute as well, so it is disabled even
                // though the wrapper div also carries one.
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            // Attributes queued by the AddAttribute calls above are applied to the next tag begun,
            // so they must all be added before this RenderBeginTag.
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.Write(EditorUtilities.GetStringResource("AdvancedOptionsByObjectRow"));
            writer.RenderEndTag();
            writer.WriteBreak();

            writer.AddAttribute(HtmlTextWriterAttribute.Type, "radio");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, "group1");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Enum.GetName(typeof(ConflictLevel), ConflictLevel.Column));
            if (ConflictLevel == ConflictLevel.Column)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "");
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Onchange, onclick);
            if (!versioned)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.Write(EditorUtilities.GetStringResource("AdvancedOptionsByAttributeColumn"));
            writer.RenderEndTag();
            // This second end tag closes the advOpRadio div opened for the conflict-level group.
            writer.RenderEndTag();

            // Create Conflict Resolution Radio Buttons
            onclick = string.Format("javascript:var argument='EventArg=conRes&option='+this.value; var context=null; {0}", CallbackFunctionString);
            // The resolution group follows the same pattern with radio name group2, sending
            // EventArg=conRes and the chosen ConflictResolution name, e.g. option=EditVersion.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "advOpRadio");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.Write(EditorUtilities.GetStringResource("AdvancedOptionsConflictResolutionLabel"));
            writer.WriteBreak();
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "radio");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, "group2");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Enum.GetName(typeof(ConflictResolution), ConflictResolution.TargetVersion));
            if (ConflictResolution == ConflictResolution.TargetVersion)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "");
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Onchange, onclick);
            if (!versioned)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.Write(EditorUtilities.GetStringResource("AdvancedOptionsFavorDatabase"));
            writer.RenderEndTag();
            writer.WriteBreak();

            writer.AddAttribute(HtmlTextWriterAttribute.Type, "radio");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, "group2");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Enum.GetName(typeof(ConflictResolution), ConflictResolution.EditVersion));
            if (ConflictResolution == ConflictResolution.EditVersion)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "");
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Onchange, onclick);
            if (!versioned)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.Write(EditorUtilities.GetStringResource("AdvancedOptionsFavorEditSession"));
            writer.RenderEndTag();
            writer.RenderEndTag();

            // Create Conflict Notification
            onclick = string.Format("javascript:var argument='EventArg=notify&enabled='+this.checked; var context=null; {0}", CallbackFunctionString);
            // The checkbox script sends this.checked, which becomes the text true or false in the
            // argument string; bool.Parse in GetCallbackResult accepts either.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "advOp");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            if (NotifyOnConflicts)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "");
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Onchange, onclick);
            if(!versioned)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.Write(EditorUtilities.GetStringResource("AdvancedOptionsDisplayConflictNotification"));
            writer.RenderEndTag();
            writer.RenderEndTag();
            //close the 'disabled' panel hack that is being used.
            if (!versioned)
            {
                // Closes the grayed edAdvOps wrapper; skipped when versioned because no wrapper
                // was opened.
                writer.RenderEndTag();
            }
        }

        /// <summary>
        /// Handle callbacks of toolbars
        /// </summary>
        /// <returns></returns>
        public override string GetCallbackResult()
        {
            // The callback argument is split into name/value pairs: EventArg picks the setting and
            // a second pair carries its value. For example EventArg=conRes&option=TargetVersion
            // sets ConflictResolution to TargetVersion on the configurator.
            NameValueCollection args = CallbackUtility.ParseStringIntoNameValueCollection(_callbackArg);
            string eventArg = args["EventArg"];
            switch (eventArg)
            {
                case "notify":
                    // bool.Parse throws on text other than true or false in any case, and
                    // Enum.Parse below throws on a name that is not a member, so a malformed
                    // argument raises an exception instead of being ignored.
                    NotifyOnConflicts = bool.Parse(args["enabled"]);
                    break;
                case "conLvl":
                    ConflictLevel = (ConflictLevel)Enum.Parse(typeof(ConflictLevel), args["option"]);
                    break;
                case "conRes":
                    ConflictResolution = (ConflictResolution)Enum.Parse(typeof(ConflictResolution), args["option"]);
                    break;
                // An unknown or missing EventArg changes nothing.
                default:
                    break;
            }
            // The result is always empty; the only effect of a callback is the configurator change
            // made above.
            return (string.Empty);
        }

    }
}
