// Placeholder for the client script FillSymbolDialog: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.FillSymbolDialog) === 'undefined') {
    ESRI.ADF.UI.FillSymbolDialog = function(element) { ESRI.ADF.UI.FillSymbolDialog.initializeBase(this, [element]); };
    ESRI.ADF.UI.FillSymbolDialog.registerClass('ESRI.ADF.UI.FillSymbolDialog', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
