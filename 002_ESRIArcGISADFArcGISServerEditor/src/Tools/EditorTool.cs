/*
 * Defines a toolbar tool for the editor that carries a map id, a snapping flag, a geometry type
 * and a minimum selection count, and injects editor script into its rendered markup. Render
 * rewrites the base toolbar markup so that each mouse-down first turns the editor's snap tips on
 * or off and calls clearSwatchTool. These settings persist across postbacks by being written to
 * and read from the state hashtable under fixed keys.
 */
using System;
using System.Text;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.ADF.ArcGISServer;
using System.Collections;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    public class EditorTool : Tool, IEditorToolbarItem
    {
        public EditorTool(string name, string mapID, bool useSnapping, ToolGeometry geometryType, int minSelectedFeatures)
            : base(name)
        {
            m_mapID = mapID;
            m_useSnapping = useSnapping;
            m_geomType = geometryType;
            m_minSelFeatures = minSelectedFeatures;
            Cursor = "crosshair";
        }

        public EditorTool() { }

        private string m_mapID;
        public string MapID
        {
            get { return m_mapID; }
            set { m_mapID = value; }
        }

        private bool m_useSnapping;
        public bool UseSnapping
        {
            get { return m_useSnapping; }
            set { m_useSnapping = value; }
        }

        private ToolGeometry m_geomType;
        public ToolGeometry GeometryType
        {
            get { return m_geomType; }
            set { m_geomType = value; }
        }

        private int m_minSelFeatures;
        public int MinSelectedFeatures
        {
            get { return m_minSelFeatures; }
            set { m_minSelFeatures = value; }
        }

        private string m_preExecuteJS;

        /// <summary>
        /// Renders the base markup into a private buffer, then searches for an enclosing Editor
        /// starting at the toolbar item's grandparent. The buffer is rewritten and appended only
        /// when one is found, so outside an Editor the tool writes nothing.
        /// </summary>
        protected override void Render(ESRI.ArcGIS.ADF.Web.UI.WebControls.ToolbarBase toolbar, int itemWidth, int itemHeight, bool inDesignMode, StringBuilder builder)
        {
            StringBuilder tb = new StringBuilder();
            base.Render(toolbar, itemWidth, itemHeight, inDesignMode, tb);

            Editor ed = null;
            for (System.Web.UI.Control p = ((ToolbarItem)this).Parent.Parent; p != null; p = p.Parent)
            {
                if (p is Editor)
                {
                    ed = p as Editor;
                    break;
                }
            }

            if (ed != null)
            {
                string snappingJavascript;
                if (m_useSnapping)
                {
                    snappingJavascript = string.Format("$find('{0}')._enableSnapTips()", ed.ClientID);
                }
                else
                {
                    snappingJavascript = string.Format("$find('{0}')._disableSnapTips()", ed.ClientID);
                }

                // With snapping on and editor ClientID "Editor1", each "ToolbarMouseDown" becomes
                // "$find('Editor1')._enableSnapTips(); clearSwatchTool(); ToolbarMouseDown".
                tb.Replace("ToolbarMouseDown", string.Format("{0}; clearSwatchTool(); ToolbarMouseDown", snappingJavascript));

                builder.Append(tb.ToString());
            }
        }


        /// <summary>
        /// Javascript to call immediately prior to calling ToolbarExecute.  This script is 
        /// executed in the context of the current window.  Proper client side objects and 
        /// functions must be defined/accessible.
        /// </summary>
        public string PreExecuteJavascript
        {
            get
            {
                // A null or empty script falls back to DefaultJavascript, and the result is cached
                // in the field.
                if (String.IsNullOrEmpty(m_preExecuteJS))
                {
                    m_preExecuteJS = DefaultJavascript;
                }
                return m_preExecuteJS;
            }
            set { m_preExecuteJS = value; }
        }

        /// <summary>
        /// Default javascript used to pass the map and tool id back to the editor.
        /// </summary>
        protected string DefaultJavascript
        {
            get
            {
                // With MapID "Map1" and Name "Move", this yields setPME("Map1","Move");.
                return String.Format("setPME(\"{0}\",\"{1}\");", MapID, Name);
            }
        }

        protected override System.Collections.Hashtable SaveToHashtable()
        {
            Hashtable hash = base.SaveToHashtable();
            
            hash["MapID"] = m_mapID;
            hash["snap"] = m_useSnapping;
            hash["geomType"] = m_geomType;
            hash["minSel"] = m_minSelFeatures;
            // Stores the resolved script, so after a reload the field holds the default text built
            // from the MapID and Name at save time.
            hash["pejs"] = PreExecuteJavascript;

            return hash; 
        }

        protected override void LoadFromHashtable(System.Collections.Hashtable hash)
        {
            base.LoadFromHashtable(hash);

            m_mapID = hash["MapID"] as string;
            // The value-type casts require these keys to be present, so the hashtable must be one
            // that SaveToHashtable wrote.
            m_useSnapping = (bool)hash["snap"];
            m_geomType = (ToolGeometry)hash["geomType"];
            m_minSelFeatures = (int)hash["minSel"];
            m_preExecuteJS = hash["pejs"] as string;
        }


        /// <summary>
        /// This explicit interface implementation forwards to the base tool's Disabled.
        /// </summary>
        bool IEditorToolbarItem.Disabled
        {
            get
            {
                return base.Disabled;
            }
            set
            {
                base.Disabled = value;
            }
        }
    }
}
