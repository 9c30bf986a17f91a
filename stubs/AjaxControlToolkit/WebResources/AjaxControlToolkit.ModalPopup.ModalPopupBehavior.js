// Placeholder for the client script ModalPopupBehavior: the page loads it; it declares the client types the server code names.
Type.registerNamespace('AjaxControlToolkit');
if (typeof(AjaxControlToolkit.ModalPopupBehavior) === 'undefined') {
    AjaxControlToolkit.ModalPopupBehavior = function(element) { AjaxControlToolkit.ModalPopupBehavior.initializeBase(this, [element]); };
    AjaxControlToolkit.ModalPopupBehavior.registerClass('AjaxControlToolkit.ModalPopupBehavior', Sys.UI.Behavior);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
