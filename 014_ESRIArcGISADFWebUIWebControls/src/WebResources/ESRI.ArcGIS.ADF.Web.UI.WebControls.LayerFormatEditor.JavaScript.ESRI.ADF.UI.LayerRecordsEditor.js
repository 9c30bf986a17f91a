// Placeholder for the client script LayerRecordsEditor: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.LayerRecordsEditor) === 'undefined') {
    ESRI.ADF.UI.LayerRecordsEditor = function(element) { ESRI.ADF.UI.LayerRecordsEditor.initializeBase(this, [element]); };
    ESRI.ADF.UI.LayerRecordsEditor.registerClass('ESRI.ADF.UI.LayerRecordsEditor', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
