// Placeholder for the client script InsertLinkDialog: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.InsertLinkDialog) === 'undefined') {
    ESRI.ADF.UI.InsertLinkDialog = function(element) { ESRI.ADF.UI.InsertLinkDialog.initializeBase(this, [element]); };
    ESRI.ADF.UI.InsertLinkDialog.registerClass('ESRI.ADF.UI.InsertLinkDialog', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
