// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF');
if (typeof(ESRI.ADF.Layers) === 'undefined') {
    ESRI.ADF.Layers = function(element) { ESRI.ADF.Layers.initializeBase(this, [element]); };
    ESRI.ADF.Layers.registerClass('ESRI.ADF.Layers', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
