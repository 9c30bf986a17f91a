/// <summary>
/// Five tile access routes: JavaScript or server, via virtual directory, handler or GetTile.
/// </summary>
internal enum tileAccessMethod
{
	JavascriptAccessVirtualDirectory = 0,
	JavaScriptAccessWebServicesHandler = 1,
	ServerAccessWebServicesHandler = 2,
	ServerAccessVirtualDirectory = 3,
	ServerAccessGetTile = 4,
}
