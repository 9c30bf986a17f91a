// Placeholder for the client script QueryAttributesTaskWebConfigurator: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ArcGIS.ADF.Tasks.UI');
if (typeof(ESRI.ArcGIS.ADF.Tasks.UI.QueryAttributesTaskWebConfigurator) === 'undefined') {
    ESRI.ArcGIS.ADF.Tasks.UI.QueryAttributesTaskWebConfigurator = function(element) { ESRI.ArcGIS.ADF.Tasks.UI.QueryAttributesTaskWebConfigurator.initializeBase(this, [element]); };
    ESRI.ArcGIS.ADF.Tasks.UI.QueryAttributesTaskWebConfigurator.registerClass('ESRI.ArcGIS.ADF.Tasks.UI.QueryAttributesTaskWebConfigurator', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
