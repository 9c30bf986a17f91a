// Placeholder for the client script PrintTask: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ArcGIS.ADF.Tasks');
if (typeof(ESRI.ArcGIS.ADF.Tasks.PrintTask) === 'undefined') {
    ESRI.ArcGIS.ADF.Tasks.PrintTask = function(element) { ESRI.ArcGIS.ADF.Tasks.PrintTask.initializeBase(this, [element]); };
    ESRI.ArcGIS.ADF.Tasks.PrintTask.registerClass('ESRI.ArcGIS.ADF.Tasks.PrintTask', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
