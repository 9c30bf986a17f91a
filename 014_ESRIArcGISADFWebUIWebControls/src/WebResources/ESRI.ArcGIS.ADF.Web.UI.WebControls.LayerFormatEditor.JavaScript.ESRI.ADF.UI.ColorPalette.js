// Placeholder for the client script ColorPalette: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.ColorPalette) === 'undefined') {
    ESRI.ADF.UI.ColorPalette = function(element) { ESRI.ADF.UI.ColorPalette.initializeBase(this, [element]); };
    ESRI.ADF.UI.ColorPalette.registerClass('ESRI.ADF.UI.ColorPalette', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
