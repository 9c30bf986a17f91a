using System;
using System.IO;
using System.Text;
using System.Web.UI;
using System.Web.UI.Design;
using System.ComponentModel.Design;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor;

namespace ESRI.ArcGIS.ADF.XmlGen.Design
{
    ///<summary>
    /// WebControls Designer class for extending design-mode behavior of
    /// WebFormGenerator control.
    ///</summary>
    public class WebFormGeneratorDesigner : ControlDesigner
    {
        /// <summary>
        /// Called by the ASP.NET page framework to get the design-time HTML 
        /// of the WebFormGenerator control
        /// </summary>
        public override string GetDesignTimeHtml()
        {
            // The designer renders the live control into a string so the design surface shows its
            // real output.
            WebFormGenerator webformgenerator = this.Component as WebFormGenerator;

            if (webformgenerator!= null)
            {
                // 512 is only the starting capacity; the builder grows as needed.
                StringBuilder sb = new StringBuilder(512);
                HtmlTextWriter tw = new HtmlTextWriter(new StringWriter(sb));
                webformgenerator.RenderControl(tw);
                return sb.ToString();
            }

            // There is no WebFormGenerator to render
            return GetEmptyDesignTimeHtml();
        }

        /// <summary>
        /// Returns a string to display at design-time when there is a problem
        /// rendering the WebFormGenerator control.
        /// </summary>
        protected override String GetErrorDesignTimeHtml(Exception e)
        {
            // Any rendering error shows one fixed placeholder message, whatever the exception.
            return CreatePlaceHolderDesignTimeHtml(
                EditorUtilities.GetStringResource("WebFormGeneratorDesignerErrorRenderingTheWebFormGeneratorControl"));
        }

        /// <summary>
        /// Initializes the control designer and loads the specified component.
        /// </summary>
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            // Rejecting other component types here lets GetDesignTimeHtml cast the component to
            // WebFormGenerator.
            if (!(component is WebFormGenerator))
            {
                throw new ArgumentException(EditorUtilities.GetStringResource("WebFormGeneratorDesignerComponentMustBeAnWebFormGeneratorControls"),
                    EditorUtilities.GetStringResource("WebFormGeneratorDesignerComponentMustBeAnWebFormGeneratorControlsComponent"));
            }
            base.Initialize(component);
        }

        /// <summary>
        /// Called by the ASP.NET page framework to notify the designer
        /// that this is a good time to refresh its output.
        /// </summary>
        public override void UpdateDesignTimeHtml()
        {
            base.UpdateDesignTimeHtml();
        }

        /// <summary>
        /// Notifies the designer that a change is occurring to the 
        /// control being designed. 
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="ce">Design time event data.</param>
        public override void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            base.OnComponentChanged(sender, ce);
        }
    }
}
