/*
 * Abstract base for option controls that belong to an EditorTaskWebConfigurator. It keeps the
 * configurator passed to the constructor for subclasses to use, renders its outer element as a
 * div, and makes each subclass supply TagAttributes.
 */
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Web.UI.WebControls;
using System.Windows.Forms.Design;
using System.Web;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    internal abstract class EditorTaskOptions : ESRI.ArcGIS.ADF.Web.UI.WebControls.WebControl
    {
        protected EditorTaskWebConfigurator m_configurator;

        public EditorTaskOptions(EditorTaskWebConfigurator configurator)
        {
            this.m_configurator = configurator;
        }

        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }

        public abstract string TagAttributes { get; }

    }
}
