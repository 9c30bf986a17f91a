// Stands in for the toolkit's modal popup extender; the web controls only name it as a required client script.
using System.Web.UI;

namespace AjaxControlToolkit
{
    [ClientScriptResource("AjaxControlToolkit.ModalPopupBehavior", "AjaxControlToolkit.ModalPopup.ModalPopupBehavior.js")]
    [RequiredScript(typeof(CommonToolkitScripts))]
    [TargetControlType(typeof(Control))]
    public class ModalPopupExtender : ExtenderControlBase
    {
        [ExtenderControlProperty]
        [ClientPropertyName("PopupControlID")]
        public string PopupControlID
        {
            get { return GetPropertyValue("PopupControlID", string.Empty); }
            set { SetPropertyValue("PopupControlID", value); }
        }
    }
}
