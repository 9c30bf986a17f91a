// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.Navigation) === 'undefined') {
    ESRI.ADF.UI.Navigation = function(element) { ESRI.ADF.UI.Navigation.initializeBase(this, [element]); };
    ESRI.ADF.UI.Navigation.registerClass('ESRI.ADF.UI.Navigation', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
