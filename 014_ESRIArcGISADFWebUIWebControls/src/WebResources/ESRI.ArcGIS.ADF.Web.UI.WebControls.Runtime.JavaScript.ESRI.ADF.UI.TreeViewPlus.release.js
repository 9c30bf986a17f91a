// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF.UI');
if (typeof(ESRI.ADF.UI.TreeViewPlus) === 'undefined') {
    ESRI.ADF.UI.TreeViewPlus = function(element) { ESRI.ADF.UI.TreeViewPlus.initializeBase(this, [element]); };
    ESRI.ADF.UI.TreeViewPlus.registerClass('ESRI.ADF.UI.TreeViewPlus', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
