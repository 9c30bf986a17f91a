/*
 * Supplies the design-surface HTML for a Navigation control. Initialize rejects any component that
 * is not a Navigation, and GetDesignTimeHtml then renders the control itself into a string buffer.
 * If the cast fails it falls back to the designer's empty placeholder, and a rendering exception
 * is shown as a placeholder carrying a resource message.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Web.UI;
    using System.Web.UI.Design;

    public class NavigationDesigner : ControlDesigner
    {
        private Navigation northArrow;

        public override string GetDesignTimeHtml()
        {
            Navigation component = this.Component as Navigation;
            if (component != null)
            {
                // 0x200 is only the starting capacity (512 characters); the builder grows if the
                // rendered markup is longer.
                StringBuilder builder = new StringBuilder
                {
                    Capacity = 0x200
                };
                HtmlTextWriter tw = new HtmlTextWriter(new StringWriter(builder));
                component.RenderControl(tw);
                return builder.ToString();
            }
            return base.GetEmptyDesignTimeHtml();
        }

        protected override string GetErrorDesignTimeHtml(Exception e)
        {
            return base.CreatePlaceHolderDesignTimeHtml(ResourceUtility.GetStringResource("NavigationExceptionRenderingNorthArrowControl"));
        }

        public override void Initialize(IComponent component)
        {
            if (!(component is Navigation))
            {
                throw new ArgumentException(ResourceUtility.GetStringResource("NavigationComponentMusBeNorthArrowControls"), ResourceUtility.GetStringResource("WebControlComponent"));
            }
            this.northArrow = component as Navigation;
            base.Initialize(component);
        }

        public override void UpdateDesignTimeHtml()
        {
            base.UpdateDesignTimeHtml();
        }
    }
}
