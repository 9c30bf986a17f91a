/*
 * Static helpers for the task controls, extending the ADF web-controls Utility base class: markup
 * escaping and anchor stripping, lookup of map resources registered with a MapResourceManager on a
 * page, moving and counting DataSet tables, recursive control search, and cloning of common
 * ASP.NET input controls. The relate helpers work as one chain. GetRelatedTable parses a
 * RelateContext string, resolves the map resource through GetMapResourceFromManager and reads its
 * server proxy and info through GetProxyAndInfo. It then queries the records related to one source
 * object and turns them into a GraphicsLayer or plain DataTable. Finally it applies the layer
 * format and optional coded-value descriptions, and AddRelationInfo stores the related table's own
 * relates in that table's extended properties.
 */
using System;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Reflection;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebControl = System.Web.UI.WebControls.WebControl;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.ArcGISServer;
using System.Drawing;
using System.Text;
using System.Data;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using System.Text.RegularExpressions;

namespace ESRI.ArcGIS.ADF.Tasks
{
    internal class Utility : ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility
    {
        public const string ADFRelateResource = "ADF Relate Resource";

        public static string XmlEscape(string s)
        {
            // Null and empty input come back unchanged. The ampersand is replaced first so that
            // the entities added for angle brackets are not escaped a second time; for example
            // "a<b&c" becomes "a&lt;b&amp;c".
            if (!string.IsNullOrEmpty(s)){
                s = System.Text.RegularExpressions.Regex.Replace(s, "&", "&amp;");
                s = System.Text.RegularExpressions.Regex.Replace(s, "<", "&lt;");
                s = System.Text.RegularExpressions.Regex.Replace(s, ">", "&gt;");
            }
            return s;
        }

        public static string RemoveAnchors(string source)
        {
            // idx marks the start of the text not yet copied; each anchor from "<a" through its
            // "</a>", inner text included, is dropped. For example "x<a href='y'>z</a>w" yields
            // "xw".
            int idx = 0;
            int anchorStart, anchorEnd;
            string newSource = string.Empty;
            while ((anchorStart = source.IndexOf("<a", idx)) >= 0)
            {
                anchorEnd = source.IndexOf("</a>", anchorStart+1);
                // An opening "<a" with no later "</a>" ends the scan, and that unmatched anchor is
                // kept by the final copy of the remaining text.
                if (anchorEnd < 0)
                    break;
                if (anchorEnd > anchorStart)
                {
                    newSource = newSource + source.Substring(idx, anchorStart - idx);
                }
                // Adding 4, the length of "</a>", moves past the closing tag so the next search
                // and copy start just after it.
                idx = anchorEnd + 4;
            }
            //now seen all anchors copy the rest of the string
            newSource = newSource + source.Substring(idx, source.Length - idx);
            return newSource;
        }

        /// <summary>
        /// Utility method to simplify the process of retrieving a particular IMapResource item from the 
        /// list of registered MapResourceManagers in a given Page.
        /// </summary>
        public static IMapResource GetMapResourceFromManager(string mapResourceManagerID, string mapResourceName, Page page)
        {
            // The manager and item are discarded; callers that need them use the overload with out
            // parameters.
            MapResourceManager manager;
            MapResourceItem resourceItem;

            return GetMapResourceFromManager(mapResourceManagerID, mapResourceName, page, out manager, out resourceItem);
        }

        public static void GetMapResourceItemFromManager(
            string mapResourceManagerID,
            string mapResourceName,
            Page page,
            out MapResourceManager manager,
            out MapResourceItem resourceItem)
        {
            // Both outs are set to null first so that every early return leaves them assigned; a
            // null manager means the control was not found or is not a MapResourceManager, and a
            // null item means no resource item had that name.
            manager = null;
            resourceItem = null;

            if (page == null)
                return;

            // The control is located by ID on the page through the base ADF FindControl, and is
            // kept only if it is a MapResourceManager.
            manager = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(mapResourceManagerID, page) as MapResourceManager;
            if (manager == null)
                return;

            resourceItem = manager.ResourceItems.Find(mapResourceName);
        }

