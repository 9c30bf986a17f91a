namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Callback handed each Arcade console message with the context it was logged in.
  /// </summary>
  internal delegate void CoreArcadeConsole_MessageReceived(CoreArcadeConsoleMessageContext context, string message);
}
