using System;
using System.ComponentModel;
using System.IO;
using System.Web.UI;
using System.Web.UI.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Provides the ContainerControlDesigner for the FloatingPanel control.
    /// </summary>
    public class FloatingPanelDesigner : ContainerControlDesigner
    {
        /// <summary>
        /// Initialized the FloatingPanelDesigner 
        /// </summary>
        /// <param name="component"></param>
        public override void Initialize(IComponent component)
        {
            // Only FloatingPanel components are accepted; this designer casts Component to
            // FloatingPanel.
            if (!(component is FloatingPanel))
            {
                //do not resLN
                throw new NotSupportedException();
            }
            base.Initialize(component);
        }

        /// <summary>
        /// Gets the design-time markup that will be displayed in the designer for the associated control.
        /// </summary>
        /// <param name="regions"></param>
        /// <returns></returns>
        public override string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            FloatingPanel floatingPanel = Component as FloatingPanel;

            if (floatingPanel != null)
            {
                //Omit inner controls. The dynamic help will be rendered inside the floatingPanel at the initialization time. 
                floatingPanel.Controls.Clear();

                EditableDesignerRegion editRegion = new EditableDesignerRegion(this, "Content");
                editRegion.Description = ResourceUtility.GetStringResource("WebControlToEditThisRegionClickHereTypeTextDragControlFromToolbox");
                editRegion.Properties[typeof(FloatingPanel)] = floatingPanel;
                editRegion.EnsureSize = false;
                regions.Add(editRegion);

                StringWriter sw = new StringWriter();
                HtmlTextWriter writer = new HtmlTextWriter(sw);
                floatingPanel.RenderControl(writer);
                string floatingPanelContent = sw.ToString();

                //Fix dynamic region problem
                string attributeString = String.Format("{0}=0", DesignerRegion.DesignerRegionAttributeName);
                String panelContents = String.Format(@"<div id=""{0}_Contents""", floatingPanel.ClientID);
                floatingPanelContent = floatingPanelContent.Replace(panelContents, panelContents + " " + attributeString);

                return floatingPanelContent; 

            }
            return "";
        }

        /// <summary>
        /// Gets a value indicating whether the control can be resized in the designer.
        /// </summary>
        public override bool AllowResize
        {
            get { return true; }
        }     
    }
}