        /// <summary>
        /// Utility method to simplify the process of retrieving a MapResourceItem and IMapResource
        /// from the list of registered MapResourceManagers in a given Page.
        /// </summary>
        /// <param name="manager">Resource Manager</param>
        /// <param name="resourceItem">Resource Item containing the IMapResource</param>
        public static IMapResource GetMapResourceFromManager(
            string mapResourceManagerID, 
            string mapResourceName,
			Page page,
            out MapResourceManager manager,
            out MapResourceItem resourceItem)
        {
            IMapResource mapResource = null;
            GetMapResourceItemFromManager(mapResourceManagerID, mapResourceName, page, out manager, out resourceItem);
            if (manager == null)
                return null;
            
            if (resourceItem == null)
                return null;

            // The item is initialized before Resource is read. The result is null when the manager
            // or item is missing or when the resource does not implement IMapResource.
            resourceItem.InitializeResource();

            mapResource = resourceItem.Resource as IMapResource;            

            return mapResource;
        }

		public static void AddTablesToAnotherDataSet(DataSet addTo, DataSet addFrom)
		{
			// Tables are moved one at a time, because a DataTable can belong to only one DataSet's
			// collection.
			DataTable dt = null;

			if (addFrom != null && addFrom.Tables != null &&
				addTo != null && addTo.Tables != null)
			{
                // The count is taken before the loop because removals shrink addFrom.Tables. Index
                // 0 is always read, since each removal shifts the next table to the front; moving
                // three tables empties addFrom and appends them to addTo in their original order.
                int numTables = addFrom.Tables.Count;
				for (int i = 0; i < numTables; i++)
				{
					dt = addFrom.Tables[0];
					if (dt != null)
					{
						addFrom.Tables.Remove(dt);
						addTo.Tables.Add(dt);
					}
				}
			}
		}

        /// <summary>
        /// Adds up the number of rows in each table within a given DataSet.
        /// </summary>
        public static int GetRowCount(DataSet ds)
        {
            // A null DataSet gives 0; otherwise row counts are summed across all tables, so tables
            // with 3 and 5 rows give 8.
            int count = 0;
            if (ds != null && ds.Tables != null)
            {         
                    for (int i = 0; i < ds.Tables.Count; i++)
                    {
                        count += ds.Tables[i].Rows.Count;
                    }                
            }

            return count;
        }

        public static string Encode(string input)
        {
            // The ampersand is replaced first so the entities added afterwards are not re-escaped;
            // "Tom's <b>" becomes "Tom&#39;s &lt;b&gt;". Unlike XmlEscape, quotes are also
            // escaped, and a null input is not handled here.
            string output = input;
                       
            output = output.Replace("&", "&amp;");
            output = output.Replace("<", "&lt;");
            output = output.Replace(">", "&gt;");
            output = output.Replace("\"", "&quot;");
            output = output.Replace("'", "&#39;");

            return output;
        }

        public static string Decode(string input)
        {
            // Reverses Encode, handling the same five entities; "&lt;b&gt;" becomes "<b>".
            string output = input;

            output = output.Replace("&amp;", "&");
            output = output.Replace("&lt;", "<");
            output = output.Replace("&gt;", ">");
            output = output.Replace("&quot;", "\"");
            output = output.Replace("&#39;", "'");
           
            return output;
        }

        public static void FindControls(Type type, ControlCollection controls, ref List<Control> foundControls)
        {
            // Walks the tree depth-first, adding each matching control before descending into its
            // children, so parents appear in the list ahead of their descendants.
            if (controls == null)
                return;

            // The list is passed by ref so a caller may pass null and receive a new list; the
            // recursive calls keep adding to that same list.
            if (foundControls == null)
                foundControls = new List<Control>();

            foreach (Control control in controls)
            {
                // IsInstanceOfType also matches subclasses of the given type.
                if (type.IsInstanceOfType(control))
                {
                    foundControls.Add(control);
                }

                if (control.Controls.Count > 0)
                    FindControls(type, control.Controls, ref foundControls);
            }

        }

        internal static string GetStringResource(string name)
		{
            // Looks the name up in the resource set whose base name is this class's namespace
            // followed by ".Resources.Resources", with this class's type passed to
            // ResourceUtility.
            return ESRI.ArcGIS.ADF.Resources.ResourceUtility.GetString(
                    typeof(Utility).Namespace + ".Resources.Resources",
					name, 
					typeof(Utility));
		}

