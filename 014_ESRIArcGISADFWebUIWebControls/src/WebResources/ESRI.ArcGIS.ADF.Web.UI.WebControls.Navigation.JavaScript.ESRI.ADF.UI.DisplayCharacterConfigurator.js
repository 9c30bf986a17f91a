// Placeholder for the client script DisplayCharacterConfigurator: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.DisplayCharacterConfigurator) === 'undefined') {
    ESRI.ADF.UI.DisplayCharacterConfigurator = function(element) { ESRI.ADF.UI.DisplayCharacterConfigurator.initializeBase(this, [element]); };
    ESRI.ADF.UI.DisplayCharacterConfigurator.registerClass('ESRI.ADF.UI.DisplayCharacterConfigurator', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
