// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF');
if (typeof(ESRI.ADF.Geometries) === 'undefined') {
    ESRI.ADF.Geometries = function(element) { ESRI.ADF.Geometries.initializeBase(this, [element]); };
    ESRI.ADF.Geometries.registerClass('ESRI.ADF.Geometries', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