        /// <summary>
        /// Replace the ID in the tag --which is a string begin with "<" and end with ">"--
        /// if there is one, otherwise inserts id before ">"
        /// </summary>
        internal static string ReplaceClientIDForControlTag(string tag, string clientID)
        {
            // Only the part up to and including the first '>' is searched and edited; everything
            // after it is appended unchanged at the end.
            string id = string.Format("ID=\"{0}\"", clientID);
            // The pattern matches ID=, in any letter case because of IgnoreCase, followed by a
            // single- or double-quoted value. The \b stops a match inside a longer word, so
            // "dataID=" is left alone.
            string pattern = @"\bID=[""'](?<value>[^""']*)[""']";
            int posOfClosedTag = tag.IndexOf('>');
            string tagWithoutEnd = tag.Substring(0, posOfClosedTag + 1);

            Regex re = new Regex(pattern, RegexOptions.IgnoreCase);
            Match match = re.Match(tagWithoutEnd);
            if (match != null && match.Success)
            {
                Regex re2 = new Regex(pattern, RegexOptions.IgnoreCase);
                // With a count of -1, every matching ID attribute in the opening tag is rewritten;
                // for example "<div id='old'>x</div>" with client ID "c1" gives "<div
                // ID=\"c1\">x</div>".
                tagWithoutEnd = re2.Replace(tagWithoutEnd, id, -1);
            }
            else
            {
                int index = posOfClosedTag;
                // For a self-closing tag the new attribute goes before the "/", so that "/>" stays
                // together.
                if (tagWithoutEnd[index - 1] == '/') index--;
                bool addSpace = false;
                // A space is added unless whitespace already precedes the insertion point.
                if (!char.IsWhiteSpace(tagWithoutEnd[index - 1])) addSpace = true;
                // Example: "<input type=\"text\" />" with "c1" has a space before "/", so no extra
                // space is added and the result is "<input type=\"text\" ID=\"c1\"/>".
                tagWithoutEnd = tagWithoutEnd.Substring(0, index) + (addSpace ? " " : string.Empty) + id + tagWithoutEnd.Substring(index);
            }

            return tagWithoutEnd + tag.Substring(posOfClosedTag + 1);
        }
        
        internal static System.Web.UI.WebControls.Button CloneButton(System.Web.UI.WebControls.Button rhs)
        {
            // Creates a new Button and copies the shared WebControl settings, then the
            // Button-specific ones; event handlers and child controls are not part of the copy.
            System.Web.UI.WebControls.Button lhs = new System.Web.UI.WebControls.Button();
            CopyWebControlBasic(lhs, rhs);
            lhs.CausesValidation = rhs.CausesValidation;
            lhs.CommandArgument = rhs.CommandArgument;
            lhs.CommandName = rhs.CommandName;
            lhs.OnClientClick = rhs.OnClientClick;
            lhs.PostBackUrl = rhs.PostBackUrl;
            lhs.Text = rhs.Text;
            lhs.UseSubmitBehavior = rhs.UseSubmitBehavior;
            return lhs;
        }

        internal static System.Web.UI.WebControls.TextBox CloneTextBox(System.Web.UI.WebControls.TextBox rhs)
        {
            System.Web.UI.WebControls.TextBox lhs = new System.Web.UI.WebControls.TextBox();
            // The TextBox clone copies the shared settings, then the text-entry properties such as
            // mode, size, length limit and read-only state.
            CopyWebControlBasic(lhs, rhs);
            lhs.AutoCompleteType = rhs.AutoCompleteType;
            lhs.AutoPostBack = rhs.AutoPostBack;
            lhs.CausesValidation = rhs.CausesValidation;
            lhs.Columns = rhs.Columns;
            lhs.MaxLength = rhs.MaxLength;
            lhs.ReadOnly = rhs.ReadOnly;
            lhs.Rows = rhs.Rows;
            lhs.Text = rhs.Text;
            lhs.TextMode = rhs.TextMode;
            lhs.Wrap = rhs.Wrap;
            return lhs;
        }

