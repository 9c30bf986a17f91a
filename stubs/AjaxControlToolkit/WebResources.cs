// Stands in for the toolkit's client scripts, served through WebResource.axd / ScriptResource.axd;
// the files under WebResources/ are placeholders that declare the client types.
using System.Web.UI;

[assembly: WebResource("AjaxControlToolkit.Animation.Animations.js", "text/javascript")]
[assembly: WebResource("AjaxControlToolkit.Common.Common.js", "text/javascript")]
[assembly: WebResource("AjaxControlToolkit.DragPanel.DragDropScripts.js", "text/javascript")]
[assembly: WebResource("AjaxControlToolkit.ModalPopup.ModalPopupBehavior.js", "text/javascript")]
