// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.Callout) === 'undefined') {
    ESRI.ADF.UI.Callout = function(element) { ESRI.ADF.UI.Callout.initializeBase(this, [element]); };
    ESRI.ADF.UI.Callout.registerClass('ESRI.ADF.UI.Callout', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
