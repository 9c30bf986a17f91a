// Placeholder for the client script Common: the page loads it; it declares the client types the server code names.
if (typeof(Sys) !== 'undefined' && Sys.Application) { Sys.Application.notifyScriptLoaded(); }
