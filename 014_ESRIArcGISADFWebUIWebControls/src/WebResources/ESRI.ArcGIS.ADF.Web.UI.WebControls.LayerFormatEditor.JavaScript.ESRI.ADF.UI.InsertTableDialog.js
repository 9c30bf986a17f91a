// Placeholder for the client script InsertTableDialog: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.InsertTableDialog) === 'undefined') {
    ESRI.ADF.UI.InsertTableDialog = function(element) { ESRI.ADF.UI.InsertTableDialog.initializeBase(this, [element]); };
    ESRI.ADF.UI.InsertTableDialog.registerClass('ESRI.ADF.UI.InsertTableDialog', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
