// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.FloatingPanel) === 'undefined') {
    ESRI.ADF.UI.FloatingPanel = function(element) { ESRI.ADF.UI.FloatingPanel.initializeBase(this, [element]); };
    ESRI.ADF.UI.FloatingPanel.registerClass('ESRI.ADF.UI.FloatingPanel', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
