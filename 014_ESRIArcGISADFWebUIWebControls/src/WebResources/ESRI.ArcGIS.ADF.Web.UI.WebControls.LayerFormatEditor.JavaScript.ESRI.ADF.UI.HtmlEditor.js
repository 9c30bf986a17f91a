// Placeholder for the client script HtmlEditor: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.HtmlEditor) === 'undefined') {
    ESRI.ADF.UI.HtmlEditor = function(element) { ESRI.ADF.UI.HtmlEditor.initializeBase(this, [element]); };
    ESRI.ADF.UI.HtmlEditor.registerClass('ESRI.ADF.UI.HtmlEditor', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
