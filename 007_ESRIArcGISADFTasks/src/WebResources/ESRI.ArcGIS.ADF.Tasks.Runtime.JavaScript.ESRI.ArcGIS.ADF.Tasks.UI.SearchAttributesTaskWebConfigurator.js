// Placeholder for the client script SearchAttributesTaskWebConfigurator: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.Tasks.UI');
if (typeof(ESRI.ADF.Tasks.UI.SearchAttributesTaskWebConfigurator) === 'undefined') {
    ESRI.ADF.Tasks.UI.SearchAttributesTaskWebConfigurator = function(element) { ESRI.ADF.Tasks.UI.SearchAttributesTaskWebConfigurator.initializeBase(this, [element]); };
    ESRI.ADF.Tasks.UI.SearchAttributesTaskWebConfigurator.registerClass('ESRI.ADF.Tasks.UI.SearchAttributesTaskWebConfigurator', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
