// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.ScaleBar) === 'undefined') {
    ESRI.ADF.UI.ScaleBar = function(element) { ESRI.ADF.UI.ScaleBar.initializeBase(this, [element]); };
    ESRI.ADF.UI.ScaleBar.registerClass('ESRI.ADF.UI.ScaleBar', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
