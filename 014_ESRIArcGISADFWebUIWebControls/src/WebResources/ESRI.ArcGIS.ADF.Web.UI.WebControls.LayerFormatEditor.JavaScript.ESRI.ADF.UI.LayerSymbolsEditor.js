// Placeholder for the client script LayerSymbolsEditor: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.LayerSymbolsEditor) === 'undefined') {
    ESRI.ADF.UI.LayerSymbolsEditor = function(element) { ESRI.ADF.UI.LayerSymbolsEditor.initializeBase(this, [element]); };
    ESRI.ADF.UI.LayerSymbolsEditor.registerClass('ESRI.ADF.UI.LayerSymbolsEditor', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
