// Placeholder for the client script release: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.Animation');
if (typeof(ESRI.Animation.ZoomAnimation) === 'undefined') {
    ESRI.Animation.ZoomAnimation = function(element) { ESRI.Animation.ZoomAnimation.initializeBase(this, [element]); };
    ESRI.Animation.ZoomAnimation.registerClass('ESRI.Animation.ZoomAnimation', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
