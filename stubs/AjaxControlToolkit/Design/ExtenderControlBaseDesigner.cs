// Stands in for the toolkit's design-time base for extender designers.
using System.Web.UI.Design;

namespace AjaxControlToolkit.Design
{
    public class ExtenderControlBaseDesigner<T> : ExtenderControlDesigner where T : ExtenderControlBase
    {
        /// <summary>The extender being designed.</summary>
        protected T ExtenderControl
        {
            get { return Component as T; }
        }
    }
}
