using System;
using System.Web.UI.Design;
using System.ComponentModel;
using System.IO;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.TaskManagerDesigner is a design time support class for ESRI.ArcGIS.ADF.Web.UI.WebControls.TaskManager class.
    /// It adjusts the way the TaskManager some methods are invoked at design time. In particular, it provides a mechanish to set different
    /// regions of the control editable. Since the TaskManager is a holder of the actuall child Task controls, the Task controls are
    /// made editable by changing the TaskManager's design time region.
    /// </summary>
    public class TaskManagerDesigner : ContainerControlDesigner
    {
        /// <summary>
        /// Overwrites the default Initialize and verifies that the component is a TaskManager control.
        /// </summary>
        /// <param name="component"></param>
        public override void Initialize(IComponent component)
        {
            // Only TaskManager is supported because GetDesignTimeHtml casts Component to it.
            if (!(component is TaskManager))
            {
                throw new NotSupportedException();
            }
            base.Initialize(component);
        }

        /// <summary>
        /// Sets the children Task controls editable by adding a child control EditableDesignerRegion.
        /// </summary>
        /// <param name="regions"></param>
        /// <returns>String representing the design time view of the TaskManager control</returns>
        public override string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            TaskManager tkMgr = Component as TaskManager;
            // The single editable region is named Content; the designer maps it to markup by index
            // 0 below.
            EditableDesignerRegion region = new EditableDesignerRegion(this, "Content");
            region.Description = ResourceUtility.GetStringResource("WebControlToEditThisRegionClickHereTypeTextDragControlFromToolbox");
            region.Properties[typeof(TaskManager)] = tkMgr;
            region.EnsureSize = false;
            regions.Add(region);

            string html;
            StringWriter sw = new StringWriter();
            HtmlTextWriter htw = new HtmlTextWriter(sw);
            tkMgr.RenderControl(htw);
            html = sw.ToString();

            // Tagging the child tasks cell with region index 0 makes that div the editable area in
            // the designer.
            string newAttr = string.Format("{0}=0", DesignerRegion.DesignerRegionAttributeName);
            // Relies on the control rendering a div with this exact id prefix; if the markup
            // changes the region silently stops being editable.
            string find1 = string.Format("<div id=\"childTasksCell_{0}\"", tkMgr.ClientID);
            html = html.Replace(find1, find1 + " " + newAttr);
            return html;
        }

        public override bool AllowResize
        {
            get
            {
                return true;
            }
        }
    }
}