        internal static System.Web.UI.WebControls.ListBox CloneListBox(System.Web.UI.WebControls.ListBox rhs)
        {
            // Each list item is rebuilt from text, value and enabled state, and its selection flag
            // is copied, so the clone's Items can be changed without affecting the source's items.
            System.Web.UI.WebControls.ListBox lhs = new System.Web.UI.WebControls.ListBox();
            foreach (ListItem item in rhs.Items)
            {
                ListItem new_item = new ListItem(item.Text, item.Value, item.Enabled);
                new_item.Selected = item.Selected;
                lhs.Items.Add(new_item);
            }
            CopyWebControlBasic(lhs, rhs);
            lhs.AutoPostBack = rhs.AutoPostBack;
            lhs.CausesValidation = rhs.CausesValidation;
            lhs.DataMember = rhs.DataMember;
            // DataSource is assigned by reference. SelectedIndex is set after the items exist so
            // the index refers to the copied items.
            lhs.DataSource = rhs.DataSource;
            lhs.DataTextField = rhs.DataTextField;
            lhs.DataTextFormatString = rhs.DataTextFormatString;
            lhs.DataValueField = rhs.DataValueField;
            lhs.Rows = rhs.Rows;
            lhs.SelectedIndex = rhs.SelectedIndex;
            lhs.SelectionMode = rhs.SelectionMode;
            lhs.Text = rhs.Text;
            return lhs;
        }

        internal static System.Web.UI.WebControls.DropDownList CloneDropDownList(System.Web.UI.WebControls.DropDownList rhs)
        {
            System.Web.UI.WebControls.DropDownList lhs = new System.Web.UI.WebControls.DropDownList();
            // Uses the same item copy as CloneListBox; a DropDownList has no Rows or SelectionMode
            // to copy.
            foreach (ListItem item in rhs.Items)
            {
                ListItem new_item = new ListItem(item.Text, item.Value, item.Enabled);
                new_item.Selected = item.Selected;
                lhs.Items.Add(new_item);
            }
            CopyWebControlBasic(lhs, rhs);
            lhs.AutoPostBack = rhs.AutoPostBack;
            lhs.CausesValidation = rhs.CausesValidation;
            lhs.DataMember = rhs.DataMember;
            lhs.DataSource = rhs.DataSource;
            lhs.DataTextField = rhs.DataTextField;
            lhs.DataTextFormatString = rhs.DataTextFormatString;
            lhs.DataValueField = rhs.DataValueField;            
            lhs.SelectedIndex = rhs.SelectedIndex;
            lhs.Text = rhs.Text;
            return lhs;
        }

        private static void CopyWebControlBasic(WebControl lhs, WebControl rhs)
        {
            // Each source attribute is added to the target's attribute collection; on a freshly
            // created control this yields the same set of attributes.
            foreach (string key in rhs.Attributes.Keys)
            {
                lhs.Attributes.Add(key, rhs.Attributes[key]);
            }
            lhs.AccessKey = rhs.AccessKey;
            lhs.AppRelativeTemplateSourceDirectory = rhs.AppRelativeTemplateSourceDirectory;
            lhs.BackColor = rhs.BackColor;
            lhs.BorderColor = rhs.BorderColor;
            lhs.BorderWidth = rhs.BorderWidth;
            lhs.CssClass = rhs.CssClass;
            lhs.Enabled = rhs.Enabled;
            lhs.EnableTheming = rhs.EnableTheming;
            lhs.EnableViewState = rhs.EnableViewState;
            // Font is a read-only property, so its settings are copied with CopyFrom rather than
            // assigned.
            lhs.Font.CopyFrom(rhs.Font);
            lhs.ForeColor = rhs.ForeColor;
            lhs.Height = rhs.Height;
            // The clone receives the source's ID, so a caller that needs a distinct ID must set
            // one after cloning.
            lhs.ID = rhs.ID;
            lhs.SkinID = rhs.SkinID;
            lhs.TabIndex = rhs.TabIndex;
            lhs.ToolTip = rhs.ToolTip;
            lhs.Visible = rhs.Visible;
            lhs.Width = rhs.Width;
        }

        public static void CancelEnterKeyForTextBox(System.Web.UI.WebControls.TextBox tBox)
        {
            // Replaces any existing onkeypress handler; returning false when the key code is 13
            // (Enter) stops the key from submitting the form.
            tBox.Attributes["onkeypress"] = "if(event.keyCode == 13)return false;";
        }

