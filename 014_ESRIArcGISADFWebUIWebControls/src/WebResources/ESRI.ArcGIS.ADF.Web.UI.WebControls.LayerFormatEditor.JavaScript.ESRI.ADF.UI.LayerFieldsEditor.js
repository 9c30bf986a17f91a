// Placeholder for the client script LayerFieldsEditor: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.LayerFieldsEditor) === 'undefined') {
    ESRI.ADF.UI.LayerFieldsEditor = function(element) { ESRI.ADF.UI.LayerFieldsEditor.initializeBase(this, [element]); };
    ESRI.ADF.UI.LayerFieldsEditor.registerClass('ESRI.ADF.UI.LayerFieldsEditor', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
