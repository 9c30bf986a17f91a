// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF');
if (typeof(ESRI.ADF.Graphics) === 'undefined') {
    ESRI.ADF.Graphics = function(element) { ESRI.ADF.Graphics.initializeBase(this, [element]); };
    ESRI.ADF.Graphics.registerClass('ESRI.ADF.Graphics', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
