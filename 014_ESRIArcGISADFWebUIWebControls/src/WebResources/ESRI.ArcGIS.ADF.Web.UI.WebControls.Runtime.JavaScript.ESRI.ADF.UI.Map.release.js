// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.Map) === 'undefined') {
    ESRI.ADF.UI.Map = function(element) { ESRI.ADF.UI.Map.initializeBase(this, [element]); };
    ESRI.ADF.UI.Map.registerClass('ESRI.ADF.UI.Map', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
