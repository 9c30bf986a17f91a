/*
 * Provides the general page of the EditorTask web configurator: a title box and a drop-down of map
 * resources. Each control's onchange sends a client callback whose argument carries an event name
 * and the new value. GetCallbackResult stores that value on the shared configurator. TagAttributes
 * reads the configurator to produce the attribute text for the task's tag, so only values already
 * stored there appear in it.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// The general page of the editor task configurator: the task's title and the map resource edited (one entry
    /// "map::resource" per resource item of each map on the page); writes Title, MapResource, EditableLayers and
    /// VersionIDs into the task's tag.
    /// </summary>
    internal class GeneralOptions : EditorTaskOptions
    {
        private DropDownList m_mapResources;
        private TextBox m_title;

        public GeneralOptions(EditorTaskWebConfigurator configurator) : base(configurator)
        {
            ID = "GeneralOptions";
        }

        /// <summary>
        /// Gets the list of the map resources that can be edited.
        /// </summary>
        internal DropDownList MapResourceDropDownList
        {
            get
            {
                // Building the child controls first means the drop-down exists even when this is
                // read before the page has created them.
                EnsureChildControls();
                return m_mapResources;
            }
        }

        public override string TagAttributes
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Each attribute is written only when it has a value and ends with a space, so the
                // pieces concatenate. Only Title is HTML-attribute encoded. With Title "A&B" and
                // MapResource "Map1::Res", the result is "Title='A&amp;B' MapResource='Map1::Res'
                // ".
                if (!string.IsNullOrEmpty(m_configurator.Title))
                    sb.AppendFormat("Title='{0}' ", System.Web.HttpUtility.HtmlAttributeEncode(m_configurator.Title));
                if (!string.IsNullOrEmpty(m_configurator.MapResource))
                    sb.AppendFormat("MapResource='{0}' ", m_configurator.MapResource);
                // The lists are joined with ";", so layers "0" and "2" become
                // EditableLayers='0;2'.
                if (m_configurator.EditableLayers != null && m_configurator.EditableLayers.Count > 0)
                    sb.AppendFormat("EditableLayers='{0}' ", string.Join(";", m_configurator.EditableLayers.ToArray()));
                if (m_configurator.VersionIDs != null && m_configurator.VersionIDs.Count > 0)
                    sb.AppendFormat("VersionIDs='{0}' ", string.Join(";", m_configurator.VersionIDs.ToArray()));
                return sb.ToString();
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            Controls.Add(new LiteralControl(EditorUtilities.GetStringResource("GeneralOptionsTitleLabel") + "<br/>"));
            m_title = new TextBox();
            m_title.ID = "Title";
            m_title.Text = m_configurator.Title;
            // The client encodes the value with encodeURIComponent, so characters such as & or =
            // cannot break the name=value argument that GetCallbackResult parses.
            m_title.Attributes["onchange"] = string.Format("var argument='EventArg=title&value='+encodeURIComponent(this.value);var context=null;{0}", CallbackFunctionString);
            Controls.Add(m_title);
            Controls.Add(new LiteralControl("<br/>" + EditorUtilities.GetStringResource("GeneralOptionsMapResourceLabel") + "<br/>"));
            m_mapResources = new DropDownList();
            m_mapResources.ID = "MapResource";
            // Without a page there are no maps to search, and the drop-down is left empty.
            if (Page != null)
            {
                ArrayList maps = new ArrayList();
                ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(Map), Page.Controls, ref maps);
                foreach (Map map in maps)
                {
                    MapResourceManager manager = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(map.MapResourceManager, Page) as MapResourceManager;
                    if (manager == null)
                        continue;
                    // Unlike the design-time selection form, every resource item is listed here,
                    // with no data source filter.
                    foreach (MapResourceItem item in manager.ResourceItems)
                    {
                        string value = map.ID + "::" + item.Name;
                        ListItem listItem = new ListItem(value, value);
                        // Marking the entry equal to the stored MapResource keeps the current
                        // choice shown when the page is rendered.
                        listItem.Selected = value == m_configurator.MapResource;
                        m_mapResources.Items.Add(listItem);
                    }
                }
            }
            m_mapResources.Attributes["onchange"] = string.Format("var argument='EventArg=mapRes&value='+encodeURIComponent(this.value);var context=null;{0}", CallbackFunctionString);
            Controls.Add(m_mapResources);
        }

        public override string GetCallbackResult()
        {
            NameValueCollection args = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            // An unknown or missing EventArg changes nothing; the accumulated CallbackResults are
            // returned either way.
            switch (args["EventArg"])
            {
                case "title":
                    m_configurator.Title = args["value"];
                    break;
                case "mapRes":
                    m_configurator.MapResource = args["value"];
                    break;
            }
            return CallbackResults.ToString();
        }
    }
}
