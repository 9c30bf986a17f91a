// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.MapCopyrightText) === 'undefined') {
    ESRI.ADF.UI.MapCopyrightText = function(element) { ESRI.ADF.UI.MapCopyrightText.initializeBase(this, [element]); };
    ESRI.ADF.UI.MapCopyrightText.registerClass('ESRI.ADF.UI.MapCopyrightText', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
