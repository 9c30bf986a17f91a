// Placeholder for the client script LineSymbolDialog: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.LineSymbolDialog) === 'undefined') {
    ESRI.ADF.UI.LineSymbolDialog = function(element) { ESRI.ADF.UI.LineSymbolDialog.initializeBase(this, [element]); };
    ESRI.ADF.UI.LineSymbolDialog.registerClass('ESRI.ADF.UI.LineSymbolDialog', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
