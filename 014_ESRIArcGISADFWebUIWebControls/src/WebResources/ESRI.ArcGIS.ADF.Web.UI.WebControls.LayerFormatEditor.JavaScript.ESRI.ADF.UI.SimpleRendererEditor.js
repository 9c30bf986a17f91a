// Placeholder for the client script SimpleRendererEditor: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.SimpleRendererEditor) === 'undefined') {
    ESRI.ADF.UI.SimpleRendererEditor = function(element) { ESRI.ADF.UI.SimpleRendererEditor.initializeBase(this, [element]); };
    ESRI.ADF.UI.SimpleRendererEditor.registerClass('ESRI.ADF.UI.SimpleRendererEditor', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
