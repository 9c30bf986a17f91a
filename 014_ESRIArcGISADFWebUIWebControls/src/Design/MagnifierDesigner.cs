/*
 * Gives the Magnifier control its design-time view: Initialize accepts only a Magnifier, the
 * design-time HTML is the control's own rendered output after its child controls are cleared, and
 * resizing is allowed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Web.UI;
using System.Web.UI.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Design-time support for the Magnifier control
    /// </summary>
    public class MagnifierDesigner : ControlDesigner
    {
        public override void Initialize(IComponent component)
        {
            // The type check runs before base.Initialize, so the designer never attaches to any
            // other component.
            if (!(component is Magnifier))
                throw new NotSupportedException();
            base.Initialize(component);
        }

        public override string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // Initialize has already rejected non-Magnifier components, so this cast does not
            // yield null.
            Magnifier magnifier = Component as Magnifier;
            magnifier.Controls.Clear();
            StringWriter stringWriter = new StringWriter();
            HtmlTextWriter writer = new HtmlTextWriter(stringWriter);
            magnifier.RenderControl(writer);
            string html = stringWriter.ToString();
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
