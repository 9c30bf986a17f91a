/*
 * A composite control that renders its outer element as a div instead of WebControl's default
 * span.
 */
using ESRI.ArcGIS.ADF.Web.UI.WebControls;using System.Web.UI;
namespace ESRI.ArcGIS.ADF.Tasks {

	internal class PrintPanel : CompositeControl
	{
		protected override HtmlTextWriterTag TagKey 
		{
			get
			{
				return HtmlTextWriterTag.Div;
			}
		}
	}
}
