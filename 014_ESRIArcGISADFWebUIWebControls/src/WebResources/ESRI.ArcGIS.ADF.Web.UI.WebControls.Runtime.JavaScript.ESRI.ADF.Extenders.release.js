// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.Extenders');
if (typeof(ESRI.ADF.Extenders.HoverExpand) === 'undefined') {
    ESRI.ADF.Extenders.HoverExpand = function(element) { ESRI.ADF.Extenders.HoverExpand.initializeBase(this, [element]); };
    ESRI.ADF.Extenders.HoverExpand.registerClass('ESRI.ADF.Extenders.HoverExpand', Sys.UI.Behavior);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