        internal static void AddRelationInfo(DataTable dt, IMapResource mapResourceInterface, int tableId, string mapResourceManager, string mapResource, string providerId)
        {
            // Returns without writing anything when the resource gives no MapServerInfo, when no
            // layer or standalone table has this ID, or when that table has no relate array. An
            // empty relate array still stores a RelatedInfo that has no relates.
            MapServerProxy mapServerProxy;
            MapServerInfo mapServerInfo;
            GetProxyAndInfo(mapResourceInterface, out mapServerProxy, out mapServerInfo);
            if (mapServerInfo == null)
                return;
            
            MapTableInfo mapTableInfo = GetTableInfo(tableId, mapServerInfo);
            if (mapTableInfo == null)
                return;

            List<RelationInfo> relations = GetRelatedInformation(mapTableInfo);
            if (relations == null)
                return;

            RelatedInfo ri = new RelatedInfo();
            ri.providerId = providerId;
            ri.mapResourceManager = mapResourceManager;
            ri.mapResource = mapResource;
            ri.sourceTableId = tableId;
            ri.relates.AddRange(relations);            
            
            // The relate details are stored as a string under the "ADF Relate Info" key in the
            // table's ExtendedProperties.
            dt.ExtendedProperties["ADF Relate Info"] = ri.ToString();

        }
        private static MapTableInfo GetTableInfo(int tableId, MapServerInfo msi)
        {
            
            // Map layers are searched before standalone tables, so if an ID occurs in both lists
            // the layer is returned. The method returns null when no entry matches.
            for (int i = 0; i < msi.MapLayerInfos.Length; i++)
            {
                if (msi.MapLayerInfos[i].LayerID == tableId)                
                    return msi.MapLayerInfos[i];
            }

            for (int i = 0; i < msi.StandaloneTableInfos.Length; i++)
            {
                if (msi.StandaloneTableInfos[i].ID == tableId)                
                    return msi.StandaloneTableInfos[i];
            }
            return null;
        }

        private static List<RelationInfo> GetRelatedInformation(MapTableInfo info)
        {
            RelateInfo[] relateInfos = null;
            // Only StandaloneTableInfo and MapLayerInfo carry relates; any other MapTableInfo
            // gives null, just as a missing RelateInfos array does.
            if (info is StandaloneTableInfo) {
                relateInfos = ((StandaloneTableInfo)info).RelateInfos;
            }
            else if (info is MapLayerInfo) {
                relateInfos = ((MapLayerInfo)info).RelateInfos;
            }

            if (relateInfos == null)
                return null;

            List<RelationInfo> relations = new List<RelationInfo>();
            foreach (RelateInfo re in relateInfos)
            {
                // Each server RelateInfo is copied into a RelationInfo holding its name, related
                // table ID and relationship ID, keeping the original order.
                RelationInfo ri = new RelationInfo(re.Name, re.RelatedTableID, re.RelationshipID);
                relations.Add(ri);
            }
            return relations;
        }

        internal static void GetProxyAndInfo(IMapResource mapResourceInterface, out MapServerProxy msp, out MapServerInfo msi)
        {
            msp = null;
            msi = null;

            // Only a MapResourceBase supplies proxy and server info; for any other resource, and
            // for null, both outs stay null.
            if (mapResourceInterface is MapResourceBase)
            {
                MapResourceBase mapResourceBase = (mapResourceInterface as MapResourceBase);
                msi = mapResourceBase.MapServerInfo;
                msp = mapResourceBase.MapServerProxy;
            }
        }

