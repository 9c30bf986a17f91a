// Placeholder for the client script Validator: the page loads it; it declares the client types the server code names.
Type.registerNamespace('ESRI.ADF');
if (typeof(ESRI.ADF.Validator) === 'undefined') {
    ESRI.ADF.Validator = function(element) { ESRI.ADF.Validator.initializeBase(this, [element]); };
    ESRI.ADF.Validator.registerClass('ESRI.ADF.Validator', Sys.UI.Control);
}
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
