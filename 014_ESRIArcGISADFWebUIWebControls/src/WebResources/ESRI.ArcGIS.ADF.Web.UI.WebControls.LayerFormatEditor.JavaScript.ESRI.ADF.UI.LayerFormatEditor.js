// Placeholder for the client script LayerFormatEditor: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.LayerFormatEditor) === 'undefined') {
    ESRI.ADF.UI.LayerFormatEditor = function(element) { ESRI.ADF.UI.LayerFormatEditor.initializeBase(this, [element]); };
    ESRI.ADF.UI.LayerFormatEditor.registerClass('ESRI.ADF.UI.LayerFormatEditor', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
