// Placeholder for the client script FindAddressTaskWebConfigurator: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ArcGIS.ADF.Tasks.UI');
if (typeof(ESRI.ArcGIS.ADF.Tasks.UI.FindAddressTaskWebConfigurator) === 'undefined') {
    ESRI.ArcGIS.ADF.Tasks.UI.FindAddressTaskWebConfigurator = function(element) { ESRI.ArcGIS.ADF.Tasks.UI.FindAddressTaskWebConfigurator.initializeBase(this, [element]); };
    ESRI.ArcGIS.ADF.Tasks.UI.FindAddressTaskWebConfigurator.registerClass('ESRI.ArcGIS.ADF.Tasks.UI.FindAddressTaskWebConfigurator', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