        internal static DataTable GetRelatedTable(string contextInfo, System.Web.UI.Page page, bool resultsSelected, System.Drawing.Color selectedSymbolColor, System.Drawing.Color highlightSymbolColor, bool renderOnClient, bool showCodedValuesAsDescriptions)
        {
            // The context string identifies the resource manager, resource, source table and
            // object, relationship and related table that together drive the query below.
            RelateContext rel = RelateContext.FromString(contextInfo);
            MapResourceManager manager;
            MapResourceItem item;
            IMapResource mapResourceInterface = GetMapResourceFromManager(rel.mapResourceManager, rel.mapResource, page, out manager, out item);
            MapServerProxy msp;
            MapServerInfo msi;
            GetProxyAndInfo(mapResourceInterface, out msp, out msi);

            FIDSet fidSet = new FIDSet();
            // The query is made for exactly one source object, the one named in the context.
            fidSet.FIDArray = new int[] { rel.sourceObjectId };
            RelateDescription relateDesc = new RelateDescription();
            relateDesc.RelationshipID = rel.relationshipID;
            // "*" asks for all fields of the related table, and the result format requests the
            // related records as a RelatedRecordSet object.
            relateDesc.RelatedTableFields = "*";
            relateDesc.ResultFormat = esriRelateResultFormat.esriRelateResultRelatedRecordSetAsObject;

            ESRI.ArcGIS.ADF.ArcGISServer.QueryResult queryResult = msp.QueryRelatedRecords(msi.Name, rel.sourceTableId, fidSet, relateDesc);
            // Returns null when the server gives no result object or when no record groups come
            // back.
            if (queryResult == null || queryResult.Object == null)
                return null;

            RelatedRecordSet rrs = (RelatedRecordSet)queryResult.Object;
            if (rrs.RelatedRecordGroups.Length == 0)
                return null;

            string layerId = GetLayerId(rel, msi);


            RecordSet rs = new RecordSet();
            rs.Fields = rrs.RelatedRecordFields;
            // Only the first record group is converted, and the request names a single source
            // object. Its records are paired with the shared field list to build the RecordSet.
            rs.Records = rrs.RelatedRecordGroups[0].Records;
            string oidFieldName = null, typeIdFieldName = null;
            DataTable tbl = ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Converter.ToDataTable(rs, rs.Records.Length, true, ref oidFieldName, ref typeIdFieldName); //oidFieldName and #typeIdFieldName not used in this application


            // The conversion yields a GraphicsLayer when it can; otherwise the plain DataTable is
            // formatted and returned with the same steps.
            ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer gl = ESRI.ArcGIS.ADF.Web.Converter.ToGraphicsLayer(tbl, System.Drawing.Color.Empty, selectedSymbolColor, highlightSymbolColor, resultsSelected);
            if (gl != null)
            {
                gl.RenderOnClient = renderOnClient;
                // Layer format and coded values use the related table's layer ID from GetLayerId,
                // while the relates stored afterwards are those of the related table.
                ApplyLayerFormat(gl, rel, manager, layerId);
                if (showCodedValuesAsDescriptions)
                {
                    MapResourceBase mapResourceBase = (mapResourceInterface as MapResourceBase);
                    if (mapResourceBase != null)
                        mapResourceBase.ApplyCodedValueInfo(gl, int.Parse(layerId));
                }
                AddRelationInfo(gl, mapResourceInterface, rel.relatedTableID, rel.mapResourceManager, rel.mapResource, rel.providerId);
                return gl;
            }
            else
            {
                ApplyLayerFormat(tbl, rel, manager, layerId);
                if (showCodedValuesAsDescriptions)
                {
                    MapResourceBase mapResourceBase = (mapResourceInterface as MapResourceBase);
                    if (mapResourceBase != null)
                        mapResourceBase.ApplyCodedValueInfo(tbl, int.Parse(layerId));
                } 
                AddRelationInfo(tbl, mapResourceInterface, rel.relatedTableID, rel.mapResourceManager, rel.mapResource, rel.providerId);
                return tbl;
            }
        }

        private static void ApplyLayerFormat(DataTable tbl, RelateContext rel, MapResourceManager manager, string layerId)
        {
            // A null or empty layerId, meaning the related table was not found in the server info,
            // skips formatting entirely.
            if (!string.IsNullOrEmpty(layerId))
            {
                LayerFormat lf = LayerFormat.FromMapResourceManager(manager, rel.mapResource, layerId);
                if (lf != null)
                {
                    // The GraphicsLayer overload of Apply is chosen when the table is a graphics
                    // layer, and the DataTable overload otherwise.
                    if (tbl is ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer)
                        lf.Apply(tbl as ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer);
                    else
                        lf.Apply(tbl);
                }
            }
        }

        private static string GetLayerId(RelateContext rel, MapServerInfo msi)
        {
            string layerId = null; 
            // The ID comes from the related table, not the source table; a layer gives its LayerID
            // and a standalone table gives its ID. The result is null when the table is not found.
            MapTableInfo mti = GetTableInfo(rel.relatedTableID, msi);
            if (mti != null)
            {
                //Need to ApplyLayerFormat with the LayerId which symbols are based on, not the table id.
                if (mti is MapLayerInfo)
                {
                    int id = ((MapLayerInfo)mti).LayerID;
                    layerId = id.ToString();
                }
                else {
                    layerId = ((StandaloneTableInfo)mti).ID.ToString();
                }
            }

            return layerId;
        }

    }
}
